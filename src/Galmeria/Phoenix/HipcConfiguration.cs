using System.Runtime.Serialization;

namespace Galmeria.Phoenix
{
    /// <summary>
    /// A HiPC configuration: the instrument that the service creates, queries, converts and activates.
    /// </summary>
    [DataContract]
    public class HipcConfiguration
    {
    }
}
