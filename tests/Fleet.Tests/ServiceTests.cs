using SL_ContractServices.Contracts;
using Xunit;

namespace Fleet.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void VersionServiceReachesTheLicenceServiceWhichRefusesAnInstallationId()
        {
            IVersionService version = Host.Client<IVersionService>("VersionService");
            Assert.True(version.WebServiceExists());
            Assert.Equal(string.Empty, version.GetId(1234, "PRODUCT", "PC-1", false));
        }
    }
}
