/*
 * Serves stock-side parc data (article movements, maintenance cause types, article equality
 * references, glossary entries, storage areas, article storage areas and inventories) through
 * methods that each take a database name. Each data method turns that name into an
 * AppConnectionString with SessionProcesses.GetConnectionStringForDatabase, unless an
 * empty-argument guard returns first. It passes the static _connDBList and _relationsBetweenDB by
 * reference, so anything the resolver stores in them is kept for later calls by every instance.
 * The connection and remaining arguments then go to the matching ApplicationParcProcesses method,
 * and entity rows are converted to their interface types with ObjectConverter. The storage-area,
 * article-storage-area and inventory readers catch and log exceptions and return null.
 */
using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using MisaFen.IObjects;
using SoltaRix.Objects;
using System.Data.SqlClient;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Tools.Conversion;
using SL_Exception;

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IDisposable, IApplicationParcService
    {
        #region Initialize Connection String

        /// <summary>
        /// Static, so a single value is shared by every instance of the service; it starts null.
        /// </summary>
        private static AppConnectionString _connStr = null;

        #endregion

        #region implement interface members

        #region ApplicationParcProcesses

        /// <summary>
        /// Static and shared by all instances; Dispose disposes it and resets it to null, so
        /// disposing any one service releases it for every other service too.
        /// </summary>
        private static ApplicationParcProcesses _appParcProc = null;

        #endregion

        #region SessionProcesses

        private static SL_Processes.Processes.SessionProcesses _sessionProc = null;

        #endregion

        #region ArticleMoving

        /// <summary>
        /// List of string/AppConnectionString pairs handed by reference to the resolver on every
        /// data call; because it is static and passed with ref, a list the resolver assigns here
        /// replaces the field for the whole process, not just for this call.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// String pairs given by reference to the resolver alongside _connDBList; both fields start
        /// null, so the first resolution in the process receives null references for them.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        /// <summary>
        /// Resolves dbParc to a SolidParcDB connection, fetches the RArticleMoving rows for the ids
        /// in thirdIdLst and converts each row to IRArticleMoving; no argument is checked here, so
        /// null or empty input is passed straight to the resolver and the process layer.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByThirdIdListOfDb(string dbParc, List<string> thirdIdLst)
        {
            List<RArticleMoving> rowsArtMov = null;
            // The connection type argument is SolidParcDB in every call in this class, so all
            // these methods address the parc database named by dbParc, with MyConnectionString
            // supplied alongside it.
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowsArtMov = ApplicationParcProcesses.GetAllArticleMovingByThirdIdListOfDb(appConnStr, thirdIdLst);
            // The converter receives the process result as is; whatever it gets, including null or
            // an empty list, decides what the caller sees.
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(rowsArtMov);
        }
        /// <summary>
        /// Same steps as the third-id lookup, except the id list is passed to the article-based
        /// process query.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdListOfDb(string dbParc, List<string> articleIdLst)
        {
            List<RArticleMoving> rowsArtMov = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowsArtMov = ApplicationParcProcesses.GetAllArticleMovingByArticleIdListOfDb(appConnStr, articleIdLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(rowsArtMov);
        }
        /// <summary>
        /// Same steps again, with the ids sent to the maintenance-based query; the result type is
        /// still IRArticleMoving.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdListOfDb(string dbParc, List<string> maintenanceIdLst)
        {
            List<RArticleMoving> rowsArtMov = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowsArtMov = ApplicationParcProcesses.GetAllArticleMovingByMaintenanceIdListOfDb(appConnStr, maintenanceIdLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(rowsArtMov);
        }
        /// <summary>
        /// Same resolve, query and convert sequence, filtered by the ids in mechanicianIdLst.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMechanicianIdListOfDb(string dbParc, List<string> mechanicianIdLst)
        {
            List<RArticleMoving> rowsArtMov = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowsArtMov = ApplicationParcProcesses.GetAllArticleMovingByMechanicianIdListOfDb(appConnStr, mechanicianIdLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(rowsArtMov);
        }

        /// <summary>
        /// Same resolve, query and convert sequence, filtered by the ids in materialIdLst.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaterialIdListOfDb(string dbParc, List<string> materialIdLst)
        {
            List<RArticleMoving> rowsArtMov = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowsArtMov = ApplicationParcProcesses.GetAllArticleMovingByMaterialIdListOfDb(appConnStr, materialIdLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(rowsArtMov);
        }

        /// <summary>
        /// Single-row variant: fetches one RArticleMoving by artMovId and converts it with
        /// GetOutObjectFromInObject instead of the list converter.
        /// </summary>
        public IRArticleMoving GetArticleMovingByIdOfDb(string dbParc, string artMovId)
        {
            RArticleMoving rowArtMov = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rowArtMov = ApplicationParcProcesses.GetArticleMovingByIdOfDb(appConnStr, artMovId);
            return ObjectConverter.GetOutObjectFromInObject<IRArticleMoving, RArticleMoving>(rowArtMov);
        }

        /// <summary>
        /// Passes the interface object straight to the process layer without converting it, and
        /// returns that layer's string result unchanged.
        /// </summary>
        public string SaveArticleMovingInDb(string dbParc, IRArticleMoving articleMov)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
           return ApplicationParcProcesses.SaveArticleMovingInDb(appConnStr, articleMov);
        }

        /// <summary>
        /// Batch save; returns the process layer's list of strings as is, with no checks here for a
        /// null or empty input list.
        /// </summary>
        public List<string> SaveArticleMovingListInDb(string dbParc, List<IRArticleMoving> articleMovLst)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveArticleMovingListInDb(appConnStr, articleMovLst);
        }

        /// <summary>
        /// Deletes by id and returns the process layer's boolean unchanged.
        /// </summary>
        public bool DeleteArticleMovingInDb(string dbParc, string artMovId)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteArticleMovingInDb(appConnStr, artMovId);
        }

        /// <summary>
        /// Batch delete of full objects rather than ids; the boolean comes straight from the
        /// process layer.
        /// </summary>
        public bool DeleteArticleMovingListInDb(string dbParc, List<IRArticleMoving> articleMovDeletedLst)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteArticleMovingListInDb(appConnStr, articleMovDeletedLst);
        }

        /// <summary>
        /// Checks whether movements exist for articleId relative to fStoreId, but only once all
        /// three arguments are non-empty; if any is missing, no connection is resolved and the
        /// answer is false.
        /// </summary>
        public bool IsHaveArticleMovingWithoutStoreId(string dbParc, string articleId, string fStoreId)
        {
            bool result = false;
            // Example: dbParc "A", articleId "7" and fStoreId "" fail this test, so the method
            // returns the initial false without any database access.
            if (!string.IsNullOrEmpty(dbParc) && !string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(fStoreId))
            {
                AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                result = ApplicationParcProcesses.IsHaveArticleMovingWithoutStoreId(appConnStr, articleId, fStoreId);
            }
            return result;
        }

        #endregion

        #region MaintenanceCauseType

        /// <summary>
        /// Reads every maintenance cause type of the parc database and converts the
        /// PMaintenanceCauseType rows to IPMaintenanceCauseType.
        /// </summary>
        public List<IPMaintenanceCauseType> GetAllMaintenanceCauseTypeOfDb(string dbParc)
        {
            List<PMaintenanceCauseType> rows = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllMaintenanceCauseTypeOfDb(appConnStr);
            return ObjectConverter.GetListObjectsOutListFromInList<IPMaintenanceCauseType, PMaintenanceCauseType>(rows);
        }

        /// <summary>
        /// Same as the full read, except sinisterCause is forwarded so the process layer can
        /// restrict the rows by that flag.
        /// </summary>
        public List<IPMaintenanceCauseType> GetAllMaintenanceCauseTypeOfSinisterDb(string dbParc, bool sinisterCause)
        {
            List<PMaintenanceCauseType> rows = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllMaintenanceCauseTypeOfSinisterDb(appConnStr, sinisterCause);
            return ObjectConverter.GetListObjectsOutListFromInList<IPMaintenanceCauseType, PMaintenanceCauseType>(rows);
        }

        /// <summary>
        /// Fetches one cause type by maintCauseId and converts it with the single-object converter.
        /// </summary>
        public IPMaintenanceCauseType GetMaintenanceCauseTypeByIdOfDb(string dbParc, string maintCauseId)
        {
            PMaintenanceCauseType row = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            row = ApplicationParcProcesses.GetMaintenanceCauseTypeByIdOfDb(appConnStr, maintCauseId);
            return ObjectConverter.GetOutObjectFromInObject<IPMaintenanceCauseType, PMaintenanceCauseType>(row);
        }

        /// <summary>
        /// Saves the cause type as given and returns the process layer's string result unchanged.
        /// </summary>
        public string SaveMaintenanceCauseTypeInDb(string dbParc, IPMaintenanceCauseType maintCause)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveMaintenanceCauseTypeInDb(appConnStr, maintCause);
        }

        /// <summary>
        /// Deletes by idMaintCause; the boolean comes straight from the process layer.
        /// </summary>
        public bool DeleteMaintenanceCauseTypeInDb(string dbParc, string idMaintCause)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteMaintenanceCauseTypeInDb(appConnStr, idMaintCause);
        }

        #endregion

        #region ArticleEqualityReference

        /// <summary>
        /// Reads every article equality reference and converts CArticleEqualityReference rows to
        /// ICArticleEqualityReference.
        /// </summary>
        public List<ICArticleEqualityReference> GetAllArticleEqualityReferenceOfDb(string dbParc)
        {
            List<CArticleEqualityReference> rows = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllArticleEqualityReferenceOfDb(appConnStr);
            return ObjectConverter.GetListObjectsOutListFromInList<ICArticleEqualityReference, CArticleEqualityReference>(rows);
        }

        /// <summary>
        /// Filtered read: idArticle and fStoreId are forwarded unchecked, so empty values reach the
        /// process query as they are.
        /// </summary>
        public List<ICArticleEqualityReference> GetAllArticleEqualityReferenceByArticleIdAndStoreIdOfDb(string dbParc, string idArticle, string fStoreId)
        {
            List<CArticleEqualityReference> rows = null;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllArticleEqualityReferenceByArticleIdAndStoreIdOfDb(appConnStr, idArticle, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<ICArticleEqualityReference, CArticleEqualityReference>(rows);
        }

        /// <summary>
        /// Single save; returns the process layer's string unchanged.
        /// </summary>
        public string SaveArticleEqualityReferenceInDb(string dbParc, ICArticleEqualityReference articleEqual)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveArticleEqualityReferenceInDb(appConnStr, articleEqual);
        }

        /// <summary>
        /// Batch save; returns one list of strings from the process layer.
        /// </summary>
        public List<string> SaveArticleEqualityReferenceListInDb(string dbParc, List<ICArticleEqualityReference> articleEqualLst)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveArticleEqualityReferenceListInDb(appConnStr, articleEqualLst);
        }

        /// <summary>
        /// Deletes one equality reference by its id.
        /// </summary>
        public bool DeleteArticleEqualityReferenceInDb(string dbParc, string articleEqualId)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteArticleEqualityReferenceInDb(appConnStr, articleEqualId);
        }

        /// <summary>
        /// Batch delete that takes the full objects; the process layer's boolean is returned as is.
        /// </summary>
        public bool DeleteArticleEqualityReferenceListInDb(string dbParc, List<ICArticleEqualityReference> articleEqualDeletedLst)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteArticleEqualityReferenceListInDb(appConnStr, articleEqualDeletedLst);
        }

        #endregion

        #region GlossaryParc

        /// <summary>
        /// Reads all glossary entries and converts GlossaryParc rows to IGlossaryParc.
        /// </summary>
        public List<IGlossaryParc> GetAllGlossaryParcOfDb(string dbParc)
        {
            // The empty list created here is overwritten by the process result on the next
            // statement, so the value returned depends only on that result.
            List<GlossaryParc> rows = new List<GlossaryParc>();
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllGlossaryParcOfDb(appConnStr);
            return ObjectConverter.GetListObjectsOutListFromInList<IGlossaryParc, GlossaryParc>(rows);
        }

        /// <summary>
        /// eGlossaryParc is a raw byte forwarded unchanged to choose which glossary entries are
        /// returned.
        /// </summary>
        public List<IGlossaryParc> GetGlossaryParcByTypeOfDb(string dbParc, byte eGlossaryParc)
        {
            List<GlossaryParc> rows = new List<GlossaryParc>();
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetGlossaryParcByTypeOfDb(appConnStr, eGlossaryParc);
            return ObjectConverter.GetListObjectsOutListFromInList<IGlossaryParc, GlossaryParc>(rows);
        }

        /// <summary>
        /// Combines a libelle search string with the same byte type selector; both go to the
        /// process layer unchecked.
        /// </summary>
        public List<IGlossaryParc> GetAllGlossaryParcBySearchLibelleAndEnumTypeOfDb(string dbParc, string libelle, byte eGlossaryParc)
        {
            List<GlossaryParc> rows = new List<GlossaryParc>();
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            rows = ApplicationParcProcesses.GetAllGlossaryParcBySearchLibelleAndEnumTypeOfDb(appConnStr, libelle, eGlossaryParc);
            return ObjectConverter.GetListObjectsOutListFromInList<IGlossaryParc, GlossaryParc>(rows);
        }

        /// <summary>
        /// Saves one glossary entry and returns the process layer's string unchanged.
        /// </summary>
        public string SaveGlossaryParcInDb(string dbParc, IGlossaryParc glossaryParc)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveGlossaryParcInDb(appConnStr, glossaryParc);
        }


        /// <summary>
        /// Deletes by passing a single IGlossaryParc object, not an id, to the process layer.
        /// </summary>
        public bool DeleteGlossaryParcInDb(string dbParc, IGlossaryParc listGlossary)
        {
            // The initial false is always replaced by the process result, since no branch skips
            // the call.
            bool result = false;
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            result = ApplicationParcProcesses.DeleteGlossaryParcInDb(appConnStr, listGlossary);
            return result;

        }
        #endregion

        #region StorageAreas
        /// <summary>
        /// Returns the storage areas of a store as IStorageAreas, or null in three cases: fStoreId
        /// null or empty, the process returns null or no rows, or any exception is thrown and
        /// logged.
        /// </summary>
        public List<IStorageAreas> GetAllStorageAeraByStoreId(string dbParc, string fStoreId)
        {
            List<IStorageAreas> lst = null;
            List<StorageAreas> rows = null;
            try
            {
                // The connection is resolved before fStoreId is checked, so a resolver failure is
                // caught and logged even when the store id is empty.
                AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    rows = BriveVan.Processes.ApplicationParcProcesses.GetAllStorageAeraByStoreId(appConnStr, fStoreId);
                    if (rows != null && rows.Count > 0)
                    {
                        // Conversion runs only for a non-empty result, so callers never get an
                        // empty list from this method; they get null instead.
                        lst = ObjectConverter.GetListObjectsOutListFromInList<IStorageAreas, StorageAreas>(rows);
                    }
                }
            }
            catch (Exception ex) { Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"+ ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            // Example: a store with zero areas yields rows.Count == 0, the branch is skipped and
            // null is returned, the same as after a logged exception.
            return lst;
        }

        /// <summary>
        /// Saves one storage area and returns the process layer's string; exceptions are not caught
        /// here, unlike in the read above.
        /// </summary>
        public string SaveIStorageAreasOfDb(string dbParc, IStorageAreas iStorageAreas)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return BriveVan.Processes.ApplicationParcProcesses.SaveIStorageAreasOfDb(appConnStr, iStorageAreas);
        }

        /// <summary>
        /// Deletes a list of storage areas and returns the process layer's boolean unchanged.
        /// </summary>
        public bool DeleteListIStorageAreasOfDb(string dbParc, List<IStorageAreas> listIStorageAreas)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return BriveVan.Processes.ApplicationParcProcesses.DeleteListIStorageAreasOfDb(appConnStr, listIStorageAreas);
        }
        #endregion

        #region ArticleStorageAreas
        /// <summary>
        /// Reads article storage areas for an article and store; unlike the storage-area read,
        /// there is no guard on empty ids, so they reach the query as given.
        /// </summary>
        public List<ICArticleStorageAreas> GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(string dbParc, string articleId, string fStoreId)
        {
            List<ICArticleStorageAreas> lst = null;
            List<CArticleStorageAreas> rows = null;
            try
            {
                AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                rows = BriveVan.Processes.ApplicationParcProcesses.GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(appConnStr, articleId, fStoreId);
                if (rows != null && rows.Count > 0)
                {
                    // As in the other guarded readers, empty results and caught exceptions both
                    // leave lst null.
                    lst = ObjectConverter.GetListObjectsOutListFromInList<ICArticleStorageAreas, CArticleStorageAreas>(rows);
                }
            }
            catch (Exception ex) { Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            // Callers must treat null as "nothing found or failed", since an empty list is never
            // returned.
            return lst;
        }

        /// <summary>
        /// Saves one article storage area and returns the process layer's string result.
        /// </summary>
        public string SaveICArticleStorageAreasOfDb(string dbParc, ICArticleStorageAreas iCArticleStorageAreas)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return BriveVan.Processes.ApplicationParcProcesses.SaveICArticleStorageAreasOfDb(appConnStr, iCArticleStorageAreas);
        }

        /// <summary>
        /// Deletes a list of article storage areas; the boolean comes straight from the process
        /// layer.
        /// </summary>
        public bool DeleteListICArticleStorageAreasOfDb(string dbParc, List<ICArticleStorageAreas> listICArticleStorageAreas)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return BriveVan.Processes.ApplicationParcProcesses.DeleteListICArticleStorageAreasOfDb(appConnStr, listICArticleStorageAreas);
        }
        #endregion

        #region Inventory
        /// <summary>
        /// Returns the process layer's DateTime list directly, with no conversion step and no
        /// exception handling.
        /// </summary>
        public List<DateTime> GetListDatesInventoryByStoreIdOfDb(string dbParc, string fStoreId)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return BriveVan.Processes.ApplicationParcProcesses.GetListDatesInventoryByStoreIdOfDb(appConnStr, fStoreId);
        }

        /// <summary>
        /// Returns inventories for an article in a store as IInventory, checking ControlRulesList
        /// on them first; null is returned for an empty articleId, no rows, or a logged exception.
        /// </summary>
        public List<IInventory> GetListInventoryByArticleIdAndStoreIdOfDb(string dbParc, string articleId, string fStoreId)
        {
            List<IInventory> list = null;
            List<Inventory> listTmp = null;
            try
            {
                // articleId is checked before the connection is resolved, so an empty id costs no
                // database or resolver work; fStoreId is not checked.
                if (!string.IsNullOrEmpty(articleId))
                {
                    AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    listTmp = BriveVan.Processes.ApplicationParcProcesses.GetListInventoryByArticleIdAndStoreIdOfDb(appConnStr, articleId, fStoreId);
                    if (listTmp != null && listTmp.Count > 0)
                    {
                        list = ObjectConverter.GetListObjectsOutListFromInList<IInventory, Inventory>(listTmp);
                        // ControlRulesList is called on the converted interface list, and only
                        // when at least one row came back, so it never receives null or an empty
                        // list from here.
                        IInventory.ControlRulesList(list);
                    }
                }
            }
            catch (Exception ex) { Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return list;
        }

        /// <summary>
        /// Same pattern as the article-based inventory read, but selected by dateRefInventory and
        /// fStoreId with no guard on either argument.
        /// </summary>
        public List<IInventory> GetListInventoryByDateRefInventory(string dbParc, DateTime dateRefInventory, string fStoreId)
        {
            List<IInventory> list = null;
            List<Inventory> listTmp = null;
            try
            {
                AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                listTmp = BriveVan.Processes.ApplicationParcProcesses.GetListInventoryByDateRefInventory(appConnStr, dateRefInventory, fStoreId);
                if (listTmp != null && listTmp.Count > 0)
                {
                    list = ObjectConverter.GetListObjectsOutListFromInList<IInventory, Inventory>(listTmp);
                    // Runs after conversion, exactly as in the article-based read, so both
                    // inventory readers hand callers lists that have gone through the same rule
                    // check.
                    IInventory.ControlRulesList(list);
                }
            }
            catch (Exception ex) { Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            // Null here means no rows for that date and store, or a caught and logged exception.
            return list;
        }

        /// <summary>
        /// Deletes a list of inventories and returns the process layer's boolean; nothing is caught
        /// here.
        /// </summary>
        public bool DeleteListIInventoryOfDb(string dbParc, List<IInventory> listIInventory)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteListIInventoryOfDb(appConnStr, listIInventory);
        }

        /// <summary>
        /// Saves one inventory and returns the process layer's string result unchanged.
        /// </summary>
        public string SaveIInventoryOfDb(string dbParc, IInventory iInventory)
        {
            AppConnectionString appConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveIInventoryOfDb(appConnStr, iInventory);
        }
        #endregion
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the shared static _appParcProc and clears it; it does nothing when the field is
        /// already null, so calling Dispose twice is harmless.
        /// </summary>
        public void Dispose()
        {
            if (_appParcProc != null)
            {
                _appParcProc.Dispose();
                _appParcProc = null;
            }
        }

        #endregion

    }
}
