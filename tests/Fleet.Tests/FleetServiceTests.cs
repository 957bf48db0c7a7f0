using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The fleet client's delete, level, fleet and treatment services, called over WCF as the start opens them, on the
    /// customer database named by its id in the parameter database.
    /// </summary>
    public class FleetServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static long Count(string database, string sql, params object[] values)
        {
            return Convert.ToInt64(Database.Run(database, sql, values));
        }

        [Fact]
        public void PersonAndVehicleServicesCreateARecordAndReadItBack()
        {
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 10);
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            IPersonTrp person = persons.GetIPersonTrpById(Database.CustomerId, persons.CreatePerson(Database.CustomerId, "Martin", "Paul", serial), false);
            Assert.Equal(new[] { "Martin", "Paul", serial }, new[] { person.LastName, person.Name, person.SerialNumber });

            string vrn = "TR-" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, vrn, "V9", "P-" + vrn);
            Assert.Equal(vrn, vehicles.GetByIdWithVRN(Database.CustomerId, vehicle).VRN);
            Assert.Equal(vehicle, vehicles.GetVehicleId(Database.CustomerId, "P-" + vrn, new List<int> { (int)ESSDataFieldVehicle.IdentifierParc }));
        }

        [Fact]
        public void DeleteServiceDeletesAPersonWithItsCardUsesAndLicencesAndNothingForAnUnknownOne()
        {
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name) VALUES (@p0, 'Driver', @p1)", person, "Name " + person);
            Database.Customer("INSERT INTO T_InsertExtract (PK_IE, Type, BeginDate, EndDate, ID_FP_Person) VALUES (@p0, 1, @p1, @p2, @p3)", NewId(), new DateTime(2026, 3, 2, 6, 0, 0), new DateTime(2026, 3, 2, 18, 0, 0), person);
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_DriverLicence (PK_FDL, LicenceNumber, ID_Driver) VALUES (@p0, 'L1', @p1)", NewId(), person);
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");

            Assert.False(deletes.DeletePersonTrp(Database.CustomerId, NewId(), DateTime.MinValue, DateTime.MinValue));
            Assert.True(deletes.DeletePersonTrp(Database.CustomerId, person, DateTime.MinValue, DateTime.MinValue));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP = @p0", person));
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person = @p0", person));
            Assert.Equal(0, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_DriverLicence WHERE ID_Driver = @p0", person));
        }

        [Fact]
        public void LevelServiceLinksLevelsToASavedEnvironmentOnlyOnce()
        {
            ILevelTrpService levels = Host.Client<ILevelTrpService>("LevelsTrpService");
            string environment = levels.SaveListFEnvironnement(Database.CustomerId, new List<IFEnvironnement> { new IFEnvironnement { Label = "Env " + NewId() } })[0];
            // a level record holds only its key (no caller names another column), so its rows are seeded
            List<string> saved = new List<string> { NewId(), NewId() };
            saved.ForEach(id => Database.Customer("INSERT INTO F_Level (PK_FL) VALUES (@p0)", id));
            List<IFLevel> both = saved.ConvertAll(id => new IFLevel { PkId = id });

            levels.AddListIFLevelOfIFEnvironnement(Database.CustomerId, both, environment);
            levels.AddListIFLevelOfIFEnvironnement(Database.CustomerId, both, environment);

            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM C_FEnvironnement_FLevel WHERE ID_F_Environnement = @p0", environment));
            Assert.Equal(saved.OrderBy(id => id), levels.GetAllIFLevelByFEnvironnementId(Database.CustomerId, environment).Select(level => level.PkId).OrderBy(id => id));
        }
        [Fact]
        public void FleetServiceSavesArticlesAndSearchesTheSharedOnesAndThoseOfTheStore()
        {
            IApplicationParcService parc = Host.Client<IApplicationParcService>("ApplicationParcService");
            string tag = Guid.NewGuid().ToString("N"), store = NewId();
            string shared = parc.SaveArticleInDb(Database.CustomerId, new IArticle { Description = "Shared " + tag, Reference = "R1" });
            string own = parc.SaveArticleInDb(Database.CustomerId, new IArticle { Description = "Own " + tag, Reference = "R2", SingleStore = true, ID_FStore_Single = store });
            parc.SaveArticleInDb(Database.CustomerId, new IArticle { Description = "Other " + tag, Reference = "R3", SingleStore = true, ID_FStore_Single = NewId() });

            List<IArticle> found = parc.GetAllArticleBySearchOfDb(Database.CustomerId, tag, null, null, null, store);

            Assert.Equal(new[] { own, shared }.OrderBy(id => id), found.Select(article => article.PkId).OrderBy(id => id));
            Assert.Equal("Own " + tag, parc.GetArticleById(Database.CustomerId, own).Description);
        }

        [Fact]
        public void TreatmentServiceGivesTheMaintenanceContractCoveringADayOrElseTheLatest()
        {
            ITreatmentService treatments = Host.Client<ITreatmentService>("TreatmentService");
            string vehicle = NewId();
            string first = treatments.SaveMaintenanceContractInDb(Database.CustomerId, new IMaintenanceContract { ID_Material = vehicle, BeginContract = new DateTime(2024, 1, 1), EndContract = new DateTime(2024, 12, 31) });
            string latest = treatments.SaveMaintenanceContractInDb(Database.CustomerId, new IMaintenanceContract { ID_Material = vehicle, BeginContract = new DateTime(2025, 1, 1), EndContract = new DateTime(2025, 12, 31) });

            Assert.Equal(first, treatments.GetActualMaintenanceContractForMaterialIdOfDb(Database.CustomerId, vehicle, new DateTime(2024, 6, 15)).PkId);
            Assert.Equal(latest, treatments.GetActualMaintenanceContractForMaterialIdOfDb(Database.CustomerId, vehicle, new DateTime(2027, 3, 1)).PkId);
        }
    }
}
