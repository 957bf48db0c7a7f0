using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Enums;
using SL_WebServices.Clients;
using SL_WebServices.ServiceReferenceBrimetoFiles;
using SL_WebServices.ServiceReferenceBrimetoGeo;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The clients of the outside telematics services (013), on the stand-ins that the start's
    /// settings point at.
    /// </summary>
    public class OutsideServiceTests
    {
        public OutsideServiceTests()
        {
            Assert.NotNull(Host.StandIns);
        }

        [Fact]
        public void GeoClientGivesTheCallingCodeAndPlaceOfAPositionAndNothingWhereNoAddressIsKnown()
        {
            Host.StandIns.Geo.AddAddress(48.2082m, 16.3738m, new AddressData { country = "AT", zipcode = "1010", city = "Wien" });
            string label;

            Assert.Equal(43, WebServiceBrimetoGeoClient.DefaultInstance.GetCallingCodeFromPosition("user", "pwd", 48.21m, 16.37m, out label));
            Assert.Contains("1010 | Wien | ", label);
            Assert.Equal(0, WebServiceBrimetoGeoClient.DefaultInstance.GetCallingCodeFromPosition("user", "pwd", -45m, -150m));
        }

        [Fact]
        public void CustomerClientCreatesADriverOnlyOnceAndAddsOnlyAKnownDriverToAGroup()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");

            Assert.True(WebServiceBrimetoCustomerClient.DefaultInstance.CreateDriver(account, "user", "pwd", "D1", "CARD1", "Ann", "Driver", "ann", "secret", "0600"));
            Assert.False(WebServiceBrimetoCustomerClient.DefaultInstance.CreateDriver(account, "user", "pwd", "D1", "CARD1", "Ann", "Driver", "ann", "secret", "0600"));
            Assert.Equal("D1", Assert.Single(Host.StandIns.Customer.Drivers(account)).id);
            Assert.True(WebServiceBrimetoCustomerClient.DefaultInstance.AddDriverToDriverGroup(account, "user", "pwd", "D1", new List<string> { "G1" }));
            Assert.False(WebServiceBrimetoCustomerClient.DefaultInstance.AddDriverToDriverGroup(account, "user", "pwd", "D2", new List<string> { "G1" }));
            Assert.Equal(new[] { "D1" }, Host.StandIns.Customer.GroupMembers(account, "G1"));
        }

        [Fact]
        public void DriverActivityClientReadsTheDrivingTimesAfterItsMark()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            Host.StandIns.DriverActivity.AddDrivingTimes(account, "D1", new DateTime(2026, 3, 2), TimeSpan.FromHours(3));

            var first = WebServiceBrimetoDriverActivityClient.DefaultInstance.GetListDrivingTimesOfMark(account, "user", "pwd", "");
            Assert.Equal("D1", Assert.Single(first.Value).driver);
            var next = WebServiceBrimetoDriverActivityClient.DefaultInstance.GetListDrivingTimesOfMark(account, "user", "pwd", first.Key);
            Assert.Empty(next.Value ?? Enumerable.Empty<SL_WebServices.ServiceReferenceBrimetoDriverActivity.DrivingTimesData>());
        }

        [Fact]
        public void DriverActivityClientKeepsItsMarkWhenTheServiceCannotBeReached()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            string address = WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICEDEFAULT;
            Host.StandIns.DriverActivity.AddDrivingTimes(account, "D1", new DateTime(2026, 3, 2), TimeSpan.FromHours(3));
            Host.StandIns.DriverActivity.AddDrivingTimes(account, "D2", new DateTime(2026, 3, 2), TimeSpan.FromHours(2));
            Host.StandIns.DriverActivity.PageSize = 1;
            try
            {
                var first = WebServiceBrimetoDriverActivityClient.DefaultInstance.GetListDrivingTimesOfMark(account, "user", "pwd", "");
                Assert.Equal("D1", Assert.Single(first.Value).driver);
                // nothing listens there: the service is out of reach for this poll
                WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICEDEFAULT = "http://127.0.0.1:1/fleet-service/DriverActivity";
                var failed = WebServiceBrimetoDriverActivityClient.DefaultInstance.GetListDrivingTimesOfMark(account, "user", "pwd", first.Key);
                WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICEDEFAULT = address;
                Assert.Equal(first.Key, failed.Key);
                Assert.Equal("D2", Assert.Single(WebServiceBrimetoDriverActivityClient.DefaultInstance.GetListDrivingTimesOfMark(account, "user", "pwd", failed.Key).Value).driver);
            }
            finally
            {
                WebServiceBrimetoDriverActivityClient.SERVER_WEBSERVICEDEFAULT = address;
                Host.StandIns.DriverActivity.PageSize = 100;
            }
        }

        [Fact]
        public void DriverActivityClientSendsAnAbsenceOfMoreThanADayWithAllItsHours()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            string message = "";
            var absence = new T_DriverAbsence { Driver = "D1", Day = DateTime.Today.AddDays(-1), AbsenceCode = "CP", Duration = 90000, Operation = 1 };

            Assert.Equal(BrimetoErrorSendDriverAbsence.Ok, WebServiceBrimetoDriverActivityClient.DefaultInstance.SendDriverAbsence(account, "user", "pwd", new List<T_DriverAbsence> { absence }, ref message));
            Assert.Equal("PT25H0M0.000S", Assert.Single(Host.StandIns.DriverActivity.Absences(account)).duration);
        }

        [Fact]
        public void FilesClientDownloadsTheFilesAfterItsMarkIntoItsFolderOnly()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Path.GetTempPath(), account);
            Directory.CreateDirectory(folder);
            Host.StandIns.Files.AddFile(account, "note.txt", eBrimetoMessage_type.btText, Encoding.UTF8.GetBytes("hello"));
            Host.StandIns.Files.AddFile(account, "data.bin", eBrimetoMessage_type.btBinary, new byte[] { 0, 1, 255 });
            Host.StandIns.Files.AddFile(account, "../" + account + ".txt", eBrimetoMessage_type.btText, new byte[] { 1 });

            var first = WebServiceBrimetoFilesClient.DefaultInstance.GetListFilesOfMark(account, "user", "pwd", "", folder);
            Assert.Equal(new[] { "note.txt", "data.bin" }, first.Value);
            Assert.Equal("hello", File.ReadAllText(Path.Combine(folder, "note.txt")));
            Assert.Equal(new byte[] { 0, 1, 255 }, File.ReadAllBytes(Path.Combine(folder, "data.bin")));
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), account + ".txt")));
            Assert.Empty(WebServiceBrimetoFilesClient.DefaultInstance.GetListFilesOfMark(account, "user", "pwd", first.Key, folder).Value);
        }

        [Fact]
        public void TrackingClientReadsThePagesOfTracesAfterItsMarkUpToItsCount()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                Host.StandIns.Tracking.AddTrace(account, "T1", 48m + i, 16m, new DateTime(2026, 3, 2, 8, i, 0));
            Host.StandIns.Tracking.PageSize = 2;
            try
            {
                Assert.Equal(2, WebServiceBrimetoTrackingClient.DefaultInstance.GetListTraceDataMarkMax(account, "user", "pwd", "", null, 1).Value.Count);
                var all = WebServiceBrimetoTrackingClient.DefaultInstance.GetListTraceDataMarkMax(account, "user", "pwd", "", null, 5);
                Assert.Equal(new[] { 48m, 49m, 50m }, all.Value.Select(t => t.latitude));
                Assert.Empty(WebServiceBrimetoTrackingClient.DefaultInstance.GetListTraceDataMarkMax(account, "user", "pwd", all.Key, null, 5).Value);
            }
            finally
            {
                Host.StandIns.Tracking.PageSize = 100;
            }
        }

        [Fact]
        public void AbsencePlannerClientSavesTheAbsencesItReadsOnePerDayAndOnlyOnce()
        {
            string driver = "E-" + Guid.NewGuid().ToString("N");
            string db = "Data Source=" + Database.Server + ";Initial Catalog=SOLIDDB1;User ID=dbuser;Password=solid;";
            Host.StandIns.AbsencePlanner.AddAbsence(Guid.NewGuid().ToString("N"), driver, "CP", new DateTime(2026, 3, 2, 8, 0, 0), new DateTime(2026, 3, 4, 12, 0, 0), "APPROVED");
            string content = null, mark = "";
            int added = 0, deleted = 0;

            // one call only: under Mono the client's response stream, left open, keeps its connection
            Assert.Equal(AbsencePlannerErrorEnum.Success, WebServiceAbsencePlannerClient.DefaultInstance.GetListDriverAbsenceOfMark("", "user", "pwd", ref content));
            Assert.True(WebServiceAbsencePlannerClient.DefaultInstance.SaveDatasInDB(content, db, ref added, ref deleted, ref mark).All(e => e.error == null));
            Assert.Equal(3, added);
            Assert.NotEqual("", mark);
            added = 0;
            WebServiceAbsencePlannerClient.DefaultInstance.SaveDatasInDB(content, db, ref added, ref deleted, ref mark);
            Assert.Equal(0, added);
            Assert.Equal(3L, Convert.ToInt64(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM dbo.T_AbsencePlanner WHERE Driver = @p0 AND AbsenceCode = 'CP' AND Duration = 14400 AND Operation = 1", driver)));
        }

        [Fact]
        public void AbsencePlannerClientCancelsTwoAbsencesOfADayInOneBatchAndSavesNoAbsenceWithAnUnknownStatus()
        {
            string driver = "E-" + Guid.NewGuid().ToString("N");
            string db = "Data Source=" + Database.Server + ";Initial Catalog=SOLIDDB1;User ID=dbuser;Password=solid;";
            Func<string, string, string, string> absence = (start, end, status) => "<absence id=\"" + Guid.NewGuid().ToString("N") + "\"><startDateTime>" + start + "</startDateTime><endDateTime>" + end
                + "</endDateTime><status>" + status + "</status><absenceTypeExportId>CP</absenceTypeExportId><employeeExportId>" + driver + "</employeeExportId>"
                + (status == "PENDING" ? "<parts><part><intervalStart>" + start + "</intervalStart><intervalEnd>2026-05-04T12:00</intervalEnd></part></parts>" : "") + "</absence>";
            Func<string[], string> content = absences => "<absencePlannerExportData><timestamp>1</timestamp><absences>" + string.Concat(absences) + "</absences></absencePlannerExportData>";
            string morning = absence("2026-05-04T08:00", "2026-05-04T12:00", "{0}"), afternoon = absence("2026-05-04T13:00", "2026-05-04T17:00", "{0}");
            string mark = "";
            int added = 0, deleted = 0;

            WebServiceAbsencePlannerClient.DefaultInstance.SaveDatasInDB(content(new[] { string.Format(morning, "APPROVED"), string.Format(afternoon, "APPROVED") }), db, ref added, ref deleted, ref mark);
            var errors = WebServiceAbsencePlannerClient.DefaultInstance.SaveDatasInDB(content(new[] { string.Format(morning, "CANCELED"), string.Format(afternoon, "CANCELED"),
                                                                                                     absence("2026-05-03T08:00", "2026-05-05T12:00", "PENDING") }), db, ref added, ref deleted, ref mark);
            Assert.Equal(AbsencePlannerErrorEnum.statusError, Assert.Single(errors[2].error));
            Assert.Equal(2, deleted);
            Assert.Equal(0L, Convert.ToInt64(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM dbo.T_AbsencePlanner WHERE Driver = @p0 AND Operation <> 2", driver)));
            Assert.Equal(2L, Convert.ToInt64(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM dbo.T_AbsencePlanner WHERE Driver = @p0 AND Operation = 2", driver)));
        }
    }
}
