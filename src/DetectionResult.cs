/*
 * Result of detecting a configuration from a HIID definition: four flags report which checks
 * passed, and DetectedConfiguration holds the closest configuration found.
 */
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [DataContract]
    public class DetectionResult
    {
        [DataMember]
        public bool IsValidInstrumentConfiguration { get; set; }

        [DataMember]
        public bool IsValidAcousticsConfiguration { get; set; }

        [DataMember]
        public bool IsKnownInternalInstrumentModel { get; set; }

        [DataMember]
        public bool IsKnownBrand { get; set; }

        [DataMember]
        public Phoenix.HipcConfiguration DetectedConfiguration { get; set; }
    }
}
