/*
 * Checks that EarpieceRelation equality treats a null list differently from an empty one and
 * counts duplicate entries.
 */
using System;
using Galmeria.Phoenix.Configuration.HipcModel;
using Xunit;

namespace HipcModel.Tests
{
    public class EarpieceRelationTests
    {
        [Fact]
        public void NullListDoesNotEqualEmptyList()
        {
            Assert.NotEqual(new EarpieceRelation { Earpiece = "Dome" }, new EarpieceRelation { Earpiece = "Dome", AvailableHooks = Array.Empty<string>() });
        }

        [Fact]
        public void DuplicatesCount()
        {
            // Both lists hold the same distinct values a and b, but with different counts, so they
            // must not compare equal.
            Assert.NotEqual(new EarpieceRelation { Earpiece = "Dome", AvailableTubings = new[] { "a", "a", "b" } }, new EarpieceRelation { Earpiece = "Dome", AvailableTubings = new[] { "a", "b", "b" } });
        }
    }
}
