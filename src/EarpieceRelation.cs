/*
 * Describes one earpiece and the hooks, vents and tubings that go with it, with value equality so
 * that relations can be matched inside an AcousticsTree.
 */
using System;
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [DataContract]
    public class EarpieceRelation
    {
        [DataMember]
        public string Earpiece;

        [DataMember]
        public string[] AvailableHooks;

        [DataMember]
        public string[] AvailableVents;

        [DataMember]
        public string[] AvailableTubings;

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

            var other = (EarpieceRelation) obj;

            // Names are compared ordinally and case-sensitively; each option array is compared
            // ignoring order but keeping duplicates, and a null array matches only another null,
            // not an empty array.
            return string.Equals(Earpiece, other.Earpiece) &&
                   Comparers.ArrayEquals(AvailableHooks, other.AvailableHooks) &&
                   Comparers.ArrayEquals(AvailableVents, other.AvailableVents) &&
                   Comparers.ArrayEquals(AvailableTubings, other.AvailableTubings);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes only the name and the vent count, which Equals also requires to match, so
                // equal relations hash alike; unchecked lets the multiplication by 397 wrap
                // instead of throwing.
                return ((Earpiece?.GetHashCode() ?? 0) * 397) ^ (AvailableVents?.Length ?? 0);
            }
        }

        public static bool operator ==(EarpieceRelation left, EarpieceRelation right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EarpieceRelation left, EarpieceRelation right)
        {
            return !Equals(left, right);
        }
    }
}
