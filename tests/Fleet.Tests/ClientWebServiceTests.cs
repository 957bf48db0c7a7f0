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

        [Fact]
        public void VehicleAndTowAreCreatedInTheFleetDatabase()
        {
            ISolidClientWebService client = Client();
            string vrn = "AB-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

            string id = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);
            Assert.Equal(vrn, Database.Run("SOLIDDB1", "SELECT VRN FROM F_Vehicle WHERE PK_FV = @p0", id));
            Assert.Equal("P-" + vrn, Database.Run("SOLIDPARCDB1", "SELECT IdentifiantParc FROM F_VehicleParc WHERE PK_FV = @p0", id));
            Assert.False(string.IsNullOrEmpty(client.CreateTow(Database.CustomerId, "T" + vrn, "T1", "P-T" + vrn)));
            Assert.Equal("T" + vrn, Database.Run("SOLIDPARCDB1", "SELECT VRN FROM F_Tow WHERE VRN = @p0", "T" + vrn));
        }
    }
}
