/*
 * Holds the earpiece relations available to an instrument, with value equality so two trees match
 * when they list the same relations in any order.
 */
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [DataContract]
    public class AcousticsTree
    {
        [DataMember]
        public EarpieceRelation[] AvailableEarpieces;

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }

            var other = (AcousticsTree) obj;

            // Both arrays are sorted by earpiece name and then compared entry by entry with
            // EarpieceRelation.Equals, so a null entry would throw in the key selector.
            return Comparers.ArrayEquals(AvailableEarpieces, other.AvailableEarpieces, x => x.Earpiece);
        }

        public override int GetHashCode()
        {
            // Only the length is hashed, because trees that compare equal have arrays of the same
            // length.
            return AvailableEarpieces?.Length ?? 0;
        }

        public static bool operator ==(AcousticsTree left, AcousticsTree right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AcousticsTree left, AcousticsTree right)
        {
            return !Equals(left, right);
        }
    }
}
