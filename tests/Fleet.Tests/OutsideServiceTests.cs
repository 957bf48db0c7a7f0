using System;
using System.Linq;
using SL_WebServices.Clients;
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
        public void CustomerClientCreatesADriverOnlyOnce()
        {
            string account = "ACC-" + Guid.NewGuid().ToString("N");

            Assert.True(WebServiceBrimetoCustomerClient.DefaultInstance.CreateDriver(account, "user", "pwd", "D1", "CARD1", "Ann", "Driver", "ann", "secret", "0600"));
            Assert.False(WebServiceBrimetoCustomerClient.DefaultInstance.CreateDriver(account, "user", "pwd", "D1", "CARD1", "Ann", "Driver", "ann", "secret", "0600"));
            Assert.Equal("D1", Assert.Single(Host.StandIns.Customer.Drivers(account)).id);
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
    }
}
