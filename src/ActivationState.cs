using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Activation state of an instrument: whether it is activated or not.
    /// </summary>
    [DataContract]
    public class ActivationState
    {
    }
}
