/*
 * Checks that AcousticsTree equality ignores the order of earpieces and of each option list, that
 * equal trees hash alike, and that a null earpiece array differs from an empty one.
 */
using System;
using Galmeria.Phoenix.Configuration.HipcModel;
using Xunit;

namespace HipcModel.Tests
{
    public class AcousticsTreeTests
    {
        /// <summary>
        /// The arrays are stored as given, not copied, so a later change through a tree alters
        /// these same relations.
        /// </summary>
        private static EarpieceRelation Relation(string earpiece, string[] hooks, string[] vents, string[] tubings)
        {
            return new EarpieceRelation { Earpiece = earpiece, AvailableHooks = hooks, AvailableVents = vents, AvailableTubings = tubings };
        }

        [Fact]
        public void SameEarpiecesInOtherOrdersAreEqualWithEqualHashes()
        {
            var left = new AcousticsTree { AvailableEarpieces = new[] { Relation("Dome", new[] { "H1", "H2" }, new[] { "Open", "Closed" }, new[] { "T1" }), Relation("Mould", new[] { "H1" }, new[] { "1mm" }, new[] { "T1", "T2" }) } };
            var right = new AcousticsTree { AvailableEarpieces = new[] { Relation("Mould", new[] { "H1" }, new[] { "1mm" }, new[] { "T2", "T1" }), Relation("Dome", new[] { "H2", "H1" }, new[] { "Closed", "Open" }, new[] { "T1" }) } };

            Assert.True(left == right);
            Assert.Equal(left.GetHashCode(), right.GetHashCode());

            // Index 1 of right is Dome; swapping its vents from Closed/Open to Closed/Power gives
            // the same count but different content, which must break equality.
            right.AvailableEarpieces[1].AvailableVents = new[] { "Closed", "Power" };
            Assert.True(left != right);
        }

        [Fact]
        public void NullEarpiecesEqualOnlyNull()
        {
            // Null and empty are told apart, yet two trees with null earpieces still compare
            // equal.
            Assert.NotEqual(new AcousticsTree(), new AcousticsTree { AvailableEarpieces = Array.Empty<EarpieceRelation>() });
            Assert.Equal(new AcousticsTree(), new AcousticsTree());
        }
    }
}
