using System;
using System.IO;
using System.Linq;
using SL_ContractServices.Contracts;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The database jobs that run the installation's script files (db/Scripts, db/Maintenance): the creation of a customer's databases and the recalculation of their indexes.</summary>
    public class DatabaseCreationTests
    {
        private static readonly string ServerConnection = "Data Source=" + Database.Server + ";User ID=dbuser;Password=solid;";
        private static readonly string Db = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "db"));

        [Fact]
        public void DatabaseServiceCreatesACustomerDatabaseWithItsDocumentAndTemporaryDatabases()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            IDatabaseToolsService tools = Host.Client<IDatabaseToolsService>("DatabaseToolsService");
            string scripts = Path.Combine(Db, "Scripts"), maintenance = Path.Combine(Db, "Maintenance");
            try
            {
                Assert.True(databases.DBActions(1, Database.Server, false, "dbuser", "solid", "9001", scripts, string.Empty, maintenance, ServerConnection + "Initial Catalog=SOLIDPARAM;"));
                Assert.Equal(new[] { "FENVARO9001", "SOLIDDB9001", "SOLIDTMP9001" }, tools.GetListDatabasesFromServer(Database.Server, "dbuser", "solid", false, "9001"));
                int version = 0;
                bool canNotUpdate = false;
                Assert.Equal(ConnectionTestResult.ConnectionOk, databases.TestNewConnectionToDatabase(Database.Server, false, "dbuser", "solid", ref version, "SOLIDDB9001", ref canNotUpdate));
                Assert.Equal(589, version);
                Assert.Equal(0L, Database.Run("SOLIDDB9001", "SELECT COUNT(*) FROM F_Person"));
                Assert.Equal(589, Database.Run("FENVARO9001", "SELECT Version FROM P_DescriptionA"));
                Assert.Equal(589, Database.Run("SOLIDTMP9001", "SELECT Version FROM P_DescriptionT"));

                Assert.False(databases.DBActions(1, Database.Server, false, "dbuser", "wrong", "9002", scripts, string.Empty, maintenance, ServerConnection + "Initial Catalog=SOLIDPARAM;"));
            }
            finally
            {
                databases.DeleteDatabase("SOLIDDB9001", ServerConnection);
            }
            Assert.Empty(tools.GetListDatabasesFromServer(Database.Server, "dbuser", "solid", false, "9001"));
        }

        [Fact]
        public void DatabaseServiceRegistersAnExistingFleetDatabaseWithoutALongNameUnderTheNameOfItsDescription()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            const string name = "SOLIDPARCDB9004";
            string[] columns = { "PK_Desc", "LongName", "Version", "CreationDate", "ModificationDate", "Integrity", "BackupRootOnServer", "BackupLastDate", "BackupDaysAlarm", "BackupNbDaysAlarm", "BackupAutomatic", "BackupAutoNbDays", "BackupMaxDBFilesCount", "CanNotUpdateDatabase", "BackupRootDuplicate" };
            Database.Run(string.Empty, "CREATE DATABASE \"" + name + "\"");
            try
            {
                // the description table of a fleet database as db/Scripts declares it, with its long name
                Database.Run(name, "CREATE SCHEMA dbo; CREATE TABLE dbo.P_DescriptionPA (PK_Desc text PRIMARY KEY, LongName text, Version integer, CreationDate timestamp, ModificationDate timestamp,"
                    + " Integrity text, BackupRootOnServer text, BackupLastDate timestamp, BackupDaysAlarm boolean, BackupNbDaysAlarm integer, BackupAutomatic boolean, BackupAutoNbDays integer,"
                    + " BackupMaxDBFilesCount integer, CanNotUpdateDatabase boolean, BackupRootDuplicate text); COMMENT ON TABLE dbo.P_DescriptionPA IS 'P_DescriptionPA';"
                    + string.Concat(columns.Select(column => " COMMENT ON COLUMN dbo.P_DescriptionPA." + column + " IS '" + column + "';"))
                    + " INSERT INTO dbo.P_DescriptionPA (PK_Desc, LongName, Version) VALUES ('9004', 'Fleet 9004', 500)");

                Assert.Equal(name, databases.CreateSolidParcDBxxx(string.Empty, "SOLIDDB9004", true, Path.Combine(Db, "Scripts"), ServerConnection, null));
                Assert.Equal("Fleet 9004", Database.Run(name, "SELECT LongName FROM P_DescriptionPA"));
                Assert.Equal("Fleet 9004", Database.Run("SOLIDPARAM", "SELECT LongName FROM F_Database WHERE ShortName = @p0", name));
            }
            finally
            {
                Database.Run("SOLIDPARAM", "DELETE FROM F_Database WHERE ShortName = @p0", name);
                databases.DeleteDatabase("SOLIDDB9004", ServerConnection);
            }
        }

        [Fact]
        public void DatabaseServiceConvertsAFleetDatabaseThatIsBehindItsCustomerDatabase()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            string scripts = Path.Combine(Db, "Scripts"), maintenance = Path.Combine(Db, "Maintenance");
            string updates = Path.Combine(Path.GetTempPath(), "DatabaseCreationTests", Guid.NewGuid().ToString("N"));
            // the fleet scripts of the last version: one table more
            Directory.CreateDirectory(Path.Combine(updates, "V589"));
            File.WriteAllText(Path.Combine(updates, "V589", "SPA_Converted.sql"), "CREATE TABLE dbo.T_Converted (PK_TC text PRIMARY KEY)");
            try
            {
                Assert.True(databases.DBActions(1, Database.Server, false, "dbuser", "solid", "9005", scripts, string.Empty, maintenance, ServerConnection + "Initial Catalog=SOLIDPARAM;"));
                Assert.Equal("SOLIDPARCDB9005", databases.CreateSolidParcDBxxx(string.Empty, "SOLIDDB9005", true, scripts, ServerConnection, null));
                Database.Run("SOLIDPARCDB9005", "UPDATE P_DescriptionPA SET Version = 588");

                Assert.True(databases.DBActions(2, Database.Server, false, "dbuser", "solid", "SOLIDDB9005", scripts, updates, maintenance, ServerConnection + "Initial Catalog=SOLIDPARAM;"));
                Assert.Equal(589, Database.Run("SOLIDPARCDB9005", "SELECT Version FROM P_DescriptionPA"));
            }
            finally
            {
                Database.Run("SOLIDPARAM", "DELETE FROM F_Database WHERE ShortName IN ('SOLIDDB9005', 'SOLIDPARCDB9005')");
                databases.DeleteDatabase("SOLIDDB9005", ServerConnection);
            }
        }

        [Fact]
        public void DatabaseServiceRebuildsTheIndexesOfACustomersDatabases()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            string[] names = { "SOLIDDB9003", "FENVARO9003", "SOLIDTMP9003" };
            const string Index = "SELECT relfilenode FROM pg_catalog.pg_class WHERE relname = 't_rebuilt_pkey'";
            try
            {
                foreach (string name in names)
                {
                    Database.Run(string.Empty, "CREATE DATABASE \"" + name + "\"");
                    Database.Run(name, "CREATE SCHEMA dbo; CREATE TABLE dbo.T_Rebuilt (PK_TR text PRIMARY KEY)");
                }
                object[] before = names.Select(name => Database.Run(name, Index)).ToArray();

                Assert.True(databases.RecalculDatabasesIndexesSolid(Database.Server, false, "dbuser", "solid", "SOLIDDB9003", Path.Combine(Db, "Maintenance")));
                Assert.All(names.Zip(before, (name, file) => Database.Run(name, Index).Equals(file)), same => Assert.False(same));
                Assert.False(databases.RecalculDatabasesIndexesSolid(Database.Server, false, "dbuser", "solid", "SOLIDDB9003", Path.Combine(Db, "Scripts")));
            }
            finally
            {
                databases.DeleteDatabase("SOLIDDB9003", ServerConnection);
            }
        }
    }
}
