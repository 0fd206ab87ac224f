using System.ServiceModel;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Extra access operation, not marked as a service contract here.
    /// </summary>
    public interface IPhoenixAccessSupport
    {
        /// <summary>
        /// Creates a HipcConfiguration from a HiidsConfiguration without checking if that configuration is valid for the product model or platform version.
        /// </summary>
        /// <param name="hiidProperties">Properties used to create a <see cref="Phoenix.HipcConfiguration"/>.
        /// The properties do not have be complete, so any missing properties will be filled in with the default instrument linked to the given generation version of HiIDC
        /// </param>
        /// <returns>HipcConfiguration that is reconstructed from the given response</returns>
        [OperationContract]
        Phoenix.HipcConfiguration CreateBrandedInstrumentFromHiidProperties(PropertyBase[] hiidProperties);
    }
}
