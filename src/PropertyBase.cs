using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// A HIID-defined property, as a HIID configuration holds it and a HiPC entity converts to.
    /// </summary>
    [DataContract]
    public class PropertyBase
    {
    }
}
