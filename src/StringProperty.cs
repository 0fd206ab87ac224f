using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// A HIID property with a string value, such as a style or its style category.
    /// </summary>
    [DataContract]
    public class StringProperty : PropertyBase
    {
    }
}
