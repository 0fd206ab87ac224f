using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// An instrument model at one of its model/platform versions.
    /// </summary>
    [DataContract]
    public class VersionedModel
    {
    }
}
