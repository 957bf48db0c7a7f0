using System;
using System.Collections.Generic;
using MisaFen.IObjects;
using SolidClientWebServices;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The client web service's updates and imports over WCF, as the start opens it.</summary>
    public class ClientWebServiceImportTests
    {
        /// <summary>Id of the fleet database SOLIDPARCDB1 in the parameter database (db/param.sql).</summary>
        private const string ParcId = "5d2f8a13-6c4e-4b71-9e08-3a7b1c5d9f26";

        private static ISolidClientWebService Client()
        {
            return Host.Client<ISolidClientWebService>("SolidClientWebService");
        }

        [Fact]
        public void OdometerLineRaisesTheVehiclesKilometres()
        {
            ISolidClientWebService client = Client();
            string vrn = "OD-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            string id = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);

            string log = client.UpdateOdometerValue(Database.CustomerId, ParcId,
                new List<string> { "Id\tMaterial\tDate\tKm", "1\t" + vrn + "\t" + DateTime.Now.ToString("s") + "\t12345" }, true);

            Assert.Contains(vrn + " Update BDD", log);
            Assert.Equal(12345, Database.Run("SOLIDDB1", "SELECT OdometerKm FROM F_Vehicle WHERE PK_FV = @p0", id));
        }

        [Fact]
        public void OdometerLineNeverLowersAVehicleButRaisesATow()
        {
            ISolidClientWebService client = Client();
            string vrn = "OL-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            string id = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);
            string towId = client.CreateTow(Database.CustomerId, "T" + vrn, "T1", "P-T" + vrn);
            Database.Customer("UPDATE F_Vehicle SET OdometerKm = 20000 WHERE PK_FV = @p0", id);
            string date = DateTime.Now.ToString("s");

            string log = client.UpdateOdometerValue(Database.CustomerId, ParcId,
                new List<string> { "1\t" + vrn + "\t" + date + "\t15000", "2\tT" + vrn + "\t" + date + "\t5000" }, false);

            Assert.Contains(vrn + " Not Update BDD : 20000", log);
            Assert.Equal(20000, Database.Run("SOLIDDB1", "SELECT OdometerKm FROM F_Vehicle WHERE PK_FV = @p0", id));
            Assert.Equal(5000, Database.Run("SOLIDPARCDB1", "SELECT OdometerKm FROM F_Tow WHERE PK_FT = @p0", towId));
        }

        [Fact]
        public void ClockingLogIsStoredForAKnownCardAndGivesBackTheUnknownOne()
        {
            ISolidClientWebService client = Client();
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string personId = client.CreatePerson(Database.CustomerId, "Clock", "Anne", serial);
            DateTime date = new DateTime(2024, 3, 4, 8, 0, 0);

            List<string> unknown = client.InsertListIOOClockSettingsToDB(Database.CustomerId, new List<IOOClockClockingLog>
            {
                new IOOClockClockingLog { CardNumber = serial, Date = date, ClockState = 2 },
                new IOOClockClockingLog { CardNumber = "NO" + serial, Date = date, ClockState = 2 }
            });

            Assert.Equal(new List<string> { "NO" + serial }, unknown);
            Assert.Equal("CLOCKIN", Database.Run("SOLIDDB1", "SELECT p.Code FROM T_BolidEvent t JOIN P_BolidEvent p ON p.PK_PBE = t.ID_P_BolidEvent WHERE t.ID_Person = @p0 AND t.DateEvent = @p1", personId, date));
        }

        [Fact]
        public void ClockingLogSentAgainIsNotStoredTwiceAndAClockOutKeepsItsType()
        {
            ISolidClientWebService client = Client();
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string personId = client.CreatePerson(Database.CustomerId, "Clock", "Louis", serial);
            DateTime date = new DateTime(2024, 3, 4, 17, 0, 0);
            List<IOOClockClockingLog> logs = new List<IOOClockClockingLog>
            {
                new IOOClockClockingLog { CardNumber = serial, Date = date, ClockState = 1 },
                new IOOClockClockingLog { CardNumber = serial, Date = date.AddHours(1), ClockState = 3 }
            };

            client.InsertListIOOClockSettingsToDB(Database.CustomerId, logs);
            client.InsertListIOOClockSettingsToDB(Database.CustomerId, logs);

            Assert.Equal(1L, Convert.ToInt64(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM T_BolidEvent WHERE ID_Person = @p0", personId)));
            Assert.Equal("CLOCKOUT", Database.Run("SOLIDDB1", "SELECT p.Code FROM T_BolidEvent t JOIN P_BolidEvent p ON p.PK_PBE = t.ID_P_BolidEvent WHERE t.ID_Person = @p0", personId));
        }

        [Fact]
        public void MdtpFileIsStoredForItsDriver()
        {
            ISolidClientWebService client = Client();
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string personId = client.CreatePerson(Database.CustomerId, "Mdtp", "Marc", serial);
            string fileName = Guid.NewGuid().ToString("N") + ".DAT";
            string file = "MDTP;107;MAKER;0*00\r\n"
                + "4;04/03/2024 08:00:00;" + serial + ";VEH1;1;0;0*00\r\n"
                + "3;04/03/2024 09:30:00;" + serial + ";VEH1;1;0;0*00\r\n"
                + "1;04/03/2024 10:00:00;" + serial + ";VEH1;1;0;0*00\r\n"
                + "0;0*3A\r\n";

            Assert.True(client.ImportFileMDTP(Database.CustomerId, fileName, System.Text.Encoding.ASCII.GetBytes(file)));
            Assert.Equal(personId, Database.Run("SOLIDTMP1", "SELECT i.ID_F_Person FROM T_XMDTPImport i JOIN T_Acquisition a ON a.Pk_TA = i.ID_T_Acquisition WHERE a.FileName = @p0", fileName));
        }

        [Fact]
        public void MdtpFileWithoutItsEndOfRecordImportsNothing()
        {
            string fileName = Guid.NewGuid().ToString("N") + ".DAT";
            string file = "MDTP;107;MAKER;0*00\r\n"
                + "4;04/03/2024 08:00:00;DRV1;VEH1;1;0;0*00\r\n";

            Assert.False(Client().ImportFileMDTP(Database.CustomerId, fileName, System.Text.Encoding.ASCII.GetBytes(file)));
            Assert.Equal(0L, Convert.ToInt64(Database.Run("SOLIDTMP1", "SELECT COUNT(*) FROM T_XMDTPImport i JOIN T_Acquisition a ON a.Pk_TA = i.ID_T_Acquisition WHERE a.FileName = @p0", fileName)));
        }
    }
}
