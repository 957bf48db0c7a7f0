using System;
using System.IO;
using System.Linq;
using MisaFen.BusinessObject;
using SL_ContractServices.Contracts;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The database services over WCF: versions, database lists and the merge of duplicate rows.</summary>
    public class DatabaseServiceTests
    {
        [Fact]
        public void DatabaseServiceReadsTheVersionOfTheParameterDatabase()
        {
            int version = 0;
            bool canNotUpdate = false;

            ConnectionTestResult result = Host.Client<IDatabaseService>("DatabaseService").TestNewConnectionToDatabase(Database.Server, false, "dbuser", "solid", ref version, "SOLIDPARAM", ref canNotUpdate);

            Assert.Equal(ConnectionTestResult.ConnectionOk, result);
            Assert.Equal(589, version);
        }

        [Fact]
        public void DatabaseServiceCountsDuplicateRulesDaysAndKeepsOneOfEach()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            string driver = Guid.NewGuid().ToString();
            // a day of its own: the search and the merge take every row of the day
            DateTime begin = new DateTime(1900, 1, 1, 6, 0, 0).AddDays(new Random().Next(36500)), end = begin.AddHours(10);
            for (int i = 0; i < 3; i++)
            {
                Database.Customer("INSERT INTO R_EEC_RulesDay (PK_REEC, ID_Person, DateBegin, DateEnd) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid().ToString(), driver, begin, end);
            }
            ISplitData rulesDays = new ISplitData("R_EEC_RulesDay", 0, 0, 0, true);

            ISplitData found = databases.SearchSplitData(Database.CustomerId, rulesDays, begin.Date, begin.Date.AddDays(1));
            Assert.Equal(new[] { 3, 1, 2 }, new[] { found.NbTotal, found.NbDistinct, found.NbToDelete });

            databases.SplitData(Database.CustomerId, rulesDays, begin.Date, begin.Date.AddDays(1));
            Assert.Equal(0, databases.SearchSplitData(Database.CustomerId, rulesDays, begin.Date, begin.Date.AddDays(1)).NbTotal);
        }

        [Fact]
        public void DatabaseServiceDuplicatesTheBackupsOfADatabaseAndKeepsTheCopiesOfTheOthers()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), server = Path.Combine(root, "server"), copies = Path.Combine(root, "copies");
            Directory.CreateDirectory(server);
            Directory.CreateDirectory(copies);
            File.WriteAllText(Path.Combine(server, "20240102000000_SOLIDDB1.bak"), "1");
            File.WriteAllText(Path.Combine(server, "20240102000000_SOLIDDB10.bak"), "10");
            File.WriteAllText(Path.Combine(copies, "20240101000000_SOLIDDB10.bak"), "10");

            Host.Client<IDatabaseService>("DatabaseService").DoBackupDuplicateDB(server, copies, "SOLIDDB1", 1);

            Assert.Equal(new[] { "20240101000000_SOLIDDB10.bak", "20240102000000_SOLIDDB1.bak" }, Directory.GetFiles(copies).Select(Path.GetFileName).OrderBy(name => name));
            Directory.Delete(root, true);
        }

        [Fact]
        public void DatabaseToolsServiceListsTheDatabasesOfTheServerByName()
        {
            IDatabaseToolsService tools = Host.Client<IDatabaseToolsService>("DatabaseToolsService");

            Assert.Contains("SOLIDDB1", tools.GetListOfDataBasesName("SOLIDDB", false, "Data Source=" + Database.Server + ";Initial Catalog=SOLIDPARAM;User ID=dbuser;Password=solid;"));
        }

        [Fact]
        public void DatabaseToolsServiceReadsTheConnectionInfoOfAConnectionStringWhosePasswordHoldsAnEqualsSign()
        {
            string server = null, user = null, password = null, database = null;
            bool windows = true;

            Host.Client<IDatabaseToolsService>("DatabaseToolsService").GetConnectionInfoFromConnectionString("Data Source=SRV01;Initial Catalog=SOLIDDB1;User ID=dbuser;Password=so=lid==", ref server, ref windows, ref user, ref password, ref database);

            Assert.Equal(new[] { "SRV01", "SOLIDDB1", "dbuser", "so=lid==" }, new[] { server, database, user, password });
            Assert.False(windows);
        }
    }
}
