using System;
using System.Collections.Generic;
using System.IO;
using SL_ContractServices.Contracts;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The database jobs on the server itself, through a connection with no database (the server's default one): its databases, backups and restores, the integrity check.</summary>
    public class DatabaseServerTests
    {
        private static readonly string ServerConnection = "Data Source=" + Database.Server + ";User ID=dbuser;Password=solid;";

        [Fact]
        public void DatabaseServicesListTheDatabasesOfTheServer()
        {
            IDatabaseToolsService tools = Host.Client<IDatabaseToolsService>("DatabaseToolsService");
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");

            List<string> endingWith1 = tools.GetListDatabasesFromServer(Database.Server, "dbuser", "solid", false, "1");
            Assert.Contains("SOLIDDB1", endingWith1);
            Assert.Contains("FENVARO1", endingWith1);
            Assert.DoesNotContain("SOLIDPARAM", endingWith1);
            Assert.True(tools.DatabaseExistOnServer(Database.Server, false, "dbuser", "solid", "SOLIDPARCDB1"));
            Assert.Contains("SOLIDPARCDB1", databases.GetExistingDatabases("SOLIDPARCDB", Database.Server, false, "dbuser", "solid"));
            Assert.Empty(tools.GetListDatabasesFromServer(Database.Server, "dbuser", "wrong", false, "1"));
        }

        [Fact]
        public void DatabaseServiceBacksUpTheCustomerDatabasesAndRestoresThemUnderANameOfItsOwn()
        {
            IDatabaseToolsService tools = Host.Client<IDatabaseToolsService>("DatabaseToolsService");
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string marker = Guid.NewGuid().ToString();
            Directory.CreateDirectory(folder);
            Database.Customer("INSERT INTO R_EEC_RulesDay (PK_REEC, ID_Person) VALUES (@p0, @p1)", marker, marker);
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_Tow (PK_FT, VRN) VALUES (@p0, @p1)", marker, marker);
            // the fleet database a restore goes into is found by its name in the parameter database
            Database.Run("SOLIDPARAM", "INSERT INTO F_Database (PK_DT, ShortName, LongName, Server, WindowsAuthentication, UserName, Password) VALUES (@p0, 'SOLIDPARCDBRESTORED', 'Restored', @p1, false, 'dbuser', 'solid')", marker, Database.Server);
            try
            {
                Assert.True(databases.DoBackupSolidDB(folder, "SOLIDDB1", Database.Server, false, "dbuser", "solid", 0, new List<string>()));
                Assert.Single(tools.GetListOfFiles(folder, ServerConnection), file => file.EndsWith("_SOLIDDB1.bak"));
                Assert.Equal(3, databases.GetOnlyBackupOfSpecificDatabase(tools.GetListOfFiles(folder, ServerConnection), "SOLIDDB1").Count);
                Assert.True(databases.DoBackupSolidParcDB(folder, string.Empty, "SOLIDPARCDB1", Database.Server, false, "dbuser", "solid", 0, new List<string>()));
                string backup = Assert.Single(tools.GetListOfFiles(folder, ServerConnection), file => file.EndsWith("_SOLIDPARCDB1.bak")).Replace("SOLIDPARCDB", "SOLIDDB");

                Assert.True(databases.DoRestoreBackupSolidDB(folder, backup, "SOLIDDBRESTORED", Database.Server, false, "dbuser", "solid", 0, true));
                Assert.Equal(new[] { "FENVARORESTORED", "SOLIDDBRESTORED", "SOLIDPARCDBRESTORED", "SOLIDTMPRESTORED" }, tools.GetListDatabasesFromServer(Database.Server, "dbuser", "solid", false, "RESTORED"));
                Assert.Equal(1L, Database.Run("SOLIDDBRESTORED", "SELECT COUNT(*) FROM R_EEC_RulesDay WHERE PK_REEC = @p0", marker));
                Assert.Equal(1L, Database.Run("SOLIDPARCDBRESTORED", "SELECT COUNT(*) FROM F_Tow WHERE PK_FT = @p0", marker));
                // the restored fleet database reaches the vehicles of its own customer database
                Database.Run("SOLIDDBRESTORED", "INSERT INTO F_Vehicle (PK_FV, VRN) VALUES (@p0, @p1)", marker, marker);
                Assert.Equal(1L, Database.Run("SOLIDPARCDBRESTORED", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", marker));

                // the integrity check finds a whole customer set whole, the columns that PersonTrp and the other derived
                // records add to their tables included, and names a record's column once dropped, whether the record is
                // built into 002 (C_PersonInOut) or into another part (Person, 007)
                Assert.Equal(string.Empty, databases.TestIntegrityOfDB("SOLIDDBRESTORED", "Restored", Database.Server, false, "dbuser", "solid"));
                Database.Run("SOLIDDBRESTORED", "ALTER TABLE C_PersonInOut DROP COLUMN DateLeave; ALTER TABLE F_Person DROP COLUMN LastName");
                string report = databases.TestIntegrityOfDB("SOLIDDBRESTORED", "Restored", Database.Server, false, "dbuser", "solid");
                Assert.Contains(", DateLeave", report);
                Assert.Contains(", LastName", report);

                Assert.False(databases.DoRestoreBackupSolidDB(folder, "20000101000000_SOLIDDB1.bak", "SOLIDDBRESTORED", Database.Server, false, "dbuser", "solid", 0, false));
            }
            finally
            {
                databases.DeleteDatabase("SOLIDDBRESTORED", ServerConnection);
                Database.Customer("DELETE FROM R_EEC_RulesDay WHERE PK_REEC = @p0", marker);
                Database.Run("SOLIDPARCDB1", "DELETE FROM F_Tow WHERE PK_FT = @p0", marker);
                Database.Run("SOLIDPARAM", "DELETE FROM F_Database WHERE PK_DT = @p0", marker);
                Directory.Delete(folder, true);
            }
            Assert.Empty(tools.GetListDatabasesFromServer(Database.Server, "dbuser", "solid", false, "RESTORED"));
        }

        [Fact]
        public void DatabaseServiceIntegrityCheckReportsAColumnMissingFromARecordsTable()
        {
            IDatabaseService databases = Host.Client<IDatabaseService>("DatabaseService");
            const string name = "SOLIDPARAMINTEGRITY";
            Database.Run("postgres", "CREATE DATABASE \"" + name + "\"");
            try
            {
                // the connection hosts' table declared as db/param.sql does
                Database.Run(name, "CREATE SCHEMA dbo; CREATE TABLE dbo.F_ConnectionHost (PK_CH text PRIMARY KEY, ID_F_Host text, ID_F_Database text, CreationTimeStamp timestamp);"
                    + " COMMENT ON TABLE dbo.F_ConnectionHost IS 'F_ConnectionHost'; COMMENT ON COLUMN dbo.F_ConnectionHost.PK_CH IS 'PK_CH';"
                    + " COMMENT ON COLUMN dbo.F_ConnectionHost.ID_F_Host IS 'ID_F_Host'; COMMENT ON COLUMN dbo.F_ConnectionHost.ID_F_Database IS 'ID_F_Database';"
                    + " COMMENT ON COLUMN dbo.F_ConnectionHost.CreationTimeStamp IS 'CreationTimeStamp'");
                Assert.Equal(string.Empty, databases.TestIntegrityOfDB(name, "Integrity", Database.Server, false, "dbuser", "solid"));

                Database.Run(name, "ALTER TABLE dbo.F_ConnectionHost DROP COLUMN CreationTimeStamp");
                string report = databases.TestIntegrityOfDB(name, "Integrity", Database.Server, false, "dbuser", "solid");
                Assert.Contains("ConnectionHost", report);
                Assert.Contains("CreationTimeStamp", report);
            }
            finally
            {
                databases.DeleteDatabase(name, ServerConnection);
            }
        }
    }
}
