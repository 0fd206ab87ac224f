/*
 * Checks that InternalInstrumentBrand equality needs the same id, the same uid and the exact same
 * runtime type, while the hash does not change with the uid.
 */
using Galmeria.Phoenix.Configuration;
using Xunit;

namespace HipcModel.Tests
{
    public class InternalInstrumentBrandTests
    {
        /// <summary>
        /// Has no members of its own and exists only so an equal-valued instance of another type
        /// can be compared.
        /// </summary>
        private class DerivedBrand : InternalInstrumentBrand
        {
        }

        [Fact]
        public void EqualityNeedsIdUidAndExactType()
        {
            var brand = new InternalInstrumentBrand { InternalInstrumentBrandId = "Brand", InternalInstrumentBrandUid = 7 };
            var otherUid = new InternalInstrumentBrand { InternalInstrumentBrandId = "Brand", InternalInstrumentBrandUid = 8 };

            Assert.True(brand == new InternalInstrumentBrand { InternalInstrumentBrandId = "Brand", InternalInstrumentBrandUid = 7 });
            Assert.True(brand != otherUid);
            // Unequal brands may share a hash; it stays the same here when only the uid differs.
            Assert.Equal(brand.GetHashCode(), otherUid.GetHashCode());
            Assert.False(brand.Equals(new DerivedBrand { InternalInstrumentBrandId = "Brand", InternalInstrumentBrandUid = 7 }));
        }
    }
}
