/*
 * Provides data access for tires, order lines, orders, tire reference tables (origin, brand, size,
 * profile, axle position) and other expenses. Most methods hand off to a DAO class. Save methods
 * first convert interface-typed input into the concrete business type with ObjectConverter, then
 * return the key the DAO fills in. Three methods do more work themselves: the tire-number lookup
 * and the tire disponibility update each open a LINQ to SQL data context on the parc database, and
 * the pending-order lookup goes from article movements to orders. Those three catch and log
 * exceptions instead of throwing them. The plain DAO wrappers let the DAO's own behaviour decide
 * what happens on failure.
 */
using System;
using SL_DAL;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using SL_Tools.Conversion;
using System.Data.Linq;
using SL_Business.Objects;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using SL_Tools;
using MisaFen.IObjects;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Tire

        /// <summary>
        /// Loads every F_Tire row whose Number matches tireNumber, converts the rows to Tire
        /// objects and copies each database key into PkId. Returns null on an empty number, a
        /// missing connection, no match or any exception, never an empty list.
        /// </summary>
        public List<Tire> GetListTireByNumber(AppConnectionString parcConn, string tireNumber)
        {
            // Stays null unless at least one row matches, so callers must check for null rather
            // than for Count == 0.
            List<Tire> result = null;
            List<F_Tire> listTire = null;
            string connectionStr = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(tireNumber) == false)
                {

                    if (parcConn != null)
                    {
                        // A null parcConn leaves connectionStr empty, and the guard below then
                        // skips the query entirely.
                        connectionStr = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (string.IsNullOrEmpty(connectionStr) == false)
                    {
                        // The using block disposes the data context as soon as the rows are read
                        // and converted.
                        using (DataClasses1SolidParcDB1DataContext dataBaseParc = new DataClasses1SolidParcDB1DataContext(connectionStr))
                        {
                            // string.Compare with ignoreCase true asks for a case-insensitive
                            // match, so an input in lower case can still find a number stored in
                            // upper case.
                            listTire = dataBaseParc.F_Tires.Where(f => string.Compare(tireNumber, f.Number, true) == 0).ToList();
                            if (listTire != null && listTire.Count > 0)
                            {
                                result = ObjectConverter.GetListObjectsOutListFromInList<Tire, F_Tire>(listTire);
                                // The loop below pairs converted and source items by index. It
                                // runs only when both lists have the same length, and it assumes
                                // the converter keeps the source order.
                                if (result != null && result.Count == listTire.Count)
                                {
                                    for (int i = 0; i < result.Count; i++)
                                    {
                                        // PK_FTI is copied by hand, so each Tire carries the
                                        // database key that the other methods in this file use as
                                        // the tire id.
                                        result[i].PkId = listTire[i].PK_FTI;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, the failing method name, the message and the stack
                // trace. The exception is swallowed, so the caller only sees the null result.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Looks a tire up by its primary key column F_Tire.PK_FTI through the generic criteria
        /// query.
        /// </summary>
        public Tire GetTireByIdOfDb(AppConnectionString parcConn, String tireId)
        {
            return TireDao.GetByCriteria<Tire>(parcConn, "F_Tire.PK_FTI", tireId);
        }

        /// <summary>
        /// For each tire id, finds the newest history entry up to the end of dtRef's day and sets
        /// the tire linked to the relevant history entry to disponibility 255. Nothing is returned;
        /// failures are logged.
        /// </summary>
        public void SetTireDisponibility(AppConnectionString parcConn, List<string> listTireId, DateTime dtRef)
        {
            // Moves the cutoff to midnight at the start of the next day, so a reference time of
            // 15:30 still includes history written at 23:59 that same day.
            dtRef = dtRef.Date.AddDays(1);
            // This value is written to Disponibility and compared against it as an int before each
            // write.
            byte tireDisponibility = 255;
            // Created only when a connection string is available. Because it is not in a using
            // block, the finally clause closes its connection.
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string connectionStr = string.Empty;
            F_Tire fTire = null;
            int indLast = 0;

            try
            {
                if (listTireId != null && listTireId.Count > 0)
                {
                    if (parcConn != null)
                    {
                        connectionStr = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (string.IsNullOrEmpty(connectionStr) == false)
                    {   
                        dbParc = new DataClasses1SolidParcDB1DataContext(connectionStr);
                    }

                    if (dbParc != null)
                    {
                        // Every id is handled in turn against the same data context, so entities
                        // loaded for one id stay tracked while later ids are processed.
                        listTireId.ForEach(tireId =>
                        {
                            // These outer variables are captured by the lambda and reset for every
                            // id, so an id with no history cannot reuse the previous id's tire.
                            fTire = null;
                            indLast = 0;

                            // Selects history rows for this element dated on or before the cutoff,
                            // newest first. Only the first row's tire and indLast flag are used.
                            var query = from h in dbParc.F_Historique
                               where h.ID_Element == tireId && h.DateHisto <= dtRef
                                        orderby h.DateHisto descending
                                        select new { fTire = h.F_Tire, indLast = h.indLast };
                            if (query != null && query.Count() > 0 && query.ToList()[0] != null)
                            {
                                fTire = query.ToList()[0].fTire;
                                indLast = query.ToList()[0].indLast;
                            }

                            if (fTire != null)
                            {
                                // If the newest qualifying entry is already flagged Dernier, its
                                // own tire is the one updated.
                                if (indLast == (int)FleetPlus.IndLastHistorique.Dernier)
                                {
                                    if (fTire.Disponibility != (int)tireDisponibility)
                                    {
                                        fTire.Disponibility = tireDisponibility;
                                        // Changes are submitted once per modified tire. An
                                        // exception on a later id does not roll back tires already
                                        // saved.
                                        dbParc.SubmitChanges();
                                    }
                                }
                                else
                                {
                                    // Otherwise it looks up the history entry flagged Dernier
                                    // whose ID_Element equals the found tire's PK_FTI, and updates
                                    // the tire linked to that entry instead.
                                    F_Tire fTireInLastHisto = dbParc.F_Historique.Where(b => b.ID_Element == fTire.PK_FTI && b.indLast == (int)FleetPlus.IndLastHistorique.Dernier).ToList()[0].F_Tire;
                                    if (fTireInLastHisto != null)
                                    {
                                        // Skipping unchanged values avoids a database round trip
                                        // when the tire already has disponibility 255.
                                        if (fTireInLastHisto.Disponibility != (int)tireDisponibility)
                                        {
                                            fTireInLastHisto.Disponibility = tireDisponibility;
                                            dbParc.SubmitChanges();
                                        }
                                    }
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the ForEach, so ids after the failing one are not processed.
                // It is logged and not rethrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Closes the connection only when the context exists and its connection is not
                // already closed.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Converts the interface object to Tire and saves it. The DAO takes the object by ref so
        /// it can set PkId, which is returned on success; on failure or a failed conversion the
        /// result is an empty string.
        /// </summary>
        public String SaveTireInDb(AppConnectionString parcConn, ITire tire)
        {
            string result = String.Empty;
            Tire tireTemp = ObjectConverter.GetOutObjectFromInObject<Tire, ITire>(tire);
            if (tireTemp != null)
            {
                if (TireDao.Save<Tire>(ref tireTemp, parcConn) == true)
                {
                    result = tireTemp.PkId;
                }
            }
            return result;
        }

        /// <summary>
        /// Saves the whole converted list in one DAO call and returns the resulting keys in list
        /// order. Returns null if conversion or saving fails.
        /// </summary>
        public List<String> SaveTireListInDb(AppConnectionString parcConn, List<ITire> tireList)
        {
            List<string> result = null;
            List<Tire> listTireTemp = ObjectConverter.GetListObjectsOutListFromInList<Tire, ITire>(tireList);
            if (listTireTemp != null)
            {
                if (TireDao.SaveList<Tire>(parcConn, ref listTireTemp) == true)
                {
                    result = listTireTemp.Select(oth => oth.PkId).ToList();
                }
            }
            return result;
        }

        /// <summary>
        /// A null or empty id returns false without contacting the database. Otherwise every row
        /// whose PK_FTI equals the id is deleted.
        /// </summary>
        public Boolean DeleteTireInDb(AppConnectionString parcConn, String tireId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(tireId) == false)
            {
                result = TireDao.DeleteAllByCriteria<Tire>(parcConn, "F_Tire.PK_FTI", tireId);
            }
            return result;
        }

        #endregion

        #region C_OrderArticle

        /// <summary>
        /// Returns the order lines of one order, filtered on the order id column.
        /// </summary>
        public List<COrderArticle> GetListCOrderArticleOfOrderOfDb(AppConnectionString parcConn, String idOrder)
        {
            return COrderArticleDao.GetAllByCriteria<COrderArticle>(parcConn, COrderArticle.ID_OrderFullStr, idOrder);
        }

        /// <summary>
        /// Returns the order lines that reference one article, across all orders.
        /// </summary>
        public List<COrderArticle> GetListCOrderArticleOfArticleOfDb(AppConnectionString parcConn, String articleId)
        {
            return COrderArticleDao.GetAllByCriteria<COrderArticle>(parcConn, COrderArticle.ID_ArticleFullStr, articleId);
        }

        /// <summary>
        /// Same save pattern as the tire methods: the key is returned on success, an empty string
        /// on failure.
        /// </summary>
        public String SaveCOrderArticleInDb(AppConnectionString parcConn, ICOrderArticle cOrderArticle)
        {
            string result = string.Empty;
            COrderArticle cOrderArticleTemp = ObjectConverter.GetOutObjectFromInObject<COrderArticle, ICOrderArticle>(cOrderArticle);
            if (cOrderArticleTemp != null)
            {
                if (COrderArticleDao.Save<COrderArticle>(ref cOrderArticleTemp, parcConn) == true)
                {
                    result = cOrderArticleTemp.PkId;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the keys of the saved order lines, or null if conversion or the list save fails.
        /// </summary>
        public List<String> SaveListCOrderArticleInDb(AppConnectionString parcConn, List<ICOrderArticle> listCOrderArticle)
        {
            List<string> result = null;
            List<COrderArticle> listCOrderArticleTemp = ObjectConverter.GetListObjectsOutListFromInList<COrderArticle, ICOrderArticle>(listCOrderArticle);
            if (listCOrderArticleTemp != null)
            {
                if (COrderArticleDao.SaveList<COrderArticle>(parcConn, ref listCOrderArticleTemp) == true)
                {
                    result = listCOrderArticleTemp.Select(oth => oth.PkId).ToList();
                }
            }
            return result;
        }

        public Boolean DeleteCOrderArticleInDb(AppConnectionString parcConn, String cOrderArticleId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(cOrderArticleId) == false)
            {
                // The id is matched against the PK_COA key column, so this removes at most the
                // rows carrying that key.
                result = COrderArticleDao.DeleteAllByCriteria<COrderArticle>(parcConn, "C_OrderArticle.PK_COA", cOrderArticleId);
            }
            return result;
        }

        /// <summary>
        /// Deletes by converted objects rather than by id. Returns false when conversion gives
        /// null, otherwise whatever the DAO reports.
        /// </summary>
        public Boolean DeleteCOrderArticleListInDb(AppConnectionString parcConn, List<ICOrderArticle> listCOrderArticle)
        {
            bool result = false;
            List<COrderArticle> listCOrderArticleTemp = ObjectConverter.GetListObjectsOutListFromInList<COrderArticle, ICOrderArticle>(listCOrderArticle);
            if (listCOrderArticleTemp != null)
            {
                result = COrderArticleDao.DeleteList<COrderArticle>(parcConn, ref listCOrderArticleTemp);
            }
            return result;
        }
        #endregion

        #region F_Order

        /// <summary>
        /// Returns every order with no filter.
        /// </summary>
        public List<Order> GetAllOrder(AppConnectionString parcConn)
        {
            return OrderDao.GetAll<Order>(parcConn);
        }

        /// <summary>
        /// Finds orders still awaiting receipt in one store. It reads incoming article movements
        /// for that store that are not received and have a delivery code, then loads each order
        /// named by those codes.
        /// </summary>
        public List<Order> GetAllOrderPandding(AppConnectionString parcConn, string fStoreId)
        {
            List<Order> listOrder = null;
            Dictionary<string, object> nameValueWhere = new Dictionary<string, object>();
            List<RArticleMoving> listRArticleMoving = null;
            StringBuilder sb = null;
            Order order = null;
            try
            {
                if (string.IsNullOrEmpty(fStoreId) == false)
                {
                    sb = new StringBuilder();
                    // The clause uses the "_(_" and "_)_" markers as written. It is passed as raw
                    // text under the " where " key, not as name-value pairs.
                    sb.Append(" where _(_ ");
                    sb.Append(RArticleMoving.MovingTypeFullStr + " = " + (byte)SL_Tools.Enums.EArticleMovingType.Enter + "_)_");
                    // Single quotes in the store id are doubled so the value stays inside its SQL
                    // string literal.
                    sb.Append("and (" + RArticleMoving.ID_F_StoreFullStr + " = '" + fStoreId.Replace("'", "''") + "'_)_");
                    // Received = 0 keeps only movements not yet marked as received.
                    sb.Append("and (" + RArticleMoving.ReceivedFullStr + " = 0_)_");
                    sb.Append("and (" + RArticleMoving.CodeDeliveryFullStr + " is not NULL _)_");
                    nameValueWhere.Add(" where ", sb.ToString());
                    listRArticleMoving = RArticleMovingDao.GetByParams<RArticleMoving>(parcConn, null, null, nameValueWhere, null, null).ToList();
                    if (listRArticleMoving != null && listRArticleMoving.Count > 0)
                    {
                        listRArticleMoving.ForEach(articleMoving =>
                        {
                            // CodeDelivery is used as the order primary key. Movements whose code
                            // matches no order are skipped.
                            order = GetOrderById(parcConn, articleMoving.CodeDelivery);
                            if (order != null)
                            {
                                if (listOrder == null)
                                {
                                    listOrder = new List<Order>();
                                }
                                // Adds each order only once by PkId. With three movements coded A,
                                // A and B, the list ends with two orders.
                                if (listOrder.Where<Order>(oth => oth.PkId == order.PkId).Count() == 0)
                                {
                                    listOrder.Add(order);
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // Null when the store id is empty, no movement or order matches, or an exception was
            // logged. Never an empty list.
            return listOrder;
        }

        /// <summary>
        /// Looks an order up by its F_Order.PK_FO key. The pending-order search above relies on
        /// this lookup.
        /// </summary>
        public Order GetOrderById(AppConnectionString parcConn, String idOrder)
        {
            return OrderDao.GetByCriteria<Order>(parcConn, "F_Order.PK_FO", idOrder);
        }

        /// <summary>
        /// Returns all orders linked to one third party.
        /// </summary>
        public List<Order> GetListOrderByIdThird(AppConnectionString parcConn, String idThird)
        {
            return OrderDao.GetAllByCriteria<Order>(parcConn, Order.ID_ThirdFullStr, idThird);
        }

        /// <summary>
        /// Converts and saves one order and returns its key, or an empty string if conversion or
        /// saving fails.
        /// </summary>
        public String SaveOrderInDb(AppConnectionString parcConn, IOrder order)
        {
            string result = string.Empty;
            Order orderTemp = ObjectConverter.GetOutObjectFromInObject<Order, IOrder>(order);
            if (orderTemp != null)
            {
                if (OrderDao.Save<Order>(ref orderTemp, parcConn) == true)
                {
                    result = orderTemp.PkId;
                }
            }
            return result;
        }

        /// <summary>
        /// Saves a list of orders and returns their keys in order, or null on failure.
        /// </summary>
        public List<String> SaveOrderListInDb(AppConnectionString parcConn, List<IOrder> orderList)
        {
            List<string> result = null;
            List<Order> listOrderTemp = ObjectConverter.GetListObjectsOutListFromInList<Order, IOrder>(orderList);
            if (listOrderTemp != null)
            {
                if (OrderDao.SaveList<Order>(parcConn, ref listOrderTemp) == true)
                {
                    result = listOrderTemp.Select(oth => oth.PkId).ToList();
                }
            }
            return result;
        }

        /// <summary>
        /// Empty ids return false. Otherwise rows with that PK_FO are deleted.
        /// </summary>
        public Boolean DeleteOrderInDb(AppConnectionString parcConn, String orderId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(orderId) == false)
            {
                result = OrderDao.DeleteAllByCriteria<Order>(parcConn, "F_Order.PK_FO", orderId);
            }
            return result;
        }

        #endregion

        #region P_TireOrigine

        public List<PTireOrigine> GetAllTireOrigineOfDb(AppConnectionString parcConn)
        {
            // Sorting by Label happens in memory after the DAO returns every row.
            return TireOrigineDao.GetAll<PTireOrigine>(parcConn).OrderBy(tb => tb.Label).ToList();
        }

        #endregion

        #region P_TireBrand

        public List<PTireBrand> GetAllTireBrandOfDb(AppConnectionString parcConn)
        {
            return TireBrandDao.GetAll<PTireBrand>(parcConn).OrderBy(tb => tb.Label).ToList();
        }

        /// <summary>
        /// Saves one brand and returns its key, or an empty string on failure.
        /// </summary>
        public String SaveTireBrandInDb(AppConnectionString parcConn, IPTireBrand tireBrand)
        {
            string result = string.Empty;
            PTireBrand tireBrandTemp = ObjectConverter.GetOutObjectFromInObject<PTireBrand, IPTireBrand>(tireBrand);
            if (tireBrandTemp != null)
            {
                if (TireBrandDao.Save<PTireBrand>(ref tireBrandTemp, parcConn) == true)
                {
                    result = tireBrandTemp.PkId;
                }
            }
            return result;
        }

        public Boolean DeleteTireBrandInDb(AppConnectionString parcConn, String tireBrandId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(tireBrandId) == false)
            {
                // Deletes by the brand's key column PK_PTB. Empty ids short-circuit to false.
                result = TireBrandDao.DeleteAllByCriteria<PTireBrand>(parcConn, "P_TireBrand.PK_PTB", tireBrandId);
            }
            return result;
        }

        #endregion

        #region P_TireSize

        public List<PTireSize> GetAllTireSizeOfDb(AppConnectionString parcConn)
        {
            return TireSizeDao.GetAll<PTireSize>(parcConn).OrderBy(tb => tb.Label).ToList();
        }

        /// <summary>
        /// Same save pattern for tire sizes: the key on success, an empty string otherwise.
        /// </summary>
        public String SaveTireSizeInDb(AppConnectionString parcConn, IPTireSize tireSize)
        {
            string result = string.Empty;
            PTireSize tireSizeTemp = ObjectConverter.GetOutObjectFromInObject<PTireSize, IPTireSize>(tireSize);
            if (tireSizeTemp != null)
            {
                if (TireSizeDao.Save<PTireSize>(ref tireSizeTemp, parcConn) == true)
                {
                    result = tireSizeTemp.PkId;
                }
            }
            return result;
        }

        public Boolean DeleteTireSizeInDb(AppConnectionString parcConn, String tireSizeId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(tireSizeId) == false)
            {
                result = TireSizeDao.DeleteAllByCriteria<PTireSize>(parcConn, "P_TireSize.PK_PTS", tireSizeId);
            }
            return result;
        }

        #endregion

        #region P_TireProfile

        public List<PTireProfile> GetAllTireProfileOfDb(AppConnectionString parcConn)
        {
            return TireProfileDao.GetAll<PTireProfile>(parcConn).OrderBy(tb => tb.Label).ToList();
        }

        /// <summary>
        /// Same save pattern for tire profiles.
        /// </summary>
        public String SaveTireProfileInDb(AppConnectionString parcConn, IPTireProfile tireProfile)
        {
            string result = string.Empty;
            PTireProfile tireProfileTemp = ObjectConverter.GetOutObjectFromInObject<PTireProfile, IPTireProfile>(tireProfile);
            if (tireProfileTemp != null)
            {
                if (TireProfileDao.Save<PTireProfile>(ref tireProfileTemp, parcConn) == true)
                {
                    result = tireProfileTemp.PkId;
                }
            }
            return result;
        }

        public Boolean DeleteTireProfileInDb(AppConnectionString parcConn, String tireProfileId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(tireProfileId) == false)
            {
                result = TireProfileDao.DeleteAllByCriteria<PTireProfile>(parcConn, "P_TireProfile.PK_PTP", tireProfileId);
            }
            return result;
        }

        #endregion

        #region P_TireAxlePosition

        public List<PTireAxlePosition> GetAllTireAxlePositionOfDb(AppConnectionString parcConn)
        {
            return TireAxlePositionDao.GetAll<PTireAxlePosition>(parcConn).OrderBy(tb => tb.Label).ToList();
        }

        public List<PTireAxlePosition> GetAllTireAxlePositionByPositionOfDb(AppConnectionString parcConn, byte position)
        {
            // Filters on one axle position value, then sorts the result by Label in memory.
            return TireAxlePositionDao.GetAllByCriteria<PTireAxlePosition>(parcConn, PTireAxlePosition.AxlePositionFullStr, position).OrderBy(tb => tb.Label).ToList();
        }

        public List<PTireAxlePosition> GetAllTireAxlePositionByOrientationOfDb(AppConnectionString parcConn, byte orientation)
        {
            // Filters on one orientation value; any position is accepted.
            return TireAxlePositionDao.GetAllByCriteria<PTireAxlePosition>(parcConn, PTireAxlePosition.AxleOrientationFullStr, orientation).OrderBy(tb => tb.Label).ToList();
        }

        public List<PTireAxlePosition> GetAllTireAxlePositionByPositionAndOrientationOfDb(AppConnectionString parcConn, byte position, byte orientation)
        {
            Dictionary<string, Object> nameValueWhere = new Dictionary<string, Object>();
            StringBuilder sb = new StringBuilder();

            sb.Append(" where _(_ ");
            // Byte values are concatenated without quotes. For position 2 and orientation 1 the
            // clause contains "= 2_)_and (" followed by the orientation column and "= 1_)_".
            sb.Append(PTireAxlePosition.AxlePositionFullStr + " = " + position + "_)_");
            sb.Append("and (" + PTireAxlePosition.AxleOrientationFullStr + " = " + orientation + "_)_");

            nameValueWhere.Add(" where ", sb.ToString());

            return TireAxlePositionDao.GetByParams<PTireAxlePosition>(parcConn, null, null, nameValueWhere, null, null).OrderBy(tb => tb.Label).ToList();
        }

        #endregion

        #region P_OtherExpenses

        public List<ParcOtherExpenses> GetAllParcOtherExpensesOfDb(AppConnectionString appConn)
        {
            // Unlike the tire reference tables, these are sorted by Description.
            return ParcOtherExpensesDao.GetAll<ParcOtherExpenses>(appConn).OrderBy(poe => poe.Description).ToList();
        }

        public List<OtherExpense> GetAllOtherExpensesFromMaterialIdOfDb(AppConnectionString appConn, string idMaterial)
        {
            Dictionary<string, Object> nameValueWhere = new Dictionary<string, Object>();
            // Here the dictionary key is the hardware id column with the material id as its value,
            // rather than a raw clause under " where ". The result is returned unsorted.
            nameValueWhere.Add(OtherExpense.ID_HardwareFullStr, idMaterial);
            return OtherExpenseDao.GetByParams<OtherExpense>(appConn, null, null, nameValueWhere, null, null);
        }

        /// <summary>
        /// Saves one parc expense type and returns its key, or an empty string on failure.
        /// </summary>
        public String SaveParcOtherExpensesInDb(AppConnectionString parcConn, IParcOtherExpenses otherExpense)
        {
            string result = string.Empty;
            ParcOtherExpenses otherExpenseTemp = ObjectConverter.GetOutObjectFromInObject<ParcOtherExpenses, IParcOtherExpenses>(otherExpense);
            if (otherExpenseTemp != null)
            {
                if (ParcOtherExpensesDao.Save<ParcOtherExpenses>(ref otherExpenseTemp, parcConn) == true)
                {
                    result = otherExpenseTemp.PkId;
                }
            }
            return result;
        }

        public Boolean DeleteParcOtherExpensesInDb(AppConnectionString parcConn, String otherExpenseId)
        {
            Boolean result = false;
            if (string.IsNullOrEmpty(otherExpenseId) == false)
            {
                // Deletes by the PK_POE key. Empty ids return false without a database call.
                result = ParcOtherExpensesDao.DeleteAllByCriteria<ParcOtherExpenses>(parcConn, "P_OtherExpenses.PK_POE", otherExpenseId);
            }
            return result;
        }

        #endregion
    }
}
