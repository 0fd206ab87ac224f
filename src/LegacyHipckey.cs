using System;
using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Parameters of the HiPC.
    /// IMPORTANT: The properties of this object are tied directly to persisted HiPC configurations. DO NOT RENAME OR CHANGE THESE PROPERTIES
    /// </summary>
    [DataContract]
    public class LegacyHipckey
    {
        /// <summary>
        /// Persisted field; renaming it breaks loading of stored configurations, because the data
        /// contract name follows the field name.
        /// </summary>
        [DataMember]
        public string ProductModel;

        [DataMember]
        public Version ProductModelVersion;

        [DataMember]
        public Version ReleasePackageVersion;

        [DataMember]
        public string Style;

        [DataMember]
        public string BatterySize;

        [DataMember]
        public string FittingLevel;

        [DataMember]
        public string[] HardwareCapabilities;
    }

    /// <summary>
    /// Acoustics stored together with a legacy key. Its field names are part of the persisted
    /// contract.
    /// </summary>
    [DataContract]
    public class LegacyAcoustics
    {
        [DataMember]
        public string Earpiece;

        [DataMember]
        public string Vent;

        [DataMember]
        public string Tubing;

        [DataMember]
        public string Hook;

        [DataMember]
        public string SpeakerUnit;
    }
}
