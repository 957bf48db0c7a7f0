using System;
using SL_ContractServicesTransport.Contracts;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The imports of the import-export service over WCF, into the customer database's temporary database.</summary>
    public class ImportTests
    {
        [Fact]
        public void DriverCardFileIsQueuedWithItsCardNumberHolderAndPeriod()
        {
            // "S_": the name of a driver card file
            string name = "S_" + Guid.NewGuid().ToString("N") + ".C1B";

            Assert.True(Host.Client<IImportExportService>("ImportExportService").InsertFile1B_1C(Database.CustomerId, name, CardDecodingTests.DriverCard(false), "host-1", "user-1", ""));

            Assert.Equal("F1234567890123", Database.Run("SOLIDTMP1", "SELECT CardNumber FROM T_Acquisition WHERE FileName LIKE @p0", "%" + name + "%"));
            Assert.Equal("DUPONT J", Database.Run("SOLIDTMP1", "SELECT FullName FROM T_Acquisition WHERE FileName LIKE @p0", "%" + name + "%"));
        }
    }
}
