using System.Runtime.Serialization;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// Outcome of trying to validate and activate generative, extended or validated instruments with an activation code.
    /// </summary>
    [DataContract]
    public class ActivationResult
    {
    }
}
