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
            var names = ContractDescription.GetContract(typeof(IQueryHipcModel)).Operations.Select(o => o.Name).ToList();

            Assert.Equal(54, names.Distinct().Count());
            Assert.Equal(54, names.Count);
            Assert.DoesNotContain("ApplyFittingLevelToInstrument", names);
            Assert.Equal("HasMaturityToggle", Assert.Single(ContractDescription.GetContract(typeof(IQueryMaturityToggles)).Operations).Name);
        }
    }
}
