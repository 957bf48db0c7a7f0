using SL_IContainers.IObjectsDAL;
using SL_Processes.Processes;
using Xunit;

namespace Fleet.Tests
{
    public class LinqTests
    {
        [Fact]
        public void ScannerCreatedThroughTheParameterDataContextIsFoundByIndexForItsSoftwareOnly()
        {
            ApplicationProcesses processes = new ApplicationProcesses();
            int index = new System.Random().Next(100000, int.MaxValue);

            F_SolidScan created = processes.CreateSolidScan(Database.Param, new F_SolidScan { ScanIndex = index, RemoteAdress = "127.0.0.1", Parc = true });
            Assert.NotNull(created);

            F_SolidScan found = processes.GetSolidScanByIndex(Database.Param, index, true);
            Assert.Equal(created.PK_SS, found.PK_SS);
            Assert.Equal("127.0.0.1", found.RemoteAdress);
            Assert.Null(processes.GetSolidScanByIndex(Database.Param, index, false));
        }
    }
}
