using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Valid combinations of the styles and adjustment indices that can be used to create an instrument of a model.
    /// </summary>
    [DataContract]
    public class InstrumentsTree
    {
    }
}
