/*
 * Reads and writes maintenance cause types, article equality references, glossary entries, storage
 * areas, article-to-storage-area links and inventory rows, each method wrapping one DAO held by
 * the class. Writes take the interface form of an object, convert it with ObjectConverter to the
 * concrete type the DAO handles, and report success as the saved primary key or a bool.
 * Multi-column reads build a dictionary whose first key is a bare column and whose later keys
 * carry an "and (" prefix, then pass it to GetByParams. Reads with a try block log any exception
 * through LogsTool and return whatever result they held; the static methods need no instance.
 */
#region Imports

using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_DAL;
using SL_Tools.Connection;
using System.Data.SqlClient;
using System.Text;
using SL_Business.Objects;
using System.Linq;
using SL_Tools.Conversion;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using System.Transactions;
using SL_IContainers.IObjects;
using Solid.Tools.Logs;
using SL_IContainers;
#endregion

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methode

        #region Public's methode

        /// <summary>
        /// Returns every maintenance cause type row; there is no filter and no try block, so a DAO
        /// exception reaches the caller.
        /// </summary>
        public List<PMaintenanceCauseType> GetAllMaintenanceCauseTypeOfDb(AppConnectionString parcConn)
        {
            return PMaintenanceCauseTypeDao.GetAll<PMaintenanceCauseType>(parcConn);
        }

        /// <summary>
        /// Filters on the sinister-cause flag column, so passing false returns only the
        /// non-sinister causes rather than all of them.
        /// </summary>
        public List<PMaintenanceCauseType> GetAllMaintenanceCauseTypeOfSinisterDb(AppConnectionString parcConn, bool sinisterCause)
        {
            return PMaintenanceCauseTypeDao.GetAllByCriteria<PMaintenanceCauseType>(parcConn, PMaintenanceCauseType.IsSinisterCauseFullStr, sinisterCause);
        }

        /// <summary>
        /// Looks up one cause type by primary key; what comes back for an unknown id is decided by
        /// GetById.
        /// </summary>
        public PMaintenanceCauseType GetMaintenanceCauseTypeByIdOfDb(AppConnectionString parcConn, string maintCauseId)
        {
            return PMaintenanceCauseTypeDao.GetById<PMaintenanceCauseType>(parcConn, maintCauseId);
        }

        /// <summary>
        /// The result is the primary key after a successful save, and an empty string when
        /// conversion yields null or the DAO reports failure, so callers test for empty rather than
        /// null.
        /// </summary>
        public string SaveMaintenanceCauseTypeInDb(AppConnectionString parcConn, IPMaintenanceCauseType maintCause)
        {
            string result = string.Empty;
            bool processOk = false;

            PMaintenanceCauseType obj = ObjectConverter.GetOutObjectFromInObject<PMaintenanceCauseType, IPMaintenanceCauseType>(maintCause);

            if (obj != null)
            {
                // obj is passed by ref so the DAO can update or replace it; PkId is read from that
                // instance afterwards, which is how a newly inserted row reports its key.
                processOk = PMaintenanceCauseTypeDao.Save<PMaintenanceCauseType>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes by matching the primary key column, named here as a literal; a null or empty id
        /// skips the DAO and returns false.
        /// </summary>
        public bool DeleteMaintenanceCauseTypeInDb(AppConnectionString parcConn, string idMaintCause)
        {
            bool processOk = false;

            if (!string.IsNullOrEmpty(idMaintCause))
            {
                processOk = PMaintenanceCauseTypeDao.DeleteAllByCriteria<PMaintenanceCauseType>(parcConn, "P_MaintenanceCauseType.PK_PMCT", idMaintCause);
            }

            return processOk;
        }

        /// <summary>
        /// Unfiltered read of every equality reference, with no try block around the DAO call.
        /// </summary>
        public List<CArticleEqualityReference> GetAllArticleEqualityReferenceOfDb(AppConnectionString parcConn)
        {
            return ArticleEqualityDao.GetAll<CArticleEqualityReference>(parcConn);
        }

        /// <summary>
        /// Filters equality references on the main article and, when given, on the store. An empty
        /// article id returns null without querying; an empty store id widens the search to every
        /// store for that article. Exceptions are logged and null is returned.
        /// </summary>
        public List<CArticleEqualityReference> GetAllArticleEqualityReferenceByArticleIdAndStoreIdOfDb(
            AppConnectionString parcConn,
            string idArticle,
            string fStoreId)
        {
            List<CArticleEqualityReference> result = null;
            Dictionary<string, object> cols = null;
            try
            {
                if (!string.IsNullOrEmpty(idArticle))
                {
                    cols = new Dictionary<string, object>();
                    cols.Add(CArticleEqualityReference.ID_MainArticleFullStr, idArticle);
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        // The "and (" prefix marks this key as an added condition for GetByParams;
                        // the first key stays bare, so the article column must be added before the
                        // store column.
                        cols.Add("and (" + CArticleEqualityReference.ID_F_StoreFullStr, fStoreId);
                    }

                    result = ApplicationParcProcesses.ArticleEqualityDao.GetByParams<CArticleEqualityReference>(
                        parcConn, 
                        null, 
                        null, 
                        cols, 
                        null, 
                        null);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace of the failing
                // member; the exception is not rethrown, so the caller only sees the null result.
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Same convert, save, return-key sequence as SaveMaintenanceCauseTypeInDb: an empty string
        /// signals a null conversion or a failed save.
        /// </summary>
        public string SaveArticleEqualityReferenceInDb(AppConnectionString parcConn, ICArticleEqualityReference articleEqual)
        {
            string result = string.Empty;
            bool processOk = false;

            CArticleEqualityReference obj = ObjectConverter.GetOutObjectFromInObject<CArticleEqualityReference, ICArticleEqualityReference>(articleEqual);

            if (obj != null)
            {
                processOk = ArticleEqualityDao.Save<CArticleEqualityReference>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// Saves the whole converted list in one SaveList call. On success it returns the PkId of
        /// each item in list order; on a null conversion or a failed save it returns an empty list,
        /// never null.
        /// </summary>
        public List<string> SaveArticleEqualityReferenceListInDb(AppConnectionString parcConn, List<ICArticleEqualityReference> articleEqualLst)
        {
            List<string> lstResult = new List<string>();

            List<CArticleEqualityReference> lstArticleEqual = ObjectConverter.GetListObjectsOutListFromInList<CArticleEqualityReference, ICArticleEqualityReference>
                (articleEqualLst);

            if (lstArticleEqual != null)
            {
                // ref lets SaveList hand back the list with keys filled in, which the Select below
                // then reads.
                if (ArticleEqualityDao.SaveList<CArticleEqualityReference>(parcConn, ref lstArticleEqual))
                {
                    lstResult = lstArticleEqual.Select(obj => obj.PkId).ToList();
                }
            }

            return lstResult;
        }

        /// <summary>
        /// Deletes by the equality reference primary key; an empty id returns false without any
        /// call.
        /// </summary>
        public bool DeleteArticleEqualityReferenceInDb(AppConnectionString parcConn, string articleEqualId)
        {
            bool processOk = false;

            if (!string.IsNullOrEmpty(articleEqualId))
            {
                processOk = ArticleEqualityDao.DeleteAllByCriteria<CArticleEqualityReference>(parcConn, "C_ArticleEqualityReference.PK_CAER", articleEqualId);
            }

            return processOk;
        }

        /// <summary>
        /// Deletes the converted list in one DeleteList call; a null or empty input gives false
        /// without touching the database.
        /// </summary>
        public bool DeleteArticleEqualityReferenceListInDb(AppConnectionString parcConn, List<ICArticleEqualityReference> articleEqualDeletedLst)
        {
            bool processOk = false;

            List<CArticleEqualityReference> lstArticleEqual = ObjectConverter.GetListObjectsOutListFromInList<CArticleEqualityReference, ICArticleEqualityReference>
                (articleEqualDeletedLst);

            if (lstArticleEqual != null && lstArticleEqual.Count > 0)
            {
                processOk = ArticleEqualityDao.DeleteList<CArticleEqualityReference>(parcConn, ref lstArticleEqual);
            }

            return processOk;
        }

        /// <summary>
        /// Unfiltered read of all glossary entries, with no try block.
        /// </summary>
        public List<GlossaryParc> GetAllGlossaryParcOfDb(AppConnectionString parcConn)
        {
            return GlossaryParcDao.GetAll<GlossaryParc>(parcConn);
        }

        /// <summary>
        /// The glossary type arrives as a byte and is matched directly against the type column, so
        /// callers pass the numeric enum value.
        /// </summary>
        public List<GlossaryParc> GetGlossaryParcByTypeOfDb(AppConnectionString parcConn, byte eGlossaryParc)
        {
            return GlossaryParcDao.GetAllByCriteria<GlossaryParc>(parcConn, GlossaryParc.TypeGlossaryParcFullStr, eGlossaryParc);
        }

        /// <summary>
        /// Searches glossary entries of one type whose label contains libelle. With an empty
        /// libelle it falls back to the plain type filter; otherwise it writes the whole filter
        /// text itself and passes it as a single dictionary entry. lstResult starts as an empty
        /// list, so an exception before assignment is logged and an empty list, not null, is
        /// returned.
        /// </summary>
        public List<GlossaryParc> GetAllGlossaryParcBySearchLibelleAndEnumTypeOfDb(AppConnectionString parcConn, string libelle, byte eGlossaryParc)
        {
            List<GlossaryParc> lstResult = new List<GlossaryParc>();
            Dictionary<string, object> cols = new Dictionary<string, object>();
            string strParen = string.Empty;
            StringBuilder paramsFindGlossaryParc = null;
            try
            {
                if (!string.IsNullOrEmpty(libelle))
                {
                    // The marker text held in strParen and the closing fragments appended below
                    // are built from character codes; change them together so the filter text
                    // stays consistent.
                    strParen = "" + char.ConvertFromUtf32(95) + char.ConvertFromUtf32(40) + "" + char.ConvertFromUtf32(95) + "";
                    paramsFindGlossaryParc = new StringBuilder();
                    paramsFindGlossaryParc.Append(" where " + strParen + " ");

                    if (!string.IsNullOrEmpty(libelle))
                    {
                        // Single quotes in libelle are doubled before it is wrapped in '%...%', so
                        // a quote in the label does not end the literal early: searching O'Neil
                        // puts '%O''Neil%' into the filter.
                        paramsFindGlossaryParc.Append(strParen + "" + GlossaryParc.LibelleFullStr + " like '%" + libelle.Replace("'", "''") + "%'" + char.ConvertFromUtf32(95) + "" + char.ConvertFromUtf32(41) + "" + char.ConvertFromUtf32(95) + "");
                    }

                    // The byte is concatenated as its decimal value, so an eGlossaryParc of 3
                    // yields "= 3" in the filter text.
                    paramsFindGlossaryParc.Append("and (" + GlossaryParc.TypeGlossaryParcFullStr + " = " + eGlossaryParc + "" + char.ConvertFromUtf32(95) + "" + char.ConvertFromUtf32(41) + "" + char.ConvertFromUtf32(95) + "");
                    paramsFindGlossaryParc.Append("" + char.ConvertFromUtf32(95) + "" + char.ConvertFromUtf32(41) + "" + char.ConvertFromUtf32(95) + "");

                    // The key " where " carries the full prewritten clause rather than a column
                    // name, unlike the column-keyed dictionaries used elsewhere in this class.
                    cols.Add(" where ", paramsFindGlossaryParc.ToString());
                    lstResult = GlossaryParcDao.GetByParams<GlossaryParc>(
                        parcConn, 
                        null, 
                        null, 
                        cols, 
                        null, 
                        null);
                }
                else
                {
                    // Without a label to search, this is the same query as
                    // GetGlossaryParcByTypeOfDb.
                    lstResult = GlossaryParcDao.GetAllByCriteria<GlossaryParc>(parcConn, GlossaryParc.TypeGlossaryParcFullStr, eGlossaryParc);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return lstResult;
        }

        /// <summary>
        /// Convert, save, return key; an empty string means the conversion gave null or the save
        /// failed.
        /// </summary>
        public string SaveGlossaryParcInDb(AppConnectionString parcConn, IGlossaryParc glossaryParc)
        {
            string result = string.Empty;
            bool processOk = false;

            GlossaryParc obj = ObjectConverter.GetOutObjectFromInObject<GlossaryParc, IGlossaryParc>(glossaryParc);

            if (obj != null)
            {
                processOk = GlossaryParcDao.Save<GlossaryParc>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the other deletes here, this removes by passing the converted object to Delete
        /// rather than by an id criterion; a null conversion returns false.
        /// </summary>
        public bool DeleteGlossaryParcInDb(AppConnectionString parcConn, IGlossaryParc glossary)
        {
            bool processOk = false;

            GlossaryParc obj = ObjectConverter.GetOutObjectFromInObject<GlossaryParc, IGlossaryParc>(glossary);

            if (obj != null)
            {
                processOk = GlossaryParcDao.Delete<GlossaryParc>(obj, parcConn);
            }

            return processOk;
        }

        /// <summary>
        /// Static read of the storage areas of one store; fStoreId is passed on as is, even when
        /// empty. A logged exception leaves null.
        /// </summary>
        public static List<StorageAreas> GetAllStorageAeraByStoreId(AppConnectionString parcConn, string fStoreId)
        {
            List<StorageAreas> result = null;
            try
            {
                result = StorageAreaDao.GetAllByCriteria<StorageAreas>(parcConn, StorageAreas.ID_F_StoreFullStr, fStoreId);
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }
            return result;
        }

        /// <summary>
        /// Requires both article and store ids; if either is missing, null is returned with no
        /// query. Matching rows link the article to storage areas in that store.
        /// </summary>
        public static List<CArticleStorageAreas> GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(
            AppConnectionString parcConn,
            string articleId,
            string fStoreId)
        {
            List<CArticleStorageAreas> result = null;
            Dictionary<string, object> cols = null;
            try
            {
                if (!string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(fStoreId))
                {
                    cols = new Dictionary<string, object>();
                    cols.Add(CArticleStorageAreas.ID_F_ArticleFullStr, articleId);
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        cols.Add("and (" + CArticleStorageAreas.ID_F_StoreFullStr, fStoreId);
                    }

                    // CArticleStorageAreasDao is reached through the class name, so it is a static
                    // member usable from this static method.
                    result = ApplicationParcProcesses.CArticleStorageAreasDao.GetByParams<CArticleStorageAreas>(
                        parcConn,
                        null,
                        null,
                        cols,
                        null,
                        null);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Finds a storage area's primary key from its reference text, ignoring case and
        /// surrounding spaces, through a LINQ to SQL context built on the resolved connection
        /// string. Returns null when parcConn is null or resolves to empty, the reference is empty
        /// or blank, nothing matches, or the matched key is empty. Example: " ab1 " becomes "AB1"
        /// and matches a stored reference "ab1 ".
        /// </summary>
        public string GetFStorageAreasIdByReference(AppConnectionString parcConn, string fStorageAreas)
        {
            string result = null;
            DataClasses1SolidParcDB1DataContext parcContext = null;
            string conn = string.Empty;
            F_StorageArea fConditionArea = null;
            try
            {
                if(parcConn != null)
                {
                    conn = DbConnectionManager.GetConnectionString(parcConn);
                }

                if(!string.IsNullOrEmpty(conn))
                {
                    if(!string.IsNullOrEmpty(fStorageAreas))
                    {
                        // Normalising first means an all-space reference becomes empty, so the
                        // next check stops before any query.
                        fStorageAreas = fStorageAreas.ToUpper().Trim();
                    }

                    if(!string.IsNullOrEmpty(fStorageAreas))
                    {
                        parcContext = new DataClasses1SolidParcDB1DataContext(conn);
                        // The stored reference is upper-cased and trimmed in the query too, so
                        // both sides compare in the same form; FirstOrDefault keeps only one row
                        // when several normalise to the same text.
                        fConditionArea = parcContext.F_StorageAreas.FirstOrDefault(fstorageArea => fstorageArea.Reference.ToUpper().Trim() == fStorageAreas.ToUpper());
                        if(fConditionArea != null && !string.IsNullOrEmpty(fConditionArea.PK_FSA))
                        {
                            result = fConditionArea.PK_FSA;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }
            finally
            {
                // Closes the context's connection on every path, including after a logged
                // exception, if it was left open.
                if (parcContext != null && parcContext.Connection != null
                    && parcContext.Connection.State != System.Data.ConnectionState.Closed)
                {
                    parcContext.Connection.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Static save of an article-storage-area link; returns the saved key, or an empty string
        /// when conversion gives null or the save fails.
        /// </summary>
        public static string SaveICArticleStorageAreasOfDb(AppConnectionString parcConn, ICArticleStorageAreas iCArticleStorageAreas)
        {
            string result = string.Empty;
            bool processOk = false;

            CArticleStorageAreas obj = ObjectConverter.GetOutObjectFromInObject<CArticleStorageAreas, ICArticleStorageAreas>(iCArticleStorageAreas);

            if (obj != null)
            {
                processOk = ApplicationParcProcesses.CArticleStorageAreasDao.Save<CArticleStorageAreas>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// Static bulk delete of article-storage-area links; a null or empty list returns false
        /// without calling DeleteList.
        /// </summary>
        public static bool DeleteListICArticleStorageAreasOfDb(
            AppConnectionString parcConn,
            List<ICArticleStorageAreas> listICArticleStorageAreas)
        {
            bool processOk = false;
            List<CArticleStorageAreas> lstOut = ObjectConverter.GetListObjectsOutListFromInList<CArticleStorageAreas, ICArticleStorageAreas>
                (listICArticleStorageAreas);

            if (lstOut != null && lstOut.Count > 0)
            {
                processOk = ApplicationParcProcesses.CArticleStorageAreasDao.DeleteList<CArticleStorageAreas>(parcConn, ref lstOut);
            }

            return processOk;
        }

        /// <summary>
        /// Static save of a storage area, with the same empty-string-on-failure rule as the other
        /// saves.
        /// </summary>
        public static string SaveIStorageAreasOfDb(AppConnectionString parcConn, IStorageAreas iStorageAreas)
        {
            string result = string.Empty;
            bool processOk = false;

            StorageAreas obj = ObjectConverter.GetOutObjectFromInObject<StorageAreas, IStorageAreas>(iStorageAreas);

            if (obj != null)
            {
                processOk = StorageAreaDao.Save<StorageAreas>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// Static bulk delete of storage areas; a null or empty list returns false.
        /// </summary>
        public static bool DeleteListIStorageAreasOfDb(
            AppConnectionString parcConn,
            List<IStorageAreas> listIStorageAreas)
        {
            bool processOk = false;
            List<StorageAreas> lstOut = ObjectConverter.GetListObjectsOutListFromInList<StorageAreas, IStorageAreas>
                (listIStorageAreas);

            if (lstOut != null && lstOut.Count > 0)
            {
                processOk = StorageAreaDao.DeleteList<StorageAreas>(parcConn, ref lstOut);
            }

            return processOk;
        }

        /// <summary>
        /// Lists the distinct reference dates of inventories, for one store or, with an empty store
        /// id, across all stores. Only the date is read from each returned Inventory and projected
        /// out. No rows or a logged exception give null, not an empty list.
        /// </summary>
        public static List<DateTime> GetListDatesInventoryByStoreIdOfDb(AppConnectionString parcConn, string fStoreId)
        {
            List<DateTime> result = null;
            List<Inventory> lstInventory = null;
            List<string> selectParams = null;
            Dictionary<string, object> cols = null;
            try
            {
                // "DISTINCT" is prefixed to the column so duplicate dates collapse in the query
                // itself rather than in this method.
                selectParams = new List<string>() { "DISTINCT " + Inventory.DateRefInventoryFullStr};

                if (!string.IsNullOrEmpty(fStoreId))
                {
                    cols = new Dictionary<string, object>();
                    cols.Add(Inventory.ID_F_StoreFullStr, fStoreId);
                    // Both branches pass the same selectParams and flags; only the condition
                    // dictionary differs, null meaning no store filter.
                    lstInventory = InventoryDao.GetByParams<Inventory>(
                        parcConn, 
                        selectParams, 
                        true, 
                        null,
                        cols,
                        null,
                        null, 
                        true);
                }
                else
                {
                    lstInventory = InventoryDao.GetByParams<Inventory>(
                        parcConn,
                        selectParams,
                        true,
                        null,
                        null,
                        null,
                        null,
                        true);
                }

                if (lstInventory != null && lstInventory.Count > 0)
                {
                    result = lstInventory.Select(inv => inv.DateRefInventory).ToList();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Returns inventory rows for an article, narrowed to a store when fStoreId is given. An
        /// empty article id returns null without querying, and an exception from the DAO or the
        /// ToList copy is logged and leaves null.
        /// </summary>
        public static List<Inventory> GetListInventoryByArticleIdAndStoreIdOfDb(
            AppConnectionString parcConn, 
            string articleId,
            string fStoreId)
        {
            List<Inventory> result = null;
            Dictionary<string, object> cols = null;
            try
            {
                if (!string.IsNullOrEmpty(articleId))
                {
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        cols = new Dictionary<string, object>();
                        cols.Add(Inventory.ID_F_ArticleFullStr, articleId);
                        cols.Add("and (" + Inventory.ID_F_StoreFullStr, fStoreId);

                        result = InventoryDao.GetByParams<Inventory>(
                            parcConn,
                            null,
                            null,
                            cols,
                            null,
                            null).ToList();
                    }
                    else
                    {
                        result = InventoryDao.GetAllByCriteria<Inventory>(
                        parcConn,
                        Inventory.ID_F_ArticleFullStr,
                        articleId);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Returns inventory rows with a given reference date; with a store id both date and store
        /// are matched, otherwise the date alone across every store. Logged exceptions return null.
        /// </summary>
        public static List<Inventory> GetListInventoryByDateRefInventory(
            AppConnectionString parcConn,
            DateTime dateRefInventory,
            string fStoreId)
        {
            List<Inventory> result = null;
            Dictionary<string, object> cols = null;
            try
            {
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    cols = new Dictionary<string, object>();
                    cols.Add(Inventory.DateRefInventoryFullStr, dateRefInventory);
                    cols.Add("and (" + Inventory.ID_F_StoreFullStr, fStoreId);

                    result = InventoryDao.GetByParams<Inventory>(
                        parcConn,
                        null,
                        null,
                        cols,
                        null,
                        null).ToList();
                }
                else
                {
                    result = InventoryDao.GetAllByCriteria<Inventory>(
                    parcConn,
                    Inventory.DateRefInventoryFullStr,
                    dateRefInventory);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Returns one inventory row for an article on a date, optionally narrowed by store and by
        /// storage area, each given filter adding an "and (" condition. Only the first row is kept,
        /// so with several matches the pick follows the DAO's order. An empty article id, no match
        /// or a logged exception give null.
        /// </summary>
        public Inventory GetListInventoryByArticleIdAndStoreIdAndDateOfDb(
            AppConnectionString parcConn, 
            string articleId, 
            string fStoreId, 
            DateTime dtInventory,
            string iD_F_StorageAreas)
        {
            Inventory result = null;
            List<Inventory> lst = null;
            Dictionary<string, object> cols = null;
            try
            {
                if (!string.IsNullOrEmpty(articleId))
                {
                    cols = new Dictionary<string, object>();
                    cols.Add(Inventory.ID_F_ArticleFullStr, articleId);
                    // The date condition is always added, even for DateTime.MinValue, so callers
                    // must pass the exact reference date.
                    cols.Add("and (" + Inventory.DateRefInventoryFullStr, dtInventory);
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        cols.Add("and (" + Inventory.ID_F_StoreFullStr, fStoreId);
                    }

                    if(!string.IsNullOrEmpty(iD_F_StorageAreas))
                    {
                        cols.Add("and (" + Inventory.ID_F_StorageAreasFullStr, iD_F_StorageAreas);
                    }

                    lst = InventoryDao.GetByParams<Inventory>(
                        parcConn,
                        null,
                        null,
                        cols,
                        null,
                        null).ToList();

                    if(lst != null && lst.Count > 0)
                    {
                        result = lst[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,
                    true);
            }

            return result;
        }

        /// <summary>
        /// Bulk delete of inventory rows; a null or empty list returns false without calling
        /// DeleteList.
        /// </summary>
        public bool DeleteListIInventoryOfDb(
            AppConnectionString parcConn,
            List<IInventory> listIInventory)
        {
            bool processOk = false;
            List<Inventory> lstOut = ObjectConverter.GetListObjectsOutListFromInList<Inventory, IInventory>
                (listIInventory);

            if (lstOut != null && lstOut.Count > 0)
            {
                processOk = InventoryDao.DeleteList<Inventory>(parcConn, ref lstOut);
            }

            return processOk;

        }

        /// <summary>
        /// Applies IInventory.ControlRules to the incoming object before converting and saving;
        /// that call sits outside any try, so whatever it throws reaches the caller and nothing is
        /// saved. Otherwise returns the saved key or an empty string.
        /// </summary>
        public string SaveIInventoryOfDb(AppConnectionString parcConn, IInventory iInventory)
        {
            string result = string.Empty;
            bool processOk = false;

            IInventory.ControlRules(iInventory);
            Inventory obj = ObjectConverter.GetOutObjectFromInObject<Inventory, IInventory>(iInventory);

            if (obj != null)
            {
                processOk = InventoryDao.Save<Inventory>(ref obj, parcConn);
                if (processOk)
                {
                    result = obj.PkId;
                }
            }

            return result;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose only clears the _parcControlDao reference; the other DAOs used in this file are
        /// not touched here.
        /// </summary>
        public void Dispose()
        {
            _parcControlDao = null;
        }

        #endregion

        #endregion
    }
}
