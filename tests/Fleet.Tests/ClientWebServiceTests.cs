using System;
using SolidClientWebServices;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The client web service over WCF, as the start opens it.</summary>
    public class ClientWebServiceTests
    {
        private static ISolidClientWebService Client()
        {
            return Host.Client<ISolidClientWebService>("SolidClientWebService");
        }

        [Fact]
        public void ConnectionDatabasesAndVersionsAreChecked()
        {
            ISolidClientWebService client = Client();

            Assert.True(client.TestSolidClientConnection());
            Assert.Contains(client.GetAllDatabases(), database => database.PkId == Database.CustomerId && database.ShortName == "SOLIDDB1");
            Assert.Equal(1, client.IsDatabaseParamVersionOk());
            Assert.Equal("DB v 589", client.GetDatabaseParamVersionInfo());
            Assert.Equal(1, client.IsDatabaseVersionOk(Database.CustomerId));
            Assert.Equal(0, client.IsDatabaseVersionOk("no-such-database"));
            Assert.Equal("DB v 0 - SLF v589", client.GetDatabaseVersionById("no-such-database"));
        }

        [Fact]
        public void PersonIsCreatedOnceAndFoundByItsSerialNumber()
        {
            ISolidClientWebService client = Client();
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);

            string id = client.CreatePerson(Database.CustomerId, "Martin", "Paul", serial);

            Assert.False(string.IsNullOrEmpty(id));
            Assert.Equal(id, Database.Run("SOLIDDB1", "SELECT PK_FP FROM F_Person WHERE SerialNumber = @p0", serial));
        }
    }
}
