// Stand-in for: the telematics Customer SOAP service (fleet-service/Customer), reached through
// SL_WebServices.Clients.WebServiceBrimetoCustomerClient. It keeps, per customer account, the
// drivers created with createDriver and the members of each driver group changed with
// addDriverToDriverGroup / removeDriverFromDriverGroup. The other operations of the contract are
// not called by the client and are answered with a fault.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SL_WebServices.ServiceReferenceBrimetoCustomer;

namespace StandIn.WebServices
{
    public class CustomerStandIn : SoapStandIn
    {
        private readonly Dictionary<string, Dictionary<string, DriverData>> _Drivers = new Dictionary<string, Dictionary<string, DriverData>>();
        private readonly Dictionary<string, HashSet<string>> _Groups = new Dictionary<string, HashSet<string>>();

        public createDriverResponse createDriver(createDriver request)
        {
            Dictionary<string, DriverData> drivers = DriversOf(request.customer);
            if (request.driverData == null || string.IsNullOrEmpty(request.driverData.id))
                throw new FaultException("invalid data for driver id");
            if (drivers.ContainsKey(request.driverData.id))
                throw new FaultException("driver already exists: " + request.driverData.id);
            drivers[request.driverData.id] = request.driverData;
            return new createDriverResponse();
        }

        public addDriverToDriverGroupResponse addDriverToDriverGroup(addDriverToDriverGroup request)
        {
            HashSet<string> members = GroupOf(request.customer, request.driverGroup);
            foreach (string driver in request.driver ?? new string[0])
            {
                if (!DriversOf(request.customer).ContainsKey(driver))
                    throw new FaultException("invalid data for driver: " + driver);
                members.Add(driver);
            }
            return new addDriverToDriverGroupResponse();
        }

        public removeDriverFromDriverGroupResponse removeDriverFromDriverGroup(removeDriverFromDriverGroup request)
        {
            HashSet<string> members = GroupOf(request.customer, request.driverGroup);
            foreach (string driver in request.driver ?? new string[0])
            {
                if (!members.Remove(driver))
                    throw new FaultException("driver " + driver + " is not in group " + request.driverGroup);
            }
            return new removeDriverFromDriverGroupResponse();
        }

        /// <summary>The drivers kept for an account (for a host or a test to look at).</summary>
        public List<DriverData> Drivers(string customer)
        {
            return DriversOf(customer).Values.ToList();
        }

        /// <summary>The members of a driver group of an account.</summary>
        public List<string> GroupMembers(string customer, string driverGroup)
        {
            return GroupOf(customer, driverGroup).OrderBy(d => d).ToList();
        }

        private Dictionary<string, DriverData> DriversOf(string customer)
        {
            if (string.IsNullOrEmpty(customer))
                throw new FaultException("invalid data for customer");
            Dictionary<string, DriverData> drivers;
            if (!_Drivers.TryGetValue(customer, out drivers))
                _Drivers[customer] = drivers = new Dictionary<string, DriverData>();
            return drivers;
        }

        private HashSet<string> GroupOf(string customer, string driverGroup)
        {
            if (string.IsNullOrEmpty(driverGroup))
                throw new FaultException("invalid data for driver group");
            string key = customer + "\n" + driverGroup;
            HashSet<string> members;
            if (!_Groups.TryGetValue(key, out members))
                _Groups[key] = members = new HashSet<string>();
            return members;
        }
    }
}
