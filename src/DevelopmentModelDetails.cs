using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Describes whether a model is a development build, with the checksums reported for it.
    /// </summary>
    [DataContract]
    public class DevelopmentModelDetails
    {
        /// <summary>
        /// Indicates if the platform is described as a developmental model or not.
        /// Developmental models are models that are still under developmenet and distributed to pilot partners before formal release. 
        /// The platform should be fully functional and useful but would likely contain bugs and may change in its details without notice.
        /// </summary>
        [DataMember]
        public bool IsDevelopmentModel;

        /// <summary>
        /// Configuration package checksum reported by the HiPC linked to the development model. 
        /// This value is only valid for development platforms.
        /// </summary>
        [DataMember]
        public uint? ConfigurationPackageChecksum;

        /// <summary>
        /// ES Platform checksum reported by the HiPC linked to the development model. This value is only valid for development platforms.
        /// </summary>
        [DataMember]
        public uint? ESPlatformChecksum;
    }
}
