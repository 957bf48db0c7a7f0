/*
 * Exposes version, registration, distributor, update, user-history and information-file operations
 * by forwarding each call unchanged to one VersionProcesses object shared by all instances. The
 * private property creates that object on first use, and Dispose releases it; after that, the next
 * call from any instance creates a new one. No method here catches exceptions, converts results or
 * checks arguments, so all behaviour and errors come from VersionProcesses.
 */
using Solid.Tools.Logs;
using SL_ContractServices.Contracts;
using SL_Exception;
using SL_IContainers.IObjects;
using SL_Processes.Processes;
using SL_WebServices;
using QualaZo.IObjects;
using System;
using System.Collections.Generic;

namespace SL_Services.Services
{
    [ExceptionBehavior]
    public class VersionService : IVersionService, IDisposable
    {
        /// <summary>
        /// Static, so every instance uses the same object; it stays null until first access and
        /// again after any Dispose.
        /// </summary>
        private static VersionProcesses _VersionProcesses = null;
        private static VersionProcesses VersionProcesses
        {
            get
            {
                if (_VersionProcesses == null)
                {
                    _VersionProcesses = new VersionProcesses();
                }

                return _VersionProcesses;
            }
        }

        /// <summary>
        /// Releases the shared object whatever other instances are still alive; a second call finds
        /// it null and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_VersionProcesses != null)
            {
                _VersionProcesses.Dispose();
                _VersionProcesses = null;
            }
        }

        /// <summary>
        /// Arguments reach VersionProcesses.GetId in the same order, and its string is returned
        /// without any check.
        /// </summary>
        public string GetId(int serialNumber, string productCode, string idpc, bool manageSaaS)
        {
            return VersionProcesses.GetId(serialNumber, productCode, idpc, manageSaaS);
        }

        /// <summary>
        /// Like every method below, a one-line pass-through: the WSId, the register object and the
        /// serial values reach VersionProcesses untouched.
        /// </summary>
        public ITRegisterResult RegisterByInternet(string WSId, ITRegister iT_RegisterSrc, string pcName, int actualNumUpdate, string idpc, int currentNumSerial)
        {
            return VersionProcesses.RegisterByInternet(WSId, iT_RegisterSrc, pcName, actualNumUpdate, idpc, currentNumSerial);
        }

        public void WebRegisterIsOk(string tRegisterWId, string serialNumber)
        {
            VersionProcesses.WebRegisterIsOk(tRegisterWId, serialNumber);
        }

        public IDistributorInfos GetDistributorInformations(string WSId, int serialNumber)
        {
            return VersionProcesses.GetDistributorInformations(WSId, serialNumber);
        }

        public DateTime GetDtFinContrat(string WSId, int serialNumber)
        {
            return VersionProcesses.GetDtFinContrat(WSId, serialNumber);
        }

        public string AddUserHistory(string WSId, string userHistoryId, string userName, int eUserHistoryModules, string historyRecord, int serialNumber, DateTime dateClosed, int versionUsed)
        {
            return VersionProcesses.AddUserHistory(WSId, userHistoryId, userName, eUserHistoryModules, historyRecord, serialNumber, dateClosed, versionUsed);
        }

        public bool WebServiceExists()
        {
            return VersionProcesses.WebServiceExists();
        }

        public List<int> GetListWebActions(string WSId)
        {
            return VersionProcesses.GetListWebActions(WSId);
        }

        public List<string> GetListWebActionsDatas(string WSId)
        {
            return VersionProcesses.GetListWebActionsDatas(WSId);
        }

        public int GetLastUpdateVersion(int webServiceProductType)
        {
            return VersionProcesses.GetLastUpdateVersion(webServiceProductType);
        }

        public DateTime GetDtLastUpdate(int webServiceProductType)
        {
            return VersionProcesses.GetDtLastUpdate(webServiceProductType);
        }

        public string GetLastUpdateVersionLabel(int webServiceProductType)
        {
            return VersionProcesses.GetLastUpdateVersionLabel(webServiceProductType);
        }

        /// <summary>
        /// Differs from LoadInformationFile only by the extra httpLink argument it forwards; what
        /// happens to the file is decided by VersionProcesses.
        /// </summary>
        public Informations LoadInformationFileReload(string filename, string httpLink)
        {
            return VersionProcesses.LoadInformationFileReload(filename, httpLink);
        }

        public Informations LoadInformationFile(string filename)
        {
            return VersionProcesses.LoadInformationFile(filename);
        }

        /// <summary>
        /// Returns nothing, so a failed save can show up here only as an exception from
        /// VersionProcesses.
        /// </summary>
        public void SaveInformationsFile(Informations informations, string filename)
        {
            VersionProcesses.SaveInformationsFile(informations, filename);
        }

        /// <summary>
        /// Forwards pswd0 along with the user and login names exactly as received.
        /// </summary>
        public string GetTSaaSInfoUsersWFromSerialNumberAndUser(string WSId, int serialNumber2, string userName, string activeDirectoryLogin, string pswd0)
        {
            return VersionProcesses.GetTSaaSInfoUsersWFromSerialNumberAndUser(WSId, serialNumber2, userName, activeDirectoryLogin, pswd0);
        }
    }
}
