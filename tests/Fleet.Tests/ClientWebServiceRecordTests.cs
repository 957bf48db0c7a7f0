using System;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using SolidClientWebServices;
using SolidClientWebServices.Object;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The client web service's records (documents, cumuls, persons, vehicles, enterprises, agreement groups) over WCF.</summary>
    public class ClientWebServiceRecordTests
    {
        private static ISolidClientWebService Client()
        {
            return Host.Client<ISolidClientWebService>("SolidClientWebService");
        }

        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        [Fact]
        public void DocumentIsFoundInTheDocumentDatabase()
        {
            ISolidClientWebService client = Client();
            string id = Guid.NewGuid().ToString();
            Database.Run("FENVARO1", "INSERT INTO T_Document (PK_TD, Name, DataType, Data) VALUES (@p0, @p1, 1, @p2)", id, "doc-" + id, new byte[] { 1, 2, 3 });

            Assert.True(client.IsDocumentGEDExisting(Database.CustomerId, id));
            DataTypeEventInfo info = client.GetGEDDocumentByObjectId(Database.CustomerId, id, new DataTypeEventInfo());
            Assert.Equal(0, info.ReturnError);
            Assert.Equal("doc-" + id, info.GEDName);
            Assert.Equal("PDF", info.GEDTypeFichier);
            Assert.Equal(new byte[] { 1, 2, 3 }, info.DataArray);
        }

        [Fact]
        public void AgreementGroupsAreFoundByLabel()
        {
            ISolidClientWebService client = Client();
            string expenses = Guid.NewGuid().ToString(), bonuses = Guid.NewGuid().ToString();
            Database.Customer("INSERT INTO F_AgreementExpensesGroups (PK_FAEG, Label) VALUES (@p0, @p1)", expenses, "E" + expenses);
            Database.Customer("INSERT INTO F_AgreementBonusesGroups (PK_FABG, Label) VALUES (@p0, @p1)", bonuses, "B" + bonuses);

            Assert.Equal(expenses, client.GetIdF_AgreementExpensesGroupsInSourceTable(Database.CustomerId, "E" + expenses));
            Assert.Equal(bonuses, client.GetIdF_AgreementBonusesGroupsInSourceTable(Database.CustomerId, "B" + bonuses));
        }

        [Fact]
        public void CumulsOfAPersonAreTheFirstActivityOfTheDay()
        {
            ISolidClientWebService client = Client();
            string person = client.CreatePerson(Database.CustomerId, "Martin", "Paul", Unique("SN"));
            DateTime day = new DateTime(2024, 5, 6);
            Database.Customer("INSERT INTO R_CalActivity (PK_RCA, ID_F_Person, Day, BeginDate, EndTime, TotalDriving, TotalWorking, TotalWaiting, TotalDoubleCrew, TotalRest, TotalNightTimesMorning, TotalNightTimesEvening, TotalKm)"
                + " VALUES (@p0, @p1, @p2, @p3, @p4, 300, 60, 30, 0, 45, 10, 5, 420)", Guid.NewGuid().ToString(), person, day, day.AddHours(6), day.AddHours(14));

            DataCumul cumul = client.GetDataCumul(Database.CustomerId, 100, person, day.AddHours(12));

            Assert.Equal(0, cumul.ReturnError);
            Assert.Equal(day.AddHours(6), cumul.DtBegin);
            Assert.Equal(390, cumul.Service);
            Assert.Equal(15, cumul.Night);
            Assert.Equal(420, cumul.KmTraveled);
        }

        [Fact]
        public void CumulsAnswerAnErrorCodeForAnUnknownTypeNoIdOrNoActivity()
        {
            ISolidClientWebService client = Client();
            string person = Guid.NewGuid().ToString();

            Assert.Equal(1, client.GetDataCumul(Database.CustomerId, 1, person, DateTime.Today).ReturnError);
            Assert.Equal(1, client.GetDataCumul(Database.CustomerId, 300, person, DateTime.Today).ReturnError);
            Assert.Equal(7, client.GetDataCumul(Database.CustomerId, 100, "", DateTime.Today).ReturnError);
            Assert.Equal(13, client.GetDataCumul(Database.CustomerId, 100, person, DateTime.Today).ReturnError);
        }

        [Fact]
        public void PersonIsUpdatedBySerialNumber()
        {
            ISolidClientWebService client = Client();
            string serial = Unique("SN");
            string id = client.CreatePerson(Database.CustomerId, "Martin", "Paul", serial);

            Assert.True(client.UpdateOrCreateGPIDBPerson(Database.CustomerId, new IPersonTrp { LastName = "Durand", Name = "Paul", SerialNumber = serial }, null));
            Assert.Equal("Durand", Database.Run("SOLIDDB1", "SELECT LastName FROM F_Person WHERE PK_FP = @p0", id));
        }

        [Fact]
        public void UnknownPersonIsCreatedWithTheEnterpriseOfItsCode()
        {
            ISolidClientWebService client = Client();
            string enterprise = Guid.NewGuid().ToString(), code = Unique("E"), serial = Unique("SN");
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Code, Name) VALUES (@p0, @p1, @p1)", enterprise, code);

            Assert.True(client.UpdateOrCreateGPIDBPerson(Database.CustomerId, new IPersonTrp { LastName = "Leroy", Name = "Anne", SerialNumber = serial, ID_FE_Enterprise = code }, null));
            Assert.Equal(enterprise, Database.Run("SOLIDDB1", "SELECT ID_FE_Enterprise FROM F_Person WHERE SerialNumber = @p0 AND LastName = 'Leroy'", serial));
        }

        [Fact]
        public void VehicleIsUpdatedByRegistration()
        {
            ISolidClientWebService client = Client();
            string vrn = Unique("AB-"), code = Unique("C");
            string id = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);

            Assert.True(client.UpdateOrCreateGPIDBVehicle(Database.CustomerId, new IVehicle { VRN = vrn, Code = code }));
            Assert.Equal(code, Database.Run("SOLIDDB1", "SELECT Code FROM F_Vehicle WHERE PK_FV = @p0", id));
        }

        [Fact]
        public void EnterpriseIsSet()
        {
            ISolidClientWebService client = Client();
            string enterprise = Guid.NewGuid().ToString(), code = Unique("E");
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Code, Name) VALUES (@p0, @p1, @p1)", enterprise, code);
            string serial = Unique("SN");
            string person = client.CreatePerson(Database.CustomerId, "Martin", "Paul", serial);
            string vrn = Unique("AB-");
            string vehicle = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);
            string tow = client.CreateTow(Database.CustomerId, "T" + vrn, "T1", "P-T" + vrn);
            DateTime entry = new DateTime(2024, 3, 1);

            Assert.True(client.SetPersonEnterprise(Database.CustomerId, person, null, code, entry, DateTime.MaxValue));
            Assert.Equal(enterprise, Database.Run("SOLIDDB1", "SELECT ID_FE_Enterprise FROM F_Person WHERE PK_FP = @p0", person));
            Assert.True(client.SetVehicleEnterprise(Database.CustomerId, vehicle, null, code, entry, DateTime.MaxValue));
            Assert.Equal(enterprise, Database.Run("SOLIDDB1", "SELECT ID_FE_Enterprise FROM F_Vehicle WHERE PK_FV = @p0", vehicle));
            Assert.True(client.SetTowEnterprise(Database.CustomerId, tow, null, code, entry, DateTime.MaxValue));
            Assert.Equal(enterprise, Database.Run("SOLIDPARCDB1", "SELECT ID_FE_Enterprise FROM F_Tow WHERE PK_FT = @p0", tow));
        }

        [Fact]
        public void NewEnterpriseOfAPersonClosesThePreviousStayAndTagsItsActivity()
        {
            ISolidClientWebService client = Client();
            string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString(), serial = Unique("SN");
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Code, Name) VALUES (@p0, @p1, @p1)", first, "E" + first);
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Code, Name) VALUES (@p0, @p1, @p1)", second, "E" + second);
            string person = client.CreatePerson(Database.CustomerId, "Martin", "Paul", serial);
            Database.Customer("INSERT INTO T_CalActivity (PK_TCA, ID_F_Person, Day) VALUES (@p0, @p1, @p2)", Guid.NewGuid().ToString(), person, new DateTime(2024, 6, 10));

            Assert.True(client.SetPersonEnterprise(Database.CustomerId, null, serial, "E" + first, new DateTime(2024, 1, 1), DateTime.MaxValue));
            Assert.True(client.SetPersonEnterprise(Database.CustomerId, null, serial, "E" + second, new DateTime(2024, 6, 1, 14, 30, 0), DateTime.MaxValue));

            Assert.Equal(new DateTime(2024, 5, 31), Database.Run("SOLIDDB1", "SELECT DateLeave FROM C_PersonInOut WHERE ID_F_Person = @p0 AND ID_F_Enterprise = @p1", person, first));
            Assert.Equal(new DateTime(2024, 6, 1, 14, 30, 0), Database.Run("SOLIDDB1", "SELECT DateEntry FROM C_PersonInOut WHERE ID_F_Person = @p0 AND ID_F_Enterprise = @p1", person, second));
            Assert.Equal(second, Database.Run("SOLIDDB1", "SELECT ID_F_Enterprise FROM T_CalActivity WHERE ID_F_Person = @p0", person));
        }
    }
}
