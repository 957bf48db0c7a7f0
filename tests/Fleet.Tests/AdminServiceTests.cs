using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using SL_ContractServices.Contracts;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Enums;
using SL_WebServices.Clients;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The administration services of the fleet client (logins, counts, a driver's addresses), the start's
    /// log folder, and the telematics DriverActivity client's deletes, called as the start opens them.
    /// </summary>
    public class AdminServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        [Fact]
        public void ErrorInsideAServiceCallIsWrittenToTheLogFolder()
        {
            string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PathLogs"]);
            string log = Path.Combine(logs, "Solid_" + DateTime.Today.ToString("dd_MM_yyyy") + ".log");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            // the name of a backup file begins with its date: this one has none
            Assert.Throws<FaultException>(() => Host.Client<IDatabaseToolsService>("DatabaseToolsService").GetDateOfBackupFile("nodate_SOLIDDB1.bak"));

            Assert.True(File.Exists(log));
            string written = File.ReadAllText(log).Substring((int)before);
            Assert.Contains("GetDateOfBackupFile", written);
        }

        [Fact]
        public void SessionServiceSavesLoginsAndGivesTheirIds()
        {
            ISessionService session = Host.Client<ISessionService>("SessionService");
            string user = NewId();

            string first = session.SaveILoginInDb(new ILogin { ID_F_ParamUser = user, ID_F_Database = Database.CustomerId, Profile = 3 });
            string second = session.SaveILoginInDb(new ILogin { ID_F_ParamUser = user, ID_F_Database = NewId(), Profile = 4 });

            Assert.NotEqual(first, second);
            Assert.Equal(3, session.GetLoginById(first).Profile);
            Assert.Equal(4, session.GetLoginById(second).Profile);
            Assert.Equal(user, session.GetLoginById(second).ID_F_ParamUser);
            Assert.Equal("", session.SaveILoginInDb(null));
        }

        [Fact]
        public void SessionServiceGivesTheLoginsOfAUserGroupOrDatabaseWithoutTheirPassword()
        {
            ISessionService session = Host.Client<ISessionService>("SessionService");
            string user = NewId(), group = NewId(), database = NewId();
            session.SaveILoginInDb(new ILogin { ID_F_ParamUser = user, ID_F_Database = database, ID_F_GroupUsers = group, Profile = 3, Pswd = "secret" });

            ILogin byUser = Assert.Single(session.GetAllLoginsByIParamUserId(user));
            Assert.Equal(3, byUser.Profile);
            Assert.Null(byUser.Pswd);
            Assert.Null(Assert.Single(session.GetAllLoginsByIGroupUsersId(group)).Pswd);
            Assert.Null(Assert.Single(session.GetAllLoginsByIDatabaseId(database)).Pswd);
        }

        [Fact]
        public void CountsOfEnterprisesPersonsAndVehiclesAreTheRowsOfTheDatabase()
        {
            string tag = NewId();
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Name) VALUES (@p0, @p1)", NewId(), "E " + tag);
            Database.Customer("INSERT INTO F_Enterprise (PK_FE, Name, Inactive) VALUES (@p0, @p1, true)", NewId(), "F " + tag);
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName) VALUES (@p0, @p1)", NewId(), "P " + tag);
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Inactive) VALUES (@p0, @p1, true)", NewId(), "Q " + tag);
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN) VALUES (@p0, @p1)", NewId(), "V" + tag.Substring(0, 8));
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN, Inactive) VALUES (@p0, @p1, true)", NewId(), "W" + tag.Substring(0, 8));

            int enterprises = Host.Client<IEnterpriseService>("EnterpriseService").GetEnterpriseCountOfDb(Database.CustomerId);
            int persons = Host.Client<IPersonService>("PersonService").GetPersonCountOfDb(Database.CustomerId);
            int vehicles = Host.Client<IVehicleService>("VehicleService").GetVehicleCountOfDb(Database.CustomerId);

            Assert.Equal(Convert.ToInt32(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM F_Enterprise")), enterprises);
            Assert.Equal(Convert.ToInt32(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM F_Person")), persons);
            Assert.Equal(Convert.ToInt32(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle")), vehicles);
            Assert.True(enterprises >= 2 && persons >= 2 && vehicles >= 2);
        }

        [Fact]
        public void PersonServiceGivesEachAddressOfADriverOnce()
        {
            string person = NewId(), lille = NewId(), wien = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName) VALUES (@p0, 'Address')", person);
            Database.Customer("INSERT INTO F_Address (PK_FA, Address1, City) VALUES (@p0, 'A street', 'Lille')", lille);
            Database.Customer("INSERT INTO F_Address (PK_FA, Address1, City) VALUES (@p0, 'B street', 'Wien')", wien);
            Database.Customer("INSERT INTO C_ObjectAddress (PK_COA, ID_Address, ID_F_Person) VALUES (@p0, @p1, @p2)", NewId(), lille, person);
            Database.Customer("INSERT INTO C_ObjectAddress (PK_COA, ID_Address, ID_F_Person) VALUES (@p0, @p1, @p2)", NewId(), wien, person);

            List<IAddress> addresses = Host.Client<IPersonService>("PersonService").GetAddressOfDriver(Database.CustomerId, person);

            Assert.Equal(new[] { lille, wien }, addresses.Select(a => a.PkId));
            Assert.Equal(new[] { "Lille", "Wien" }, addresses.Select(a => a.City));
        }

        [Fact]
        public void DriverActivityClientAnswersARefusedDeleteAsRefused()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            DateTime day = DateTime.Today.AddDays(-1);
            List<T_DriverAbsence> sent = new List<T_DriverAbsence>
            {
                new T_DriverAbsence { Driver = "D1", Day = day, AbsenceCode = "CP", Duration = 28800, Operation = 1 },
                new T_DriverAbsence { Driver = "D2", Day = day, AbsenceCode = "CP", Duration = 14400, Operation = 1 }
            };
            string message = "";
            Assert.Equal(BrimetoErrorSendDriverAbsence.Ok, WebServiceBrimetoDriverActivityClient.DefaultInstance.SendDriverAbsence(account, "user", "pwd", sent, ref message));
            StringBuilder logs = new StringBuilder();

            Assert.Equal(BrimetoErrorSendDriverAbsence.Ok, WebServiceBrimetoDriverActivityClient.DefaultInstance.DeleteDatasInBrimeto(account, "user", "pwd", sent.Take(1).ToList(), ref logs));
            Assert.Equal("", logs.ToString());
            // D3 was never sent: its delete is refused
            List<T_DriverAbsence> deleted = new List<T_DriverAbsence> { sent[1], new T_DriverAbsence { Driver = "D3", Day = day, AbsenceCode = "CP", Duration = 3600, Operation = 2 } };
            Assert.Equal(BrimetoErrorSendDriverAbsence.InvalidForData, WebServiceBrimetoDriverActivityClient.DefaultInstance.DeleteDatasInBrimeto(account, "user", "pwd", deleted, ref logs));
            Assert.Contains("no such absence", logs.ToString());
        }
    }
}
