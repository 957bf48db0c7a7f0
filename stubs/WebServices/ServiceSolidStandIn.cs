// Stand-in for: the ServiceSolid SOAP web service of the software maker (ServiceSolid.asmx:
// installation ids, registration, distributor, contract end, user history, actions, update
// versions), reached through SL_WebServices.WebServiceSolidClient. Values go both ways encrypted
// with the product's own SL_Tools.Crypto.TripleDESTools, fields joined by "$;$", as the client
// does. It knows only what it is given: licences (serial number, product code, number of
// updates, contract end), distributors, queued actions, update versions and SaaS users. GetId
// hands out one installation id per serial, product and computer; Register accepts a
// registration of a known installation from the same computer and RegisterIsOk confirms it;
// AddUserHistory keeps (or updates) the history records it is sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SL_Tools.Crypto;
using SL_WebServices.ServiceReferenceSolid;

namespace StandIn.WebServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, Namespace = "http://www.vendor.example/webservices/")]
    public class ServiceSolidStandIn : StandInBase, ServiceSolidSoap
    {
        private const string SEPFIELDS = "$;$";

        public class Licence { public int SerialNumber; public string ProductCode; public int NumUpdate; public DateTime ContractEnd; }
        public class Installation { public string WSId; public int SerialNumber; public string ProductCode; public string Idpc; public bool ManageSaaS; }
        public class Registration { public string RegisterWId; public string WSId; public UIT_Register Register; public string PcName; public bool Confirmed; }
        public class UserHistory { public string Id; public string WSId; public string UserName; public int Module; public string Record; public DateTime DateClosed; public int Version; }
        public class SaaSUser { public int SerialNumber; public string UserName; public string ActiveDirectoryLogin; public string Password; public string Info; }

        public readonly List<Licence> Licences = new List<Licence>();
        public readonly List<Installation> Installations = new List<Installation>();
        public readonly List<Registration> Registrations = new List<Registration>();
        public readonly List<UserHistory> Histories = new List<UserHistory>();
        public readonly List<SaaSUser> SaaSUsers = new List<SaaSUser>();
        public readonly Dictionary<int, T_DistributorW> Distributors = new Dictionary<int, T_DistributorW>();
        /// <summary>Actions waiting for an installation: action number and its data.</summary>
        public readonly Dictionary<string, List<KeyValuePair<int, string>>> Actions = new Dictionary<string, List<KeyValuePair<int, string>>>();
        /// <summary>Last version of a product type: number, label, date.</summary>
        public readonly Dictionary<int, Tuple<int, string, DateTime>> UpdateVersions = new Dictionary<int, Tuple<int, string, DateTime>>();

        public string HelloWorld()
        {
            return "Hello World";
        }

        public string GetId(string value1, string value2, string value3, bool value4)
        {
            int serial = ToInt(TripleDESTools.Decrypt(value1));
            string productCode = TripleDESTools.Decrypt(value2);
            string idpc = TripleDESTools.Decrypt(value3);
            if (!Licences.Any(l => l.SerialNumber == serial && l.ProductCode == productCode))
                return string.Empty;
            Installation installation = Installations.FirstOrDefault(i => i.SerialNumber == serial && i.ProductCode == productCode && i.Idpc == idpc);
            if (installation == null)
            {
                installation = new Installation { WSId = Guid.NewGuid().ToString("N"), SerialNumber = serial, ProductCode = productCode, Idpc = idpc };
                Installations.Add(installation);
            }
            installation.ManageSaaS = value4;
            return installation.WSId;
        }

        public string Register(string value1, UIT_Register value2, string value3, string value4, string value5)
        {
            Installation installation = InstallationOf(value1);
            if (installation == null || value2 == null || installation.Idpc != TripleDESTools.Decrypt(value3))
                return TripleDESTools.Encrypt("1");
            Licence licence = LicenceOf(installation.SerialNumber);
            Registration registration = new Registration { RegisterWId = Guid.NewGuid().ToString("N"), WSId = value1, Register = value2, PcName = TripleDESTools.Decrypt(value4) };
            Registrations.Add(registration);
            return TripleDESTools.Encrypt(string.Join(SEPFIELDS, "0", licence.NumUpdate.ToString(), installation.SerialNumber.ToString(),
                DateTime.Now.ToString("ddMMyyyy"), registration.RegisterWId));
        }

        public void RegisterIsOk(string value1, string value2)
        {
            Registration registration = Registrations.FirstOrDefault(r => r.RegisterWId == value1);
            Installation installation = registration == null ? null : InstallationOf(registration.WSId);
            if (installation == null || installation.SerialNumber.ToString() != value2)
                throw new FaultException("unknown registration");
            registration.Confirmed = true;
        }

        public T_DistributorW GetDistributorInformations(string value1, string value2)
        {
            Installation installation = InstallationOf(value1, value2);
            T_DistributorW distributor;
            return installation != null && Distributors.TryGetValue(installation.SerialNumber, out distributor) ? distributor : null;
        }

        public DateTime GetInfoDTFC(string value1, string value2)
        {
            Installation installation = InstallationOf(value1, value2);
            return installation == null ? DateTime.MinValue : LicenceOf(installation.SerialNumber).ContractEnd;
        }

        public string AddUserHistory(string value1, string value11, string value2, int value3, string value4, string value5, DateTime value6, int value7)
        {
            if (InstallationOf(value1, value5) == null)
                return string.Empty;
            UserHistory history = Histories.FirstOrDefault(h => h.Id == value11 && h.WSId == value1);
            if (history == null)
                Histories.Add(history = new UserHistory { Id = Guid.NewGuid().ToString("N"), WSId = value1 });
            history.UserName = TripleDESTools.Decrypt(value2);
            history.Module = value3;
            history.Record = string.IsNullOrEmpty(value4) ? string.Empty : TripleDESTools.Decrypt(value4);
            history.DateClosed = value6;
            history.Version = value7;
            return history.Id;
        }

        public string USoftwareOk(string value1, string value2, bool value3)
        {
            throw new FaultException("operation not served by this stand-in: USoftwareOk");
        }

        public string GetActions(string value1)
        {
            List<KeyValuePair<int, string>> actions;
            if (!Actions.TryGetValue(value1 ?? string.Empty, out actions) || actions.Count == 0)
                return string.Empty;
            return TripleDESTools.Encrypt(string.Join(SEPFIELDS, actions.Select(a => a.Key.ToString())));
        }

        public string GetActionsDatas(string value1)
        {
            List<KeyValuePair<int, string>> actions;
            if (!Actions.TryGetValue(value1 ?? string.Empty, out actions) || actions.Count == 0)
                return string.Empty;
            return TripleDESTools.Encrypt(string.Join(SEPFIELDS, actions.Select(a => a.Value)));
        }

        public string GetUpdateVersionData(string value1)
        {
            Tuple<int, string, DateTime> version;
            if (!UpdateVersions.TryGetValue(ToInt(TripleDESTools.Decrypt(value1)), out version))
                return TripleDESTools.Encrypt(string.Join(SEPFIELDS, "False", "0", "", ""));
            return TripleDESTools.Encrypt(string.Join(SEPFIELDS, "True", version.Item1.ToString(), version.Item2, version.Item3.ToString("ddMMyyyy")));
        }

        public string GetTSaaSInfoUsersWFromSerialNumberAndUser(string value1, int value2, string value3, string value4, string value5)
        {
            Installation installation = InstallationOf(value1);
            SaaSUser user = SaaSUsers.FirstOrDefault(u => u.SerialNumber == value2 && installation != null && installation.SerialNumber == value2
                && (u.UserName == value3 || (!string.IsNullOrEmpty(value4) && u.ActiveDirectoryLogin == value4)) && u.Password == value5);
            return user == null ? string.Empty : user.Info;
        }

        private Installation InstallationOf(string wsId)
        {
            return Installations.FirstOrDefault(i => i.WSId == wsId);
        }

        /// <summary>The installation of that id whose serial number is the one sent (encrypted).</summary>
        private Installation InstallationOf(string wsId, string serialEncrypted)
        {
            Installation installation = InstallationOf(wsId);
            return installation != null && installation.SerialNumber == ToInt(TripleDESTools.Decrypt(serialEncrypted)) ? installation : null;
        }

        private Licence LicenceOf(int serialNumber)
        {
            return Licences.First(l => l.SerialNumber == serialNumber);
        }

        private static int ToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }
}
