using System;
using SL_ContractServicesTransport.Contracts;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The import-export service over WCF: configurations saved, listed and deleted through it, files
    /// imported with them into the fleet database and exported, and the card files it queues.
    /// </summary>
    public class ImportExportServiceTests
    {
        [Fact]
        public void QueuedCardFileKeepsItsNameAndTheDownloadDateItGives()
        {
            // a card file's name: card number and 3 characters, then the download's yyMMddHHmm
            string name = "F1234567890123" + Guid.NewGuid().ToString("N").Substring(0, 3).ToUpper() + "2405141230.C1B";

            Assert.True(Host.Client<IImportExportService>("ImportExportService").InsertFile1B_1C(Database.CustomerId, name, CardDecodingTests.DriverCard(false), "host", "user-1", ""));

            Assert.Equal(name, Database.Run("SOLIDTMP1", "SELECT OriginalPath FROM T_Acquisition WHERE FileName = @p0", name));
            Assert.Equal(new DateTime(2024, 5, 14, 12, 30, 0), Database.Run("SOLIDTMP1", "SELECT ReadingDate FROM T_Acquisition WHERE FileName = @p0", name));
        }
    }
}
