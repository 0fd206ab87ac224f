/*
 * Service contract with one operation that asks whether an instrument has a named maturity toggle.
 */
using System.ServiceModel;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    [ServiceContract]
    public interface IQueryMaturityToggles
    {
        [OperationContract]
        bool HasMaturityToggle(Phoenix.HipcConfiguration instrument, string maturityToggle);
    }
}
