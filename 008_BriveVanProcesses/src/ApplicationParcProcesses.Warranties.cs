/*
 * Data-access helpers for aggregate warranties and article movings. Each method turns its
 * arguments into one of three things: a single criterion, a parameter dictionary or a hand-built
 * where clause. It hands that to AggregateWarrantyDao or RArticleMovingDao and returns typed
 * objects. In the dictionaries the first key is a bare column name, later keys carry an "and (" or
 * "or (" prefix, and a value may be a list holding an operator text and its operands. Save methods
 * convert interface objects to concrete ones and return the keys read back after saving, while
 * most article-moving lookups log exceptions and return null or zero. One search bypasses the DAO
 * and queries the LINQ to SQL context directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using System.Data.Linq;
using System.Data.Linq.SqlClient;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {

        #region FAggregateWarranty

        public List<FAggregateWarranty> GetAllAggregateWarrantyByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            // Single-criterion lookup returning every warranty whose material column equals
            // idMaterial, in the order the DAO returns them.
            return AggregateWarrantyDao.GetAllByCriteria<FAggregateWarranty>(parcConn, FAggregateWarranty.ID_MaterialFullStr, idMaterial);
        }

        public List<FAggregateWarranty> GetAllAggregateWarrantyByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            var dicoParams = new Dictionary<string, object>();
            // One three-item list, an operator text followed by both bounds, serves as the value
            // for both date columns, so both are tested against the same begin and end.
            var valuesDate = new List<object>()
            {
                " between " ,
                begin,
                end
            };

            // The first condition has no connector, and the two date keys start with "and (" so
            // they join it. Their different column names keep the keys distinct, which matters
            // because Dictionary.Add throws on a repeated key.
            dicoParams.Add(FAggregateWarranty.ID_MaterialFullStr, idMaterial);
            dicoParams.Add("and (" + FAggregateWarranty.DateBeginFullStr, valuesDate);
            dicoParams.Add("and (" + FAggregateWarranty.DateEndFullStr, valuesDate);

            var orderParms = new List<string>()
            {
                FAggregateWarranty.DateBeginFullStr + " asc",
            };

            // Results come back sorted by warranty start date, earliest first.
            return AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, dicoParams, null, orderParms);
        }

        /// <summary>
        /// Same query shape as the material-period lookup above, filtered on the article column
        /// instead.
        /// </summary>
        public List<FAggregateWarranty> GetAllAggregateWarrantyByArticleIdInPeriodOfDb(AppConnectionString parcConn, string idArticle, DateTime begin, DateTime end)
        {
            var dicoParams = new Dictionary<string, object>();
            var valuesDate = new List<object>()
            {
                " between " ,
                begin,
                end
            };

            dicoParams.Add(FAggregateWarranty.ID_ArticleFullStr, idArticle);
            dicoParams.Add("and (" + FAggregateWarranty.DateBeginFullStr, valuesDate);
            dicoParams.Add("and (" + FAggregateWarranty.DateEndFullStr, valuesDate);

            var orderParms = new List<string>()
            {
                FAggregateWarranty.DateBeginFullStr + " asc",
            };

            return AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, dicoParams, null, orderParms);
        }

        public List<FAggregateWarranty> GetAllAggregateWarrantyByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            // Stays null when the list is null or empty, so callers get null rather than an empty
            // list and no query is sent.
            List<FAggregateWarranty> result = null;
            if (idMaterials != null && idMaterials.Count > 0)
            {
                var dicoParams = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                // The in-list is assembled by hand and later passed whole, instead of as column
                // and value pairs.
                param.Append(" where " + FAggregateWarranty.ID_MaterialFullStr + " in ( ");
                string tmpCpt = string.Empty;
                foreach (var av in idMaterials)
                {
                    param.Append(tmpCpt);
                    param.Append("'");
                    // Each id has its single quotes doubled before being wrapped in quotes. A null
                    // entry appends nothing and yields ''.
                    param.Append(av != null ? av.Replace("'", "''") : null);
                    param.Append("'");
                    // The separator starts empty so no comma precedes the first id, then becomes
                    // "," for every later one.
                    if (string.IsNullOrEmpty(tmpCpt))
                    {
                        tmpCpt = ",";
                    }
                }
                // The list is closed with the "_)_" token, the same marker the grouped condition
                // in the stock count uses. For example, ids A1 and O'B give " where <material
                // column> in ( 'A1','O''B'_)_".
                param.Append("_)_");

                // The whole clause is the value of a " where " key.
                dicoParams.Add(" where ", param.ToString());

                var orderParms = new List<string>()
                {
                    FAggregateWarranty.DateBeginFullStr + " asc",
                };

                // Ordered by start date, like the period lookups.
                result = AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, dicoParams, null, orderParms);
            }

            return result;
        }

        /// <summary>
        /// Same clause building as the material-list query, on the article column, with the same
        /// quoting and the same null result for empty input.
        /// </summary>
        public List<FAggregateWarranty> GetAllAggregateWarrantyByArticleIdListOfDb(AppConnectionString parcConn, List<string> idArticle)
        {
            List<FAggregateWarranty> result = null;
            if (idArticle != null && idArticle.Count > 0)
            {
                var dicoParams = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                param.Append(" where " + FAggregateWarranty.ID_ArticleFullStr + " in ( ");
                string tmpCpt = string.Empty;
                foreach (var av in idArticle)
                {
                    param.Append(tmpCpt);
                    param.Append("'");
                    param.Append(av != null ? av.Replace("'", "''") : null);
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpCpt))
                    {
                        tmpCpt = ",";
                    }
                }
                param.Append("_)_");

                dicoParams.Add(" where ", param.ToString());

                var orderParms = new List<string>()
                {
                    FAggregateWarranty.DateBeginFullStr + " asc",
                };

                result = AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, dicoParams, null, orderParms);
            }

            return result;
        }

        public List<FAggregateWarranty> GetAggregateWarrantyByIdListInDB(AppConnectionString parcConn, List<string> idAggregateWarranty)
        {
            List<FAggregateWarranty> result = null;
            if (idAggregateWarranty != null && idAggregateWarranty.Count > 0)
            {
                var dicoParams = new Dictionary<string, object>();

                StringBuilder param = new StringBuilder();
                // Uses literal table and key column text rather than a FullStr constant; the
                // delete by id below uses the same literal, so both must change together.
                param.Append(" where F_AggregateWarranty.PK_AW in ( ");
                string tmpCpt = string.Empty;
                foreach (var av in idAggregateWarranty)
                {
                    param.Append(tmpCpt);
                    param.Append("'");
                    param.Append(av != null ? av.Replace("'", "''") : null);
                    param.Append("'");
                    if (string.IsNullOrEmpty(tmpCpt))
                    {
                        tmpCpt = ",";
                    }
                }
                param.Append("_)_");

                dicoParams.Add(" where ", param.ToString());

                var orderParms = new List<string>()
                {
                    FAggregateWarranty.DateBeginFullStr + " asc",
                };

                result = AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, dicoParams, null, orderParms);
            }

            return result;
        }

        public FAggregateWarranty GetAggregateWarrantyOfMaterialByIdInDB(AppConnectionString parcConn, string idAggregateWarranty)
        {
            // Fetches one warranty by its key through the DAO; despite the name, no material
            // filter is applied.
            return AggregateWarrantyDao.GetById<FAggregateWarranty>(parcConn, idAggregateWarranty);
        }

        public string SaveAggregateWarrantyInDB(AppConnectionString parcConn, IFAggregateWarranty aggregateWarranty)
        {
            // An empty string means failure: either conversion gave null or Save returned false.
            string result = string.Empty;

            bool save = false;
            // Converts the interface object to the concrete type the DAO works with.
            var tmpAggregateWarrantyT = ObjectConverter.GetOutObjectFromInObject<FAggregateWarranty, IFAggregateWarranty>(aggregateWarranty);
            if (tmpAggregateWarrantyT != null)
            {
                // Save takes the object by ref, so the key read on success comes from the object
                // as the DAO leaves it.
                save = AggregateWarrantyDao.Save(ref tmpAggregateWarrantyT, parcConn);
                if (save)
                {
                    result = tmpAggregateWarrantyT.PkId;
                }

            }

            return result;
        }

        public List<string> SaveAggregateWarrantyListInDb(AppConnectionString parcConn, List<IFAggregateWarranty> aggregateWarrantyLst)
        {
            // Starts as an empty list, which is also what callers get when conversion or saving
            // fails.
            List<string> result = new List<string>();

            var tmpAggregateWarrantyLstT = ObjectConverter.GetListObjectsOutListFromInList<FAggregateWarranty, IFAggregateWarranty>(aggregateWarrantyLst);
            if (tmpAggregateWarrantyLstT != null)
            {
                // The whole list is saved in one call and one boolean reports the outcome.
                var save = AggregateWarrantyDao.SaveList(parcConn, ref tmpAggregateWarrantyLstT);
                if (save)
                {
                    // Keys are read back in list order, so position i belongs to the i-th
                    // converted item.
                    result = tmpAggregateWarrantyLstT.Select(mc => mc.PkId).ToList();
                }
            }

            return result;
        }

        public bool DeleteAggregateWarrantyInDb(AppConnectionString parcConn, string idAggregateWarranty)
        {
            bool save = false;

            // A null or empty id returns false without touching the database.
            if (!string.IsNullOrEmpty(idAggregateWarranty))
            {
                // Deletes rows whose key column equals the id, using the same literal column text
                // as the id-list query.
                save = AggregateWarrantyDao.DeleteAllByCriteria<FAggregateWarranty>(parcConn, "F_AggregateWarranty.PK_AW", idAggregateWarranty);
            }

            return save;
        }

        public bool DeleteAggregateWarrantyListInDb(AppConnectionString parcConn, List<IFAggregateWarranty> idAggregateWarrantyLst)
        {
            bool save = false;
            var tmpAggregateWarrantyLstT = ObjectConverter.GetListObjectsOutListFromInList<FAggregateWarranty, IFAggregateWarranty>(idAggregateWarrantyLst);
            // Null or empty input returns false without a DAO call.
            if (tmpAggregateWarrantyLstT != null && tmpAggregateWarrantyLstT.Count > 0)
            {
                save = AggregateWarrantyDao.DeleteList(parcConn, ref tmpAggregateWarrantyLstT);
            }

            return save;
        }

        #endregion

        #region RArticleMoving

        public List<RArticleMoving> GetAllArticleMovingOfDb(AppConnectionString parcConn)
        {
            // Loads every moving with no filter.
            return RArticleMovingDao.GetAll<RArticleMoving>(parcConn);
        }

        public List<RArticleMoving> GetAllArticleMovingByThirdIdOfDb(AppConnectionString parcConn, string idThird)
        {
            return RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_ThirdFullStr, idThird);
        }

        public List<RArticleMoving> GetAllArticleMovingByTireIdOfDb(AppConnectionString parcConn, string idTire)
        {
            return RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_F_TireFullStr, idTire);
        }

        public List<RArticleMoving> GetAllArticleMovingByArticleIdAndTireIdAndStoreIdOfDb(AppConnectionString parcConn, string idArticle, string idTire, string fStoreId)
        {
            List<RArticleMoving> result = null;
            // The dictionary and query sit inside the try block, so any failure is logged and the
            // method returns null.
            var dicoParams = new Dictionary<string, object>();
            try
            {
                if (!string.IsNullOrEmpty(idArticle))
                {
                    dicoParams.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
                    // The tire condition is always added, even when idTire is null or empty, while
                    // the store condition only applies when a store id is given.
                    dicoParams.Add("and (" + RArticleMoving.ID_F_TireFullStr, idTire);
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        dicoParams.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);
                    }

                    result = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
                }
            }
            catch (Exception ex)
            {
                // Logs declaring type, method name, message and stack trace; every logging call in
                // this file passes true as the second argument.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                    + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        public List<RArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdOfDb(AppConnectionString parcConn, string idArticle, string fStoreId)
        {
            List<RArticleMoving> result = null;
            try
            {
                if (!string.IsNullOrEmpty(idArticle))
                {
                    // With a store id both conditions go through GetByParams. Without one, the
                    // single-criterion lookup is used, so an empty store id returns the article's
                    // movings in all stores.
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        var dicoParams = new Dictionary<string, object>();
                        dicoParams.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
                        dicoParams.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);

                        result = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
                    }
                    else
                    {
                        result = RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_ArticleFullStr, idArticle);
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                    + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        public List<RArticleMoving> LoadArticleMovingsByReference(AppConnectionString parcConn, string searchReference, string fStoreId)
        {
            List<RArticleMoving> result = null;
            // Holds the resolved connection string; empty means nothing is queried.
            var tmpConnection = string.Empty;
            List<R_ArticleMoving> tmpRAMLst = null;
            try
            {
                if (!string.IsNullOrEmpty(searchReference))
                {
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        if (parcConn != null)
                        {
                            // Resolves the connection string from parcConn for the LINQ to SQL
                            // context opened below, which the using block disposes after the
                            // query.
                            tmpConnection = DbConnectionManager.GetConnectionString(parcConn);
                            if (!string.IsNullOrEmpty(tmpConnection))
                            {
                                using (var dataClasses = new DataClasses1SolidParcDB1DataContext(tmpConnection))
                                {
                                    var query = dataClasses.R_ArticleMovings;
                                    // Both sides are lowercased, making this a case-insensitive
                                    // substring search limited to one store. For example,
                                    // searching "ab" matches the reference "XAB-12". ToList runs
                                    // the query while the context is still open.
                                    tmpRAMLst = query.Where(ram => ram.ID_F_Store == fStoreId && ram.Reference.ToLower().Contains(searchReference.ToLower())).ToList();
                                    if (tmpRAMLst != null && tmpRAMLst.Count > 0)
                                    {
                                        // After conversion, the loop sets each PkId from the PK_AM
                                        // of the row at the same index. This relies on the
                                        // converted list keeping the source order and count.
                                        result = ObjectConverter.GetListObjectsOutListFromInList<RArticleMoving, R_ArticleMoving>(tmpRAMLst);
                                        for (int i = 0; i < result.Count; i++) result[i].PkId = tmpRAMLst[i].PK_AM;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                    + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // Null when the reference, store or connection is missing, when nothing matches, or
            // after a logged exception.
            return result;
        }

        public int GetNbArticleEntryToStockWithNoFTireByIdArticleAndStoreId(AppConnectionString parcConn, string idArticle, string fStoreId)
        {
            // Stays 0 when idArticle is empty, when nothing matches, or when an exception is
            // logged before the sum.
            int result = 0;
            try
            {
                // Only movings flagged as received are counted.
                const bool received = true;
                List<RArticleMoving> tmpRAMLst = null;

                if (!string.IsNullOrEmpty(idArticle))
                {
                    // Only the quantity and tire columns are requested, which is all the tire
                    // filter and the sum below read.
                    var propertiesSelected = new List<string>()
                    {
                        RArticleMoving.QuantityFullStr,
                        RArticleMoving.ID_F_TireFullStr,
                    };

                    var dicoParams = new Dictionary<string, object>();
                    dicoParams.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        dicoParams.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);
                    }
                    // These two keys form a bracketed or group, moving type 0 or 4, opened by
                    // "_(_" and closed by "_)_". Received and a positive quantity are then joined
                    // with and. Types 0 and 4 with received true are the pairs the mapping method
                    // below gives codes 0 and 4.
                    dicoParams.Add("and (_(_" + RArticleMoving.MovingTypeFullStr, (byte)0);
                    dicoParams.Add("or (" + RArticleMoving.MovingTypeFullStr + "_)_", (byte)4);
                    dicoParams.Add("and (" + RArticleMoving.ReceivedFullStr, received);
                    // The key carries the ">" operator, so zero and negative quantities are
                    // excluded.
                    dicoParams.Add("and (" + RArticleMoving.QuantityFullStr + " > ", 0);

                    tmpRAMLst = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, propertiesSelected, null, dicoParams, null, null);

                    if (tmpRAMLst != null && tmpRAMLst.Count > 0)
                    {
                        // Tire filtering happens in memory, keeping only rows whose tire id is
                        // null or empty.
                        tmpRAMLst = tmpRAMLst.FindAll(r => string.IsNullOrEmpty(r.ID_F_Tire));
                    }

                    if (tmpRAMLst != null && tmpRAMLst.Count > 0)
                    {
                        // For rows with quantities 3 (no tire), 2 (tire T1) and 5 (no tire), the
                        // filter keeps 3 and 5, so the result is 8.
                        result = Convert.ToInt32(tmpRAMLst.Sum(ram => ram.Quantity));
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                    + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        public List<RArticleMoving> GetAllArticleMovingByArticleId_EArticleMovingTypeOfDb(AppConnectionString parcConn, string idArticle, byte eArticleMovingType, string fStoreId)
        {
            List<RArticleMoving> result = null;
            byte articleMovingType = 0;
            bool received = false;
            // Set false by the default branch to skip the query for unknown codes.
            bool trouverEArticleMovingType = true;
            // Maps the caller's code to a stored (moving type, received) pair: 0 gives (0,true), 1
            // gives (1,false), 2 gives (0,false), 3 gives (1,true), 4 gives (4,true), 5 gives
            // (5,false). Codes 0 and 2 share type 0 and differ only in received, as do 1 and 3.
            switch (eArticleMovingType)
            {
                case 0://ENTRY_STOCK_NEW_ARTICLE = 0,
                    articleMovingType = 0;
                    received = true;
                    break;
                case 1://EXIT_STOCK_REFORM
                    articleMovingType = 1;
                    received = false;
                    break;
                case 2://EXIT_STOCK_DELIVERY
                    articleMovingType = 0;
                    received = false;
                    break;
                case 3://ENTRY_STOCK_RETURN
                    articleMovingType = 1;
                    received = true;
                    break;
                case 4://ENTRY_STOCK_INVENTORY
                    articleMovingType = 4;
                    received = true;
                    break;
                case 5://EXIT_STOCK_INVENTORY
                    articleMovingType = 5;
                    received = false;
                    break;
                default:
                    // Any other code leaves result null without a query.
                    trouverEArticleMovingType = false;
                    break;
            }

            if (trouverEArticleMovingType)
            {
                var dicoParams = new Dictionary<string, object>();
                // Unlike other lookups here, neither idArticle nor fStoreId is checked, so null or
                // empty values go to the DAO as they are.
                dicoParams.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
                dicoParams.Add("and (" + RArticleMoving.MovingTypeFullStr, articleMovingType);
                dicoParams.Add("and (" + RArticleMoving.ReceivedFullStr, received);
                dicoParams.Add("and (" + RArticleMoving.ID_F_StoreFullStr, fStoreId);

                // Unlike the lookups above, this call is outside any try block, so DAO exceptions
                // reach the caller.
                result = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
            }

            return result;
        }

        public List<RArticleMoving> GetAllArticleMovingByMaintenanceIdOfDb(AppConnectionString parcConn, string idMaintenance)
        {
            return RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_MaintenanceFullStr, idMaintenance);
        }

        public List<RArticleMoving> GetAllArticleMovingByMechanicianIdOfDb(AppConnectionString parcConn, string idMechanician)
        {
            return RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_MechanicianFullStr, idMechanician);
        }

        public List<RArticleMoving> GetAllArticleMovingByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            return RArticleMovingDao.GetAllByCriteria<RArticleMoving>(parcConn, RArticleMoving.ID_MaterialFullStr, idMaterial);
        }

        public List<RArticleMoving> GetAllArticleMovingInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            var valuesDate = new List<object>()
            {
                " between " ,
                begin,
                end
            };

            var dicoParams = new Dictionary<string, object>();
            // A single date condition, so the between list is the value of the first, unprefixed
            // key.
            dicoParams.Add(RArticleMoving.MovingDateFullStr, valuesDate);

            var orderParms = new List<string>()
                {
                    RArticleMoving.MovingDateFullStr + " asc",
                };

            // Sorted by moving date, earliest first.
            return RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, orderParms);
        }

        public List<RArticleMoving> GetAllArticleMovingByArticleIdAndOrderIdOfDb(AppConnectionString parcConn, string idArticle, string idOrder)
        {
            var dicoParams = new Dictionary<string, object>();
            dicoParams.Add(RArticleMoving.ID_ArticleFullStr, idArticle);
            // The order id is matched against the delivery code column.
            dicoParams.Add("and (" + RArticleMoving.CodeDeliveryFullStr, idOrder);

            return RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
        }

        public List<RArticleMoving> GetAllArticleMovingByOrderIdOfDb(AppConnectionString parcConn, string idOrder)
        {
            var dicoParams = new Dictionary<string, object>();
            // All movings whose delivery code equals idOrder, with no article filter.
            dicoParams.Add(RArticleMoving.CodeDeliveryFullStr, idOrder);
            return RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
        }

        public List<string> GetAllIdArticleByOrderIDOfDb(AppConnectionString parcConn, string idOrder)
        {
            // Null when the order has no movings.
            List<string> result = null;
            List<RArticleMoving> tmpRArticleMovingLst = null;

            var dicoParams = new Dictionary<string, object>();
            dicoParams.Add(RArticleMoving.CodeDeliveryFullStr, idOrder);
            tmpRArticleMovingLst = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, dicoParams, null, null);
            if (tmpRArticleMovingLst != null && tmpRArticleMovingLst.Count > 0)
            {
                // Distinct keeps one copy of each article id.
                result = tmpRArticleMovingLst.Select(artm => artm.ID_Article).Distinct().ToList();
            }

            return result;
        }

        #endregion
    }
}
