/*
 * Reads, saves and deletes article-moving records through the shared static RArticleMovingDao,
 * plus one direct LINQ to SQL query. The period lookups build a dictionary filter on one id column
 * plus a moving date between two bounds. The list lookups build a single " where ... in (...)"
 * string from quoted ids. Every lookup sorts by moving date ascending. The save and delete methods
 * first convert IRArticleMoving objects to RArticleMoving with ObjectConverter, hand them to the
 * DAO, and report success as generated PkIds or a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Solid.Tools.Logs;

using SL_DAL;
using SL_Tools.Connection;

using SoltaRix.Objects;

using MisaFen.IObjects;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        /// <summary>
        /// Returns the movements of one third whose moving date lies between begin and end, in date
        /// order. The DAO receives the bounds unchanged, with no check that begin precedes end.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByThirdIdInPeriodOfDb(AppConnectionString parcConn, string idThird, DateTime begin, DateTime end)
        {
            // Operator and both bounds travel together as one value: the " between " text first,
            // then begin, then end. GetByParams receives this list as the value of the date key
            // rather than a single scalar.
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_ThirdFullStr, idThird);
            // The dictionary key carries the "and (" text and the column name together, and
            // GetByParams receives that text as is. Each key must stay unique, because
            // Dictionary.Add throws ArgumentException on a duplicate key.
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            // Ascending date order gives callers the movements chronologically, oldest first.
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Same period query keyed on an article, optionally narrowed to one store.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdInPeriodOfDb(AppConnectionString parcConn, string idArticle, string fStoreId, DateTime begin, DateTime end)
        {
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
            // The store filter is added only for a non-empty fStoreId. With null or "" the query
            // returns the article's movements in every store.
            if (!string.IsNullOrEmpty(fStoreId))
                paramsMovingPeriod.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Same as the article-and-store query, with an extra filter on the tire column.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByArticleIdAndTireAndStoreIdInPeriodOfDb(AppConnectionString parcConn, string idArticle, string idTire, string fStoreId, DateTime begin, DateTime end)
        {
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
            // Unlike the store filter, the tire filter is always added, even when idTire is null
            // or empty.
            paramsMovingPeriod.Add("and (" + RArticleMoving.ID_F_TireFullStr, idTire);
            if (!string.IsNullOrEmpty(fStoreId))
                paramsMovingPeriod.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Period query keyed on a maintenance id; the rest of the filter and ordering match the
        /// third-id version.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMaintenanceIdInPeriodOfDb(AppConnectionString parcConn, string idMaintenance, DateTime begin, DateTime end)
        {
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_MaintenanceFullStr, idMaintenance);
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Period query keyed on a mechanician id, with the same date range and ordering.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMechanicianIdInPeriodOfDb(AppConnectionString parcConn, string idMechanician, DateTime begin, DateTime end)
        {
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_MechanicianFullStr, idMechanician);
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Period query keyed on a material id, with the same date range and ordering.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            List<object> valuesMoving = new List<object>
            { " between ", begin, end };
            Dictionary<string, object> paramsMovingPeriod = new Dictionary<string, object>();
            paramsMovingPeriod.Add(RArticleMoving.ID_MaterialFullStr, idMaterial);
            paramsMovingPeriod.Add("and (" + RArticleMoving.MovingDateFullStr, valuesMoving);
            List<string> orderByMovingPeriod = new List<string>()
            { 
                RArticleMoving.MovingDateFullStr + " asc"
            };

            return ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsMovingPeriod, null, orderByMovingPeriod);
        }

        /// <summary>
        /// Fetches all movements whose third id is in the given list, with no date limit, ordered
        /// by moving date.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByThirdIdListOfDb(AppConnectionString parcConn, List<string> thirdIdLst)
        {
            List<RArticleMoving> result = null;
            // A null or empty list returns null, not an empty list, and never reaches the
            // database. Callers must check for null.
            if (thirdIdLst != null && thirdIdLst.Count > 0)
            {
                Dictionary<string, object> paramsArtMov = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                // Unlike the period queries, the whole condition is written out as one string. For
                // ids ["a","b"] the result is " where <column> in ( 'a','b'_)_".
                param.Append(" where " + RArticleMoving.ID_ThirdFullStr + " in ( ");
                string tmpSep = string.Empty;
                foreach (string id in thirdIdLst)
                {
                    param.Append(tmpSep);
                    param.Append("'");
                    // Embedded single quotes are doubled so each id stays one SQL string literal:
                    // O'Neil becomes 'O''Neil'. A null id appends nothing, so it yields ''.
                    param.Append(id == null ? null : id.Replace("'", "''"));
                    param.Append("'");
                    // The separator is empty for the first id and "," afterwards, so commas go
                    // only between ids.
                    if (string.IsNullOrEmpty(tmpSep))
                        tmpSep = ",";
                }
                // The list ends with the literal token "_)_", which is what GetByParams receives,
                // instead of a bare parenthesis.
                param.Append("_)_");
                // The single entry's key is " where ", and its value repeats " where " at its
                // start.
                paramsArtMov.Add(" where ", param.ToString());

                List<string> orderByArtMov = new List<string>()
                { 
                    RArticleMoving.MovingDateFullStr + " asc"
                };

                result = ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsArtMov, null, orderByArtMov);
            }
            return result;
        }

        /// <summary>
        /// Same in-list query as the third-id version, on the article column.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByArticleIdListOfDb(AppConnectionString parcConn, List<string> articleIdLst)
        {
            List<RArticleMoving> result = null;
            if (articleIdLst != null && articleIdLst.Count > 0)
            {
                Dictionary<string, object> paramsArtMov = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                param.Append(" where " + RArticleMoving.ID_ArticleFullStr + " in ( ");
                string tmpSep = string.Empty;
                foreach (string id in articleIdLst)
                {
                    param.Append(tmpSep);
                    param.Append("'");
                    param.Append(id == null ? null : id.Replace("'", "''"));
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpSep))
                        tmpSep = ",";
                }
                param.Append("_)_");
                paramsArtMov.Add(" where ", param.ToString());

                List<string> orderByArtMov = new List<string>()
                { 
                    RArticleMoving.MovingDateFullStr + " asc"
                };

                result = ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsArtMov, null, orderByArtMov);
            }
            return result;
        }

        /// <summary>
        /// Same in-list query, on the maintenance column.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMaintenanceIdListOfDb(AppConnectionString parcConn, List<string> maintenanceIdLst)
        {
            List<RArticleMoving> result = null;
            if (maintenanceIdLst != null && maintenanceIdLst.Count > 0)
            {
                Dictionary<string, object> paramsArtMov = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                param.Append(" where " + RArticleMoving.ID_MaintenanceFullStr + " in ( ");
                string tmpSep = string.Empty;
                foreach (string id in maintenanceIdLst)
                {
                    param.Append(tmpSep);
                    param.Append("'");
                    param.Append(id == null ? null : id.Replace("'", "''"));
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpSep))
                        tmpSep = ",";
                }
                param.Append("_)_");
                paramsArtMov.Add(" where ", param.ToString());

                List<string> orderByArtMov = new List<string>()
                { 
                    RArticleMoving.MovingDateFullStr + " asc"
                };

                result = ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsArtMov, null, orderByArtMov);
            }
            return result;
        }

        /// <summary>
        /// Same in-list query, on the mechanician column.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMechanicianIdListOfDb(AppConnectionString parcConn, List<string> mechanicianIdLst)
        {
            List<RArticleMoving> result = null;
            if (mechanicianIdLst != null && mechanicianIdLst.Count > 0)
            {
                Dictionary<string, object> paramsArtMov = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                param.Append(" where " + RArticleMoving.ID_MechanicianFullStr + " in ( ");
                string tmpSep = string.Empty;
                foreach (string id in mechanicianIdLst)
                {
                    param.Append(tmpSep);
                    param.Append("'");
                    param.Append(id == null ? null : id.Replace("'", "''"));
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpSep))
                        tmpSep = ",";
                }
                param.Append("_)_");
                paramsArtMov.Add(" where ", param.ToString());

                List<string> orderByArtMov = new List<string>()
                { 
                    RArticleMoving.MovingDateFullStr + " asc"
                };

                result = ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsArtMov, null, orderByArtMov);
            }
            return result;
        }

        /// <summary>
        /// Same in-list query, on the material column.
        /// </summary>
        public List<RArticleMoving> GetAllArticleMovingByMaterialIdListOfDb(AppConnectionString parcConn, List<string> materialIdLst)
        {
            List<RArticleMoving> result = null;
            if (materialIdLst != null && materialIdLst.Count > 0)
            {
                Dictionary<string, object> paramsArtMov = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                param.Append(" where " + RArticleMoving.ID_MaterialFullStr + " in ( ");
                string tmpSep = string.Empty;
                foreach (string id in materialIdLst)
                {
                    param.Append(tmpSep);
                    param.Append("'");
                    param.Append(id == null ? null : id.Replace("'", "''"));
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpSep))
                        tmpSep = ",";
                }
                param.Append("_)_");
                paramsArtMov.Add(" where ", param.ToString());

                List<string> orderByArtMov = new List<string>()
                { 
                    RArticleMoving.MovingDateFullStr + " asc"
                };

                result = ApplicationParcProcesses.RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, paramsArtMov, null, orderByArtMov);
            }
            return result;
        }

        /// <summary>
        /// Loads one movement by primary key and returns whatever the DAO's GetById returns for
        /// that id.
        /// </summary>
        public RArticleMoving GetArticleMovingByIdOfDb(AppConnectionString parcConn, string artMovId)
        {
            return ApplicationParcProcesses.RArticleMovingDao.GetById<RArticleMoving>(parcConn, artMovId);
        }

        /// <summary>
        /// Returns the saved movement's PkId. It returns string.Empty when conversion yields null
        /// or the DAO reports failure, so callers test for an empty result, not null.
        /// </summary>
        public string SaveArticleMovingInDb(AppConnectionString parcConn, IRArticleMoving articleMov)
        {
            string result = string.Empty;
            bool success = false;
            // The DAO works on the concrete RArticleMoving type, so the interface object is
            // converted first and the caller's instance is not handed to the DAO.
            RArticleMoving articleMovToSave = ObjectConverter.GetOutObjectFromInObject<RArticleMoving, IRArticleMoving>(articleMov);
            if(articleMovToSave != null)
            {
                // The converted object is passed by ref, and PkId is read from it only after a
                // successful save.
                success = ApplicationParcProcesses.RArticleMovingDao.Save<RArticleMoving>(ref articleMovToSave, parcConn);
                if (success)
                    result = articleMovToSave.PkId;
            }
            return result;
        }

        /// <summary>
        /// Saves a batch and returns the PkIds. Failure and a null conversion both give an empty
        /// list, which looks the same as saving nothing.
        /// </summary>
        public List<string> SaveArticleMovingListInDb(AppConnectionString parcConn, List<IRArticleMoving> articleMovLst)
        {
            List<string> result = new List<string>();
            List<RArticleMoving> articleMovLstToSave = ObjectConverter.GetListObjectsOutListFromInList<RArticleMoving, IRArticleMoving>(articleMovLst);
            if(articleMovLstToSave != null)
            {
                // SaveList receives the converted list by ref, and the ids are read from the list
                // after the call.
                bool success = ApplicationParcProcesses.RArticleMovingDao.SaveList<RArticleMoving>(parcConn, ref articleMovLstToSave);
                if (success)
                    result = articleMovLstToSave.Select<RArticleMoving, string>(obj => obj.PkId).ToList();
            }
            return result;
        }

        /// <summary>
        /// Deletes by primary key. A null or empty id returns false with no database call.
        /// </summary>
        public bool DeleteArticleMovingInDb(AppConnectionString parcConn, string artMovId)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(artMovId))
                result = ApplicationParcProcesses.RArticleMovingDao.DeleteAllByCriteria<RArticleMoving>(parcConn, "R_ArticleMoving.PK_AM", artMovId);
            return result;
        }

        /// <summary>
        /// Deletes every movement whose mechanician column equals personId, not just one record.
        /// </summary>
        public bool DeleteArticleMovingOfPersonInDb(AppConnectionString parcConn, string personId)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(personId))
                result = ApplicationParcProcesses.RArticleMovingDao.DeleteAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_MechanicianFullStr, personId);
            return result;
        }

        /// <summary>
        /// Deletes a batch after the same interface-to-class conversion as
        /// SaveArticleMovingListInDb. A null or empty converted list returns false.
        /// </summary>
        public bool DeleteArticleMovingListInDb(AppConnectionString parcConn, List<IRArticleMoving> articleMovDeletedLst)
        {
            bool result = false;
            List<RArticleMoving> articleMovLstToDelete = ObjectConverter.GetListObjectsOutListFromInList<RArticleMoving, IRArticleMoving>(articleMovDeletedLst);
            if (articleMovLstToDelete != null && articleMovLstToDelete.Count > 0)
            {
                result = ApplicationParcProcesses.RArticleMovingDao.DeleteList<RArticleMoving>(parcConn, ref articleMovLstToDelete);
            }
            return result;
        }

        /// <summary>
        /// Returns true when at least one movement of the article exists whose store id differs
        /// from fStoreId. The DAO is bypassed here in favour of a LINQ to SQL query on a fresh
        /// DataContext.
        /// </summary>
        public bool IsHaveArticleMovingWithoutStoreId(AppConnectionString parcConn, string articleId, string fStoreId)
        {
            bool result = false;

            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext context = null;
            try
            {
                // Missing connection, article or store input returns false without opening a
                // context.
                if (parcConn != null && !string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(fStoreId))
                {
                    string connectionString = string.Empty;
                    if (parcConn != null)
                        connectionString = DbConnectionManager.GetConnectionString(parcConn);
                    if (!string.IsNullOrEmpty(connectionString))
                    {
                        // A new DataContext is built from the resolved connection string on each
                        // call, so no context is shared between calls.
                        context = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(connectionString);
                        // The query is only composed here; nothing is sent to the database until
                        // Count() runs below.
                        IQueryable<string> rArticleMovingsIds =
                        from rArticleMovings in context.R_ArticleMovings
                        where (rArticleMovings.ID_Article == articleId && rArticleMovings.ID_F_Store != fStoreId)
                        select
                        rArticleMovings.PK_AM;

                        // Count() runs the query on the server, and any count above zero sets the
                        // result to true.
                        if (rArticleMovingsIds != null && rArticleMovingsIds.Count() > 0)
                            result = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with type, method, message and stack trace and then
                // swallowed, so a query error looks the same to the caller as "no such movement".
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                // The finally block closes the connection whether the query succeeded or threw,
                // skipping it when there is no context or the connection is already closed.
                if (context != null && context.Connection != null && context.Connection.State != System.Data.ConnectionState.Closed)
                    context.Connection.Close();
            }

            return result;
        }
    }
}
