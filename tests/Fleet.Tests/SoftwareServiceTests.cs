using System;
using System.IO;
using System.Linq;
using SL_ContractServices.Contracts;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The application (documents), report and software services of the fleet client, and the import
    /// of driver-card files, called over WCF as the start opens them.
    /// </summary>
    public class SoftwareServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        [Fact]
        public void ApplicationServiceSavesADocumentAndListsItWithItsTarget()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            string target = NewId();

            string id = application.SaveIDocumentInDb(Database.CustomerId, new IDocument { ID_Target = target, TargetType = 2, Name = "Licence scan", SourceFileName = "scan.pdf", DateCreation = new DateTime(2026, 3, 2), Data = new byte[] { 1, 2, 3 } });

            IDocument read = Assert.Single(application.GetAllIDocumentByTargetId(Database.CustomerId, target));
            Assert.Equal(id, read.PkId);
            Assert.Equal("Licence scan", read.Name);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Data);
        }

        [Fact]
        public void ReportServiceSavesAReportAndReadsItBack()
        {
            IReportService reports = Host.Client<IReportService>("ReportService");
            string name = "Report " + NewId();

            string id = reports.SaveIPReportList(new IPReportList { Name = name, Title = "Kilometres", SQLQuery = "SELECT 1", IsParcReport = true, MultiElementToSoft = -1 });

            IPReportList read = reports.GetIPReportListById(id);
            Assert.Equal(name, read.Name);
            Assert.Equal(0, read.MultiElementToSoft);
            Assert.Contains(reports.GetAllParcReports(), report => report.PkId == id);
            Assert.DoesNotContain(reports.GetAllSolidReports(), report => report.PkId == id);
        }

        [Fact]
        public void SoftwareServiceReadsTheSettingsOfTheApplicationsConfigurationFile()
        {
            string appName = "App" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appName);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Fleet.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"SolidAppPath\" value=\"/opt/fleet\" /><add key=\"WageExport\" value=\"0;2\" /></appSettings></configuration>");
            try
            {
                ISoftwareConfiguration config = Host.Client<ISoftwareService>("SoftwareService").InitialiseWithSpecificConfigFile("/opt/fleet/Fleet.exe", "Fleet.config", appName, "589", false);

                Assert.Equal(Path.Combine(folder, "Fleet.config"), config.PathAppAllUser + config.CONFIG_FILE_NAME);
                Assert.Equal("/opt/fleet", config.SolidAppPath);
                Assert.Equal("0;2", config.WageExport);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ApplicationServiceListsATargetsDocumentsOfOneTypeAndTheDocumentsOfADataType()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            string target = NewId();
            string scan = application.SaveIDocumentInDb(Database.CustomerId, new IDocument { ID_Target = target, TargetType = 1, DataType = 9, Name = "Scan", DateCreation = new DateTime(2026, 3, 2) });
            string photo = application.SaveIDocumentInDb(Database.CustomerId, new IDocument { ID_Target = target, TargetType = 2, DataType = 4, Name = "Photo", DateCreation = new DateTime(2026, 3, 2) });

            Assert.Equal(photo, Assert.Single(application.GetAllIDocumentByTargetIdAndTargetType(Database.CustomerId, target, 2)).PkId);
            var ofDataType = application.GetAllIDocumentByDataType(Database.CustomerId, 9);
            Assert.Contains(ofDataType, document => document.PkId == scan);
            Assert.DoesNotContain(ofDataType, document => document.PkId == photo);
        }

        [Fact]
        public void ApplicationServiceKeepsTheFleetToolsScannersApartFromTheOthers()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            int index = new Random().Next(100000, int.MaxValue);

            SL_IContainers.IObjectsDAL.F_SolidScan created = application.SaveOrUpdateSolidScan(new SL_IContainers.IObjectsDAL.F_SolidScan { ScanIndex = index, Parc = true, RemoteAdress = "10.0.0.7", RemotePort = "1610" });

            Assert.False(string.IsNullOrEmpty(created.PK_SS));
            Assert.Equal("10.0.0.7", application.GetSolidScanByIndex(index, true).RemoteAdress);
            Assert.Null(application.GetSolidScanByIndex(index, false));
        }

        [Fact]
        public void ReportServiceFillsADatasetFromAQueryOfTheFleetDatabaseButRunsNoWrite()
        {
            IReportService reports = Host.Client<IReportService>("ReportService");
            string control = NewId();
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_ParcControl (PK_PC, Label, ControlTargetType) VALUES (@p0, 'Brakes', 0)", control);

            var table = reports.FillDataset(Database.CustomerId, "SELECT Label FROM P_ParcControl WHERE PK_PC = '" + control + "'").Tables["Etat1"];
            Assert.Equal("Brakes", Assert.Single(table.Rows.Cast<System.Data.DataRow>())[0]);

            Assert.Empty(reports.FillDataset(Database.CustomerId, "DELETE FROM P_ParcControl WHERE PK_PC = '" + control + "'").Tables["Etat1"].Rows);
            // a script of temp tables is checked too (here the creation of one left in a comment)
            Assert.Empty(reports.FillDataset(Database.CustomerId, "-- CREATE TABLE #Controls (PK_PC varchar(36))\nDELETE FROM P_ParcControl WHERE PK_PC = '" + control + "'").Tables["Etat1"].Rows);
            Assert.Equal("Brakes", Database.Run("SOLIDPARCDB1", "SELECT Label FROM P_ParcControl WHERE PK_PC = @p0", control));
        }

        [Fact]
        public void ReportServiceCopiesAReportWithItsSettingsAndFieldsIntoAUsersFavorites()
        {
            IReportService reports = Host.Client<IReportService>("ReportService");
            string user = NewId();
            IPReportList report = new IPReportList { Name = "Fuel " + NewId(), SQLQuery = "SELECT 1" };
            report.PkId = reports.SaveIPReportList(report);
            IPReportCustomList settings = new IPReportCustomList { FieldsSeparator = ";", FontSize = 9 };
            settings.PkId = reports.SaveReportCustomList(settings);
            string field = reports.SaveITReportFields(new ITReportFields { ID_P_ReportList = report.PkId });

            string favorite = reports.AddReportToFavorites(report, settings, reports.GetListITReportFieldsByIPReportListId(report.PkId), user);

            IPReportList copy = reports.GetIPReportListById(favorite);
            Assert.NotEqual(report.PkId, favorite);
            Assert.Equal(report.Name, copy.Name);
            Assert.Equal(user, copy.ID_F_ParamUser);
            Assert.NotEqual(settings.PkId, copy.ID_P_ReportCustomList);
            Assert.Equal(";", reports.GetIPReportCustomListById(copy.ID_P_ReportCustomList).FieldsSeparator);
            Assert.NotEqual(field, Assert.Single(reports.GetListITReportFieldsByIPReportListId(favorite)).PkId);
        }

        [Fact]
        public void SoftwareServicePutsTheScriptsUnderTheManagerPathOfTheFileElseUnderTheOneGiven()
        {
            ISoftwareService software = Host.Client<ISoftwareService>("SoftwareService");
            string appName = "App" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appName);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Fleet.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"SolidDatabasesManagerAppPath\" value=\"/opt/manager\" /></appSettings></configuration>");
            try
            {
                Assert.Equal(Path.Combine("/opt/manager", "Include", "Scripts", "V589"), software.InitialiseWithSpecificConfigFile(appName, "Fleet.config", appName, "589", 0, "/opt/given").PathIncludeScripts);
                Assert.Equal(Path.Combine("/opt/given", "Include", "Scripts", "Updates"), software.InitialiseWithSpecificConfigFile(appName, "Other.config", appName, "589", 0, "/opt/given").PathIncludeScriptsUpdates);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DriverCardFileInAZipArchiveIsQueuedAndAFileOfNoKnownKindIsNot()
        {
            IImportExportService import = Host.Client<IImportExportService>("ImportExportService");
            string host = "host-" + Guid.NewGuid().ToString("N");
            byte[] archive;
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            using (MemoryStream stream = new MemoryStream())
            {
                zip.AddEntry("S_DRIVER.C1B", CardDecodingTests.DriverCard(false));
                zip.Save(stream);
                archive = stream.ToArray();
            }

            Assert.True(import.InsertFile1B_1C(Database.CustomerId, "DOWNLOAD.ZIP", archive, host, "user-1", ""));
            Assert.False(import.InsertFile1B_1C(Database.CustomerId, "S_DRIVER.TXT", CardDecodingTests.DriverCard(false), host, "user-1", ""));

            Assert.Equal(1L, Convert.ToInt64(Database.Run("SOLIDTMP1", "SELECT COUNT(*) FROM T_Acquisition WHERE Host = @p0", host)));
            Assert.Equal("F1234567890123", Database.Run("SOLIDTMP1", "SELECT CardNumber FROM T_Acquisition WHERE Host = @p0", host));
        }

        [Fact]
        public void SecondGenerationDriverCardFileIsQueuedWithItsCardNumberAndHolder()
        {
            string host = "host-" + Guid.NewGuid().ToString("N");

            Assert.True(Host.Client<IImportExportService>("ImportExportService").InsertFile1B_1C(Database.CustomerId, "S_DRIVER.C1C", CardDecodingTests.DriverCard(true), host, "user-1", ""));

            Assert.Equal("F1234567890123", Database.Run("SOLIDTMP1", "SELECT CardNumber FROM T_Acquisition WHERE Host = @p0", host));
            Assert.Equal("DUPONT J", Database.Run("SOLIDTMP1", "SELECT FullName FROM T_Acquisition WHERE Host = @p0", host));
        }
    }
}
