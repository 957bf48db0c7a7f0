using System;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServices.Contracts;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The back-end services of the fleet client, called over WCF as the start opens them, on the
    /// customer database named by its id in the parameter database.
    /// </summary>
    public class BackEndServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        [Fact]
        public void SessionServiceCreatesAUserOnlyOnceAndListsTheCustomerDatabase()
        {
            ISessionService session = Host.Client<ISessionService>("SessionService");
            string name = "User " + NewId();

            Assert.False(session.IsExistUser(name, "TST"));
            Assert.False(string.IsNullOrEmpty(session.CreateUser(name, "TST", "", "")));
            Assert.True(session.IsExistUser(name, "TST"));
            Assert.Equal(string.Empty, session.CreateUser(name, "TST", "", "") ?? string.Empty);
            Assert.Contains(session.GetAllDatabases(""), database => database.PkId == Database.CustomerId);
        }

        [Fact]
        public void CountryEnterpriseAndPersonServicesReadTheCustomerDatabase()
        {
            string enterprise = NewId(), person = NewId();
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Code, Name) VALUES (@p0, 'E1', @p1)", enterprise, "Enterprise " + enterprise);
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name) VALUES (@p0, 'Driver', @p1)", person, "Name " + person);

            Assert.Contains(Host.Client<IEnterpriseService>("EnterpriseService").GetAllEnterpriseOfDb(Database.CustomerId), e => e.PkId == enterprise);
            Assert.Contains(Host.Client<IEnterpriseTrpService>("EnterpriseTrpService").GetAllEnterpriseOfDb(Database.CustomerId), e => e.PkId == enterprise);
            Assert.Contains(Host.Client<IPersonService>("PersonService").GetAllPersonOfDb(Database.CustomerId), p => p.PkId == person);
            Assert.NotNull(Host.Client<ICountryService>("CountryService").GetAllCountriesOfDb(Database.CustomerId));
        }

        [Fact]
        public void VehicleServiceRefusesAnOdometerAboveTheDailyDistanceOrNotAfterTheLastReading()
        {
            IVehicleService vehicles = Host.Client<IVehicleService>("VehicleService");
            DateTime old = new DateTime(2026, 1, 1);

            // 2.5 days at 150 a day allow 375
            Assert.True(vehicles.ValidOdometerNewValue(10300, 10000, old.AddHours(60), old, 150, false));
            Assert.False(vehicles.ValidOdometerNewValue(10500, 10000, old.AddHours(60), old, 150, false));
            Assert.False(vehicles.ValidOdometerNewValue(9000, 10000, old.AddHours(60), old, 150, false));
            Assert.False(vehicles.ValidOdometerNewValue(0, 10000, old.AddHours(60), old, 150, true));
        }

        [Fact]
        public void InsertExtractAndActivityServicesReadADriversRecords()
        {
            string driver = NewId();
            Database.Customer("INSERT INTO T_InsertExtract (PK_IE, Type, BeginDate, EndDate, ID_FP_Person) VALUES (@p0, 1, @p1, @p2, @p3)", NewId(), new DateTime(2026, 3, 2, 6, 0, 0), new DateTime(2026, 3, 2, 18, 0, 0), driver);
            Database.Customer("INSERT INTO R_CalActivity (PK_RCA, Day, BeginDate, EndTime, Duration, ID_F_Person, TotalDriving) VALUES (@p0, @p1, @p2, @p3, 720, @p4, 300)", NewId(), new DateTime(2026, 3, 2), new DateTime(2026, 3, 2, 6, 0, 0), new DateTime(2026, 3, 2, 18, 0, 0), driver);

            ITInsertExtract cardUse = Assert.Single(Host.Client<IInsertExtractService>("InsertExtractService").GetAllInsertExtractByIdDriverOfDb(Database.CustomerId, driver));
            Assert.Equal(new DateTime(2026, 3, 2, 18, 0, 0), cardUse.EndDate);
            IRCalActivity day = Assert.Single(Host.Client<IActivityService>("ActivityService").GetAllRCalActivityByIdDriverOfDb(Database.CustomerId, driver));
            Assert.Equal(300, day.TotalDriving);
        }

        [Fact]
        public void ActivityServiceKeepsAnExistingMDTPFileWhenThereIsNothingToWrite()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), NewId());
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "MDTP1.DAT"), "old");
            IActivityService activities = Host.Client<IActivityService>("ActivityService");

            Assert.False(activities.CreateMDTPFileFromuiMDTP_File(new UIMDTP_File { Folder = folder, FileName = "MDTP1.DAT" }));
            Assert.Equal("old", System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "MDTP1.DAT")));
        }

        [Fact]
        public void GraphServiceSavesAGraphOfTheParameterDatabase()
        {
            IGraphService graphs = Host.Client<IGraphService>("GraphService");
            string title = "Graph " + NewId();

            string id = graphs.SaveITGraph(new ITGraph { Title = title });

            Assert.False(string.IsNullOrEmpty(id));
            Assert.Contains(graphs.GetAllGraphs(), graph => graph.PkId == id && graph.Title == title);
        }

        [Fact]
        public void WageServiceKeepsOneMonthOfInformationPerPersonAndMonth()
        {
            IWageTrpService wages = Host.Client<IWageTrpService>("WageTrpService");
            string person = NewId();
            DateTime month = new DateTime(2026, 2, 1);

            string id = wages.SaveIRWageInter_PersonInformationMonthInDb(Database.CustomerId, new IRWageInter_PersonInformationMonth { ID_F_Person = person, DtRefMonth = month, DtCalculation = month, DateBegin = month, DateEnd = month.AddMonths(1).AddDays(-1), Service = 151 });

            IRWageInter_PersonInformationMonth read = wages.GetIRWageInter_PersonInformationMonthByPersonIdAndDtRefMonth(Database.CustomerId, person, month);
            Assert.Equal(id, read.PkId);
            Assert.Equal(151, read.Service);
            Assert.True(wages.DeleteIRWageInter_PersonInformationMonthInDb(Database.CustomerId, read));
            Assert.Empty(wages.GetIRWageInter_PersonInformationMonthByPersonId(Database.CustomerId, person) ?? new System.Collections.Generic.List<IRWageInter_PersonInformationMonth>());
        }

        [Fact]
        public void FleetServiceGivesTheControlsOfATargetTypeWithTheVehicleOnesSortedByLabel()
        {
            string tag = Guid.NewGuid().ToString("N");
            // target types: 0 vehicle (motor), 1 tow, 2 chassis
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_ParcControl (PK_PC, Label, ControlTargetType) VALUES (@p0, @p1, 1)", NewId(), "B tow " + tag);
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_ParcControl (PK_PC, Label, ControlTargetType) VALUES (@p0, @p1, 0)", NewId(), "A vehicle " + tag);
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_ParcControl (PK_PC, Label, ControlTargetType) VALUES (@p0, @p1, 2)", NewId(), "C chassis " + tag);

            var controls = Host.Client<IApplicationParcService>("ApplicationParcService").GetAllParcControlByTargetTypeOfDb(Database.CustomerId, 1);

            Assert.Equal(new[] { "A vehicle " + tag, "B tow " + tag }, controls.Where(c => c.Label.EndsWith(tag)).Select(c => c.Label));
        }

        [Fact]
        public void TreatmentServiceGivesAWorkshopsLinksOfOneTypeOrAll()
        {
            string workshop = NewId();
            Database.Run("SOLIDPARCDB1", "INSERT INTO C_WorkshopLink (PK_CWL, ID_LINK, ID_F_Workshop, WorshopLinkType) VALUES (@p0, 'E1', @p1, 1)", NewId(), workshop);
            Database.Run("SOLIDPARCDB1", "INSERT INTO C_WorkshopLink (PK_CWL, ID_LINK, ID_F_Workshop, WorshopLinkType) VALUES (@p0, 'S1', @p1, 2)", NewId(), workshop);
            ITreatmentService treatments = Host.Client<ITreatmentService>("TreatmentService");

            Assert.Equal("E1", Assert.Single(treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, workshop, 1)).ID_LINK);
            Assert.Equal(2, treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, workshop, 0).Count);
        }
    }
}
