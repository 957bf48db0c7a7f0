using System;
using SL_ContractServicesTransport.Contracts;
using SolidClientWebServices;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The imports of the import-export service over WCF, into the customer database's temporary database.</summary>
    public class ImportTests
    {
        [Fact]
        public void DriverCardFileIsQueuedWithItsCardNumberHolderAndPeriod()
        {
            string host = "host-" + Guid.NewGuid().ToString("N");

            // "S_": the name of a driver card file
            Assert.True(Host.Client<IImportExportService>("ImportExportService").InsertFile1B_1C(Database.CustomerId, "S_DRIVER.C1B", CardDecodingTests.DriverCard(false), host, "user-1", ""));

            Assert.Equal("F1234567890123", Database.Run("SOLIDTMP1", "SELECT CardNumber FROM T_Acquisition WHERE Host = @p0", host));
            Assert.Equal("DUPONT J", Database.Run("SOLIDTMP1", "SELECT FullName FROM T_Acquisition WHERE Host = @p0", host));
            Assert.Equal(new DateTime(2024, 5, 14), Database.Run("SOLIDTMP1", "SELECT BeginDate FROM T_Acquisition WHERE Host = @p0", host));
        }

        [Fact]
        public void DriverCardFileSentToTheClientWebServiceIsQueued()
        {
            string queued = "SELECT COUNT(*) FROM T_Acquisition WHERE Username = 'WSSolidClient' AND CardNumber = 'F1234567890123'";
            long count = Convert.ToInt64(Database.Run("SOLIDTMP1", queued));

            Assert.True(Host.Client<ISolidClientWebService>("SolidClientWebService").InsertFile1B(Database.CustomerId, "S_DRIVER.C1B", CardDecodingTests.DriverCard(false)));

            Assert.Equal(count + 1, Convert.ToInt64(Database.Run("SOLIDTMP1", queued)));
        }
    }
}
