/*
 * A HIID version with its property list; both are required, so the data contract serializer
 * rejects input that lacks either one.
 */
using System;
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [DataContract]
    public class HiidConfiguration
    {
        [DataMember(IsRequired = true)]
        public Version HiidVersion { get; set; }

        [DataMember(IsRequired = true)]
        public PropertyBase[] Properties { get; set; }
    }
}
