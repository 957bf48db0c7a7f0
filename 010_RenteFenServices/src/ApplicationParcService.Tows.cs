/*
 * Parc-database operations for tows, tow entry/exit records, sinisters with their maintenance
 * links, other expenses and bill profiles. Each call resolves a connection string with
 * SessionProcesses.GetConnectionStringForDatabase, using the caller's database id and the instance
 * fields _connDBList and _relationsBetweenDB. It then hands the work to ApplicationParcProcesses.
 * Read methods turn the returned Tow, Sinister, OtherExpense, Maintenance, TowInOut or BillProfile
 * objects into their I-prefixed counterparts with ObjectConverter, while most save methods pass
 * the I-prefixed objects straight through. Some methods catch and log every exception and return a
 * default value; the others let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_ToolsSLV;
using SL_Tools.Misc;

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        #region ITow
        /// <summary>
        /// Resolves the SolidParcDB connection for dbParc, loads the Tow matching VRN and converts
        /// it to ITow. There is no try/catch, so a failure while resolving the connection or
        /// querying reaches the caller.
        /// </summary>
        public ITow GetTowByVRN(string dbParc, string VRN)
        {
            Tow tow = null;
            // The two fields are passed by ref, so the resolver may fill or replace them; every
            // method in this class shares the same pair across calls on this instance.
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            tow = ApplicationParcProcesses.GetTowByVRN(connstrParc, VRN);

            return ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(tow);
        }

        /// <summary>
        /// Needs two connection strings for the same solidDatabaseId, one of type SolidDB and one
        /// of type SolidParcDB, and passes both to the process layer with listESSDataField
        /// unchanged. It returns string.Empty when either id argument is null or empty, or when an
        /// exception is caught and logged.
        /// </summary>
        public string GetTowId(string solidDatabaseId, string towIdentifier, List<int> listESSDataField)
        {
            string ret = string.Empty;
            try
            {
                // Both ids must be non-empty before any database work starts; otherwise ret stays
                // string.Empty.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towIdentifier))
                {
                    AppConnectionString connstrEnv = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    ret = ApplicationParcProcesses.GetTowId(connstrEnv, connstrParc, towIdentifier, listESSDataField);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type and method from the exception's TargetSite, then its
                // message and stack trace, and swallows the exception so the method returns its
                // default value.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Builds a new tow in memory and saves it, returning the string that SaveTowInDb returns.
        /// solidDatabaseId, vrn and code must be non-empty; identifiantParc is not checked. If a
        /// check fails, or an exception is caught and logged, the method returns string.Empty and
        /// nothing is saved.
        /// </summary>
        public string CreateTow(string solidDatabaseId, string vrn, string code, string identifiantParc)
        {
            string ret = string.Empty;
            ITow tow = null;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vrn) && !string.IsNullOrEmpty(code))
                {
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    tow = new ITow();

                    // Passes each text field through Misc.ControlStringLength with the length
                    // argument 14 for the VRN and 20 for the code and the parc identifier.
                    tow.VRN = Misc.ControlStringLength(vrn, 14);
                    tow.Code = Misc.ControlStringLength(code, 20);
                    tow.IdentifiantParc = Misc.ControlStringLength(identifiantParc, 20);

                    // DateTime.Now is read once and copied to AuditTimeStamp, so both fields hold
                    // the same value. A second read could differ by some ticks.
                    tow.BuildDate = DateTime.Now;
                    tow.AuditTimeStamp = tow.BuildDate;

                    // EntryDate and LeaveDate take the empty-value constants DATETIME and
                    // DATETIMEMAX from SL_ToolsSLV.Constants.EmptyValues rather than being left at
                    // their default.
                    tow.EntryDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
                    tow.LeaveDate = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;

                    ret = ApplicationParcProcesses.SaveTowInDb(connstrParc, tow);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Saves a caller-built tow without any field checks and without a try/catch. CreateTow
        /// uses this process call after it fills in the lengths and dates.
        /// </summary>
        public string SaveTowInDb(string dbParc, ITow tow)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveTowInDb(connstrParc, tow);
        }

        /// <summary>
        /// Saves a whole list of tows over one resolved connection and returns the list of strings
        /// that the process layer produces.
        /// </summary>
        public List<string> SaveTowListInDb(string dbParc, List<ITow> towLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveTowListInDb(connstrParc, towLst);
        }

        /// <summary>
        /// Like SaveTowListInDb, but propSavedLst is passed through so the process layer can limit
        /// which properties it writes.
        /// </summary>
        public List<string> SaveTowListOnlySpecifiedPropertiesInDb(string dbParc, List<ITow> towLst, List<string> propSavedLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveTowListOnlySpecifiedPropertiesInDb(connstrParc, towLst, propSavedLst);
        }

        /// <summary>
        /// Deletes the tow row first, then uses DeleteService to remove immobilizations, RCal
        /// material data, kilometer cost calculations and documents keyed by the same towId. The
        /// cleanup runs whatever the tow deletion returned. Only that first result is returned, so
        /// a true result says nothing about the four cleanup calls.
        /// </summary>
        public bool DeleteTowInDb(string dbParc, string towId)
        {
            bool ret = false;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.DeleteTowInDb(connstrParc, towId);

            // The using block disposes the DeleteService once the four deletions finish, even if
            // one of them throws.
            using (DeleteService delServ = new DeleteService())
            {
                delServ.DeleteImmobilization(dbParc, towId);
                delServ.DeleteRCalDatasMaterial(dbParc, towId);
                delServ.DeleteKilometerCostCalcul(dbParc, towId);
                delServ.DeleteDocumentByID_Target(dbParc, towId);
            }

            return ret;
        }

        /// <summary>
        /// Checks by VRN whether a tow already exists and returns the string reported by the
        /// process layer, not a bool.
        /// </summary>
        public string IsExistingTowInDb(string dbParc, string vrn)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.IsExistingTowInDb(connstrParc, vrn);
        }

        /// <summary>
        /// Same VRN check, but towId is passed so the process layer can leave the current tow out.
        /// This lets an edit keep its own VRN without counting as a duplicate.
        /// </summary>
        public bool IsExistingTowWithoutCurrentInDb(string dbParc, string vrn, string towId)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.IsExistingTowWithoutCurrentInDb(connstrParc, vrn, towId);
        }

        /// <summary>
        /// Returns the tow entry/exit records for one enterprise. An empty enterpriseId, a null or
        /// empty query result and a caught exception all give null, so callers get null rather than
        /// an empty list.
        /// </summary>
        public List<ITowInOut> GetAllITowInOutEnterpriseByEnterpriseID(string parcDB, string enterpriseId)
        {
            List<ITowInOut> ret = null;
            List<TowInOut> lst = null;
            try
            {
                if (!string.IsNullOrEmpty(enterpriseId))
                {
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, parcDB, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    lst = ApplicationParcProcesses.GetAllITowInOutEnterpriseByEnterpriseID(connstrParc, enterpriseId);
                }

                // Converts only a non-empty result; for example, zero records leaves ret null.
                if (lst != null && lst.Count > 0)
                {
                    ret = ObjectConverter.GetListObjectsOutListFromInList<ITowInOut, TowInOut>(lst);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Same as the enterprise lookup but filtered by TowId. An empty TowId returns null without
        /// touching the database.
        /// </summary>
        public List<ITowInOut> GetAllITowInOutEnterpriseByTowID(string parcDB, string TowId)
        {
            List<ITowInOut> ret = null;
            List<TowInOut> lst = null;
            try
            {
                if (!string.IsNullOrEmpty(TowId))
                {
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, parcDB, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    lst = ApplicationParcProcesses.GetAllTowInOutEnterpriseByTowID(connstrParc, TowId);
                }

                if (lst != null && lst.Count > 0)
                {
                    ret = ObjectConverter.GetListObjectsOutListFromInList<ITowInOut, TowInOut>(lst);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Loads every tow entry/exit record in the parc database with no id filter. Null still
        /// means no records or a logged exception.
        /// </summary>
        public List<ITowInOut> GetAllITowInOutEnterprise(string parcDB)
        {
            List<ITowInOut> ret = null;
            List<TowInOut> lst = null;
            try
            {
                AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, parcDB, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                lst = ApplicationParcProcesses.GetAllTowInOutEnterprise(connstrParc);

                if (lst != null && lst.Count > 0)
                {
                    ret = ObjectConverter.GetListObjectsOutListFromInList<ITowInOut, TowInOut>(lst);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Converts the records to TowInOut, saves them, and returns their PkId values in list
        /// order. It returns null when the input is null or empty, when the save reports false, or
        /// when an exception is caught and logged.
        /// </summary>
        public List<string> SaveListTowInOutEnterprise(string parcDB, List<ITowInOut> listITowInOut)
        {
            List<string> ret = null;
            try
            {
                bool saved = false;
                List<TowInOut> lst = null;
                if (listITowInOut != null && listITowInOut.Count > 0)
                {
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, parcDB, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    lst = ObjectConverter.GetListObjectsOutListFromInList<TowInOut, ITowInOut>(listITowInOut);
                    // lst is passed by ref, so the process layer can change or replace the list.
                    // The ids are read from lst after this call, so they reflect whatever the save
                    // left in it.
                    saved = ApplicationParcProcesses.SaveListTowInOutEnterprise(connstrParc, ref lst);
                }

                if (saved)
                {
                    if (lst != null && lst.Count > 0)
                    {
                        ret = new List<string>();
                        // For example, two saved records give a two-element list holding their
                        // PkId values in the same order as lst.
                        lst.ForEach(l => ret.Add(l.PkId));
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Converts the records and deletes them in one process call. It returns false for a null
        /// or empty input, or when an exception is caught and logged.
        /// </summary>
        public bool DeleteListTowInOutEnterprise(string parcDB, List<ITowInOut> listITowInOut)
        {
            bool ret = false;
            List<TowInOut> lst = null;
            try
            {
                if (listITowInOut != null && listITowInOut.Count > 0)
                {
                    AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, parcDB, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                    lst = ObjectConverter.GetListObjectsOutListFromInList<TowInOut, ITowInOut>(listITowInOut);
                    ret = ApplicationParcProcesses.DeleteListTowInOutEnterprise(connstrParc, lst);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Asks the process layer for an enterprise id for a tow at date dt, with
        /// id_FE_EnterpriseDefault passed along as a fallback argument. If listITowInOut is null or
        /// empty, null is passed instead of a converted list. There is no try/catch here.
        /// </summary>
        public string GetID_F_EnterpriseByTowIdAndDate(string dbParc, string idTow, DateTime dt, string id_FE_EnterpriseDefault, List<ITowInOut> listITowInOut)
        {
            List<TowInOut> lst = null;

            if (listITowInOut != null && listITowInOut.Count > 0)
            {
                // The conversion runs only when records were supplied; for example, an empty list
                // reaches the process layer as null.
                lst = ObjectConverter.GetListObjectsOutListFromInList<TowInOut, ITowInOut>(listITowInOut);
            }

            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetID_F_EnterpriseByTowIdAndDate(connstrParc, idTow, dt, id_FE_EnterpriseDefault, lst);
        }
        #endregion ITow

        #region ISinister
        /// <summary>
        /// Loads every sinister in the parc database and converts the Sinister list to ISinister.
        /// Like the other sinister methods, it has no guard and no try/catch.
        /// </summary>
        public List<ISinister> GetAllSinisterOfDb(string dbParc)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinisterOfDb(connstrParc);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Filters sinisters by a single hardware id, passed through unchecked.
        /// </summary>
        public List<ISinister> GetAllSinistersByIdHardwareOfDb(string dbParc, string id_hardware)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinistersByIdHardwareOfDb(connstrParc, id_hardware);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Filters sinisters by a list of hardware ids, so callers can fetch several pieces of
        /// hardware in one query.
        /// </summary>
        public List<ISinister> GetAllSinistersByIdHardwareListOfDb(string dbParc, List<string> idHardwareLst)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinistersByIdHardwareListOfDb(connstrParc, idHardwareLst);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Returns the sinisters between begin and end. Whether the bounds are inclusive is decided
        /// by the process layer, since this method only forwards them.
        /// </summary>
        public List<ISinister> GetAllSinisterInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinisterInPeriodOfDb(connstrParc, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Combines the period filter with one hardware id.
        /// </summary>
        public List<ISinister> GetAllSinisterByIdHardwareInPeriodOfDb(string dbParc, DateTime begin, DateTime end, string id_hardware)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinisterByIdHardwareInPeriodOfDb(connstrParc, begin, end, id_hardware);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Combines the period filter with a list of hardware ids.
        /// </summary>
        public List<ISinister> GetAllSinisterByIdHardwareListInPeriodOfDb(string dbParc, DateTime begin, DateTime end, List<string> idHardwareLst)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinisterByIdHardwareListInPeriodOfDb(connstrParc, begin, end, idHardwareLst);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Saves the ISinister without converting it, unlike the read methods, and returns the
        /// string from the process layer.
        /// </summary>
        public string SaveSinisterInDb(string dbParc, ISinister sinister)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveSinisterInDb(connstrParc, sinister);
        }

        /// <summary>
        /// Saves a list of sinisters over one connection and returns the strings produced by the
        /// process layer.
        /// </summary>
        public List<string> SaveSinisterListInDb(string dbParc, List<ISinister> sinisterLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveSinisterListInDb(connstrParc, sinisterLst);
        }

        /// <summary>
        /// Deletes the given sinister objects and returns the process layer's bool.
        /// </summary>
        public bool DeleteSinisterListInDb(string dbParc, List<ISinister> sinisterLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteSinisterListInDb(connstrParc, sinisterLst);
        }

        /// <summary>
        /// Deletes one sinister by id. Maintenance links are removed by a separate call,
        /// DeleteSinisterMaintenancesLinksInDb.
        /// </summary>
        public bool DeleteSinisterInDb(string dbParc, string sinisterId)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteSinisterInDb(connstrParc, sinisterId);
        }

        /// <summary>
        /// Looks up the sinister linked to one maintenance id and converts the single result with
        /// GetOutObjectFromInObject.
        /// </summary>
        public ISinister GetSinisterOfMaintenanceById(string dbParc, string maintId)
        {
            Sinister ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetSinisterOfMaintenanceById(connstrParc, maintId);

            return ObjectConverter.GetOutObjectFromInObject<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// List form of the maintenance-to-sinister lookup, taking several maintenance ids.
        /// </summary>
        public List<ISinister> GetAllSinisterOfMaintenanceByIdList(string dbParc, List<string> maintIdLst)
        {
            List<Sinister> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinisterOfMaintenanceByIdList(connstrParc, maintIdLst);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(ret);
        }

        /// <summary>
        /// Works in the opposite direction: it returns the maintenances linked to one sinister,
        /// converted from Maintenance to IMaintenance.
        /// </summary>
        public List<IMaintenance> GetAllSinistersMaintenanceBySinisterIdOfDb(string dbParc, string sinisterId)
        {
            List<Maintenance> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinistersMaintenanceBySinisterIdOfDb(connstrParc, sinisterId);

            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(ret);
        }

        /// <summary>
        /// Same as the single-sinister maintenance lookup, for a list of sinister ids.
        /// </summary>
        public List<IMaintenance> GetAllSinistersMaintenanceBySinisterIdListOfDb(string dbParc, List<string> sinisterIdLst)
        {
            List<Maintenance> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllSinistersMaintenanceBySinisterIdListOfDb(connstrParc, sinisterIdLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(ret);
        }

        /// <summary>
        /// Saves sinister-to-maintenance link objects as given and returns the strings produced by
        /// the process layer.
        /// </summary>
        public List<string> SaveSinisterMaintenancesLinksInDb(string dbParc, List<ISinisterMaintenancesLinks> maintSinisterLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveSinisterMaintenancesLinksInDb(connstrParc, maintSinisterLst);
        }

        /// <summary>
        /// Deletes the maintenance links of one sinister by its id. The sinister record itself is
        /// not deleted here.
        /// </summary>
        public bool DeleteSinisterMaintenancesLinksInDb(string dbParc, string sinisterId)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteSinisterMaintenancesLinksInDb(connstrParc, sinisterId);
        }
        #endregion ISinister

        #region IOtherExpenses
        /// <summary>
        /// Loads all other expenses. The process layer returns OtherExpense objects, which are
        /// converted to IOtherExpenses.
        /// </summary>
        public List<IOtherExpenses> GetAllOtherExpensesOfDb(string dbParc)
        {
            List<OtherExpense> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllOtherExpensesOfDb(connstrParc);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherExpenses, OtherExpense>(ret);
        }

        /// <summary>
        /// Filters other expenses by a list of material ids.
        /// </summary>
        public List<IOtherExpenses> GetAllOtherExpensesFromMaterialIdListOfDb(string dbParc, List<string> idLst)
        {
            List<OtherExpense> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllOtherExpensesFromMaterialIdListOfDb(connstrParc, idLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherExpenses, OtherExpense>(ret);
        }

        /// <summary>
        /// Saves one IOtherExpenses object without converting it and returns the process layer's
        /// string.
        /// </summary>
        public string SaveOtherExpenseInDb(string dbParc, IOtherExpenses otherExpense)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveOtherExpenseInDb(connstrParc, otherExpense);
        }

        /// <summary>
        /// Saves a list of other expenses over one resolved connection.
        /// </summary>
        public List<string> SaveOtherExpensesListInDb(string dbParc, List<IOtherExpenses> otherExpenseLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveOtherExpensesListInDb(connstrParc, otherExpenseLst);
        }

        /// <summary>
        /// Deletes the given expense objects as a list.
        /// </summary>
        public bool DeleteOtherExpenseListInDb(string dbParc, List<IOtherExpenses> otherExpenseLst)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteOtherExpenseListInDb(connstrParc, otherExpenseLst);
        }

        /// <summary>
        /// Deletes one expense by its id.
        /// </summary>
        public bool DeleteOtherExpenseInDb(string dbParc, string otherExpenseId)
        {
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteOtherExpenseInDb(connstrParc, otherExpenseId);
        }
        #endregion IOtherExpenses

        #region IBillProfile
        /// <summary>
        /// Loads all bill profiles and converts them from BillProfile to IBillProfile.
        /// </summary>
        public List<IBillProfile> GetAllBillProfileOfDb(string dbParc)
        {
            List<BillProfile> ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetAllBillProfileOfDb(connstrParc);

            return ObjectConverter.GetListObjectsOutListFromInList<IBillProfile, BillProfile>(ret);
        }

        /// <summary>
        /// Fetches a single bill profile by id and converts it with GetOutObjectFromInObject; there
        /// is no try/catch.
        /// </summary>
        public IBillProfile GetBillProfileById(string dbParc, string billProfileId)
        {
            BillProfile ret = null;
            AppConnectionString connstrParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ret = ApplicationParcProcesses.GetBillProfileById(connstrParc, billProfileId);

            return ObjectConverter.GetOutObjectFromInObject<IBillProfile, BillProfile>(ret);
        }
        #endregion IBillProfile
    }
}
