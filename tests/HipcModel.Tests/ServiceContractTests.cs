/*
 * Checks the operations WCF finds on the query contracts: their count, unique names, no generic
 * methods, an excluded operation, and the single maturity toggle operation.
 */
using System.Linq;
using System.ServiceModel.Description;
using Galmeria.Phoenix.Configuration.HipcModel;
using Xunit;

namespace HipcModel.Tests
{
    public class ServiceContractTests
    {
        [Fact]
        public void ContractsDescribeTheirOperationsUnderDistinctNames()
        {
            var operations = ContractDescription.GetContract(typeof(IQueryHipcModel)).Operations;
            var names = operations.Select(o => o.Name).ToList();

            // Expecting 51 both before and after Distinct proves that no two operations share a
            // name.
            Assert.Equal(51, names.Distinct().Count());
            Assert.Equal(51, names.Count);
            Assert.DoesNotContain(operations, o => o.SyncMethod.IsGenericMethod);
            Assert.DoesNotContain("ApplyFittingLevelToInstrument", names);
            Assert.Equal("HasMaturityToggle", Assert.Single(ContractDescription.GetContract(typeof(IQueryMaturityToggles)).Operations).Name);
        }
    }
}
