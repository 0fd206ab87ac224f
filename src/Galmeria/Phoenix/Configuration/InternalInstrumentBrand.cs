/*
 * Identifies an instrument brand by a string id and a numeric uid, with value equality over both
 * fields.
 */
using System;
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration
{
    [DataContract]
    public class InternalInstrumentBrand
    {
        [DataMember]
        public string InternalInstrumentBrandId;

        [DataMember]
        public uint InternalInstrumentBrandUid;

        public override int GetHashCode()
        {
            // Hashes the id alone; Equals also requires equal ids, so equal brands get equal
            // hashes, and a null id hashes to 0.
            return InternalInstrumentBrandId?.GetHashCode() ?? 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;

            var other = (InternalInstrumentBrand)obj;

            // The uids go through object.Equals, which boxes them and compares their values; the
            // ids are compared ordinally, and two null ids count as equal.
            return string.Equals(InternalInstrumentBrandId, other.InternalInstrumentBrandId) &&
                   Equals(InternalInstrumentBrandUid, other.InternalInstrumentBrandUid)
                ;
        }

        public static bool operator ==(InternalInstrumentBrand value1, InternalInstrumentBrand value2)
        {
            return Equals(value1, value2);
        }

        public static bool operator !=(InternalInstrumentBrand value1, InternalInstrumentBrand value2)
        {
            return !Equals(value1, value2);
        }
    }
}
