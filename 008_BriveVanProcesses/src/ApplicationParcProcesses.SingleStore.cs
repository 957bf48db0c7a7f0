/*
 * Assigns one store ID to parc database rows that lack one: articles not flagged as single-store
 * get it in ID_FStore_Single, then eight store-linked tables get it wherever ID_F_Store is blank.
 * One LINQ to SQL data context, opened from the connection string resolved for parcConn, runs
 * every query. Changes are submitted table by table, articles first. The pass over the
 * store-linked tables runs only when at least one article was updated or the caller forces it with
 * setOneID_F_Store. Any exception is logged and not rethrown, and the finally block closes the
 * connection if it is still open.
 */
#region Libraries
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using SL_Tools.Connection;
using SL_DAL;

using BriveVan.Processes;

using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
#endregion

namespace BriveVan.Processes
{
    #region Classe ApplicationParcProcesses
    /// <summary>
    /// Classe de gestion des données d'applications dans la BDD
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methodes publiques

        /// <summary>
        /// Methodes publique permettant de validé le stockage en ArticleWithoutStore lorsqu'un magasin n'a pas d'ID programer sur tout les tables impacté.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="fStoreId"></param>
        /// <param name="setOneID_F_Store"></param>
        public void LockSingleStoreToArticleWithoutStore(AppConnectionString parcConn, string fStoreId, bool setOneID_F_Store)
        {
            // Stays empty when parcConn is null or fStoreId is empty, so nothing below touches the
            // database in those cases.
            string parcConnectionString = String.Empty;
            // Declared outside the try so the finally block can reach its connection even when an
            // exception is thrown partway through.
            DataClasses1SolidParcDB1DataContext dbParc = null;
            // These lists only hold the materialised rows of each query so that they can be
            // edited. None of them is read after its table has been submitted.
            List<F_Article> listF_Article = null;
            List<F_StorageArea> listF_StorageArea = null;
            List<C_ArticleStorageArea> listC_ArticleStorageArea = null;
            List<C_ArticleEqualityReference> listC_ArticleEqualityReference = null;
            List<F_Tire> listF_Tire = null;
            List<R_Maintenance> listR_Maintenance = null;
            List<P_Consumable> listP_Consumable = null;
            List<F_Order> listF_Order = null;
            List<F_RepairOrder> listF_RepairOrder = null;
            List<C_OrderOfParcControl> listC_OrderOfParcControl = null;

            try
            {
                // A null connection or an empty store ID makes the whole method a silent no-op.
                // There is no return value or exception to tell the caller.
                if (parcConn != null && !String.IsNullOrEmpty(fStoreId))
                {
                    if (parcConn != null)
                    {
                        // The resolved string can still come back empty. The next check covers
                        // that case, and the method then does nothing.
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!String.IsNullOrEmpty(parcConnectionString))
                    {
                        // Every query and every SubmitChanges below go through this single
                        // context, so it tracks each row loaded from every table.
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);
                        // Only articles still marked as not single-store are picked. Articles
                        // already flagged true keep their current ID_FStore_Single.
                        var fArticleRange = from fArticle in dbParc.F_Articles
                                            where fArticle.SingleStore == false 
                                            select fArticle;
                        // The query is deferred, so each Count() sends its own COUNT to the
                        // database before ToList fetches the rows. If there are no such articles
                        // and the flag is false, no table is modified.
                        if ((fArticleRange != null && fArticleRange.Count() > 0) || setOneID_F_Store == true)
                        {
                            // An article whose SingleStore is false has its ID_FStore_Single
                            // overwritten with fStoreId, even if it already held another value.
                            if (fArticleRange != null && fArticleRange.Count() > 0)
                            {
                                listF_Article = fArticleRange.ToList();
                                listF_Article.ForEach(fArticle =>
                                {
                                    fArticle.ID_FStore_Single = fStoreId;
                                });
                                // Forcing the flag here means any article update also fills the
                                // other tables. The article changes are written right away,
                                // before the other tables are processed.
                                dbParc.SubmitChanges();
                                // Forcing the flag here means the store-linked tables are
                                // processed whenever any article was updated, whatever value the
                                // caller passed.
                                setOneID_F_Store = true;
                            }
                            // Each block below follows the same pattern: select rows whose
                            // ID_F_Store is null, empty or only whitespace, set it to fStoreId,
                            // and submit. For example, with fStoreId "S1", a row holding "  "
                            // becomes "S1", while a row holding "S2" stays unchanged.
                            if (setOneID_F_Store == true)
                            {
                                // Trim() inside the query is translated to SQL, so whitespace-only
                                // IDs count as blank on the database side.
                                var f_StorageAreaRange = from fStorageArea in dbParc.F_StorageAreas
                                                         where fStorageArea.ID_F_Store == null || fStorageArea.ID_F_Store.Trim() == String.Empty
                                                         select fStorageArea;
                                if (f_StorageAreaRange != null && f_StorageAreaRange.Count() > 0)
                                {
                                    listF_StorageArea = f_StorageAreaRange.ToList();
                                    listF_StorageArea.ForEach(fStorageArea =>
                                    {
                                        fStorageArea.ID_F_Store = fStoreId;
                                    });
                                    // Each table is submitted on its own. If a later table throws,
                                    // the tables already written here and above keep their new
                                    // values, because nothing groups these submits into one unit.
                                    dbParc.SubmitChanges();
                                }
                                // Storage-area links between articles and areas are handled with
                                // the same blank-ID rule as the storage areas themselves.
                                var cArticleStorageAreaRange = from cArticleStorageAreas in dbParc.C_ArticleStorageAreas
                                                               where cArticleStorageAreas.ID_F_Store == null || cArticleStorageAreas.ID_F_Store.Trim() == String.Empty
                                                               select cArticleStorageAreas;
                                if (cArticleStorageAreaRange != null && cArticleStorageAreaRange.Count() > 0)
                                {
                                    listC_ArticleStorageArea = cArticleStorageAreaRange.ToList();
                                    listC_ArticleStorageArea.ForEach(cArticleStorageArea =>
                                    {
                                        cArticleStorageArea.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Article equality references get the store ID next, under the
                                // same rule.
                                var cArticleEqualityReferencesRange = from cArticleEqualityReferences in dbParc.C_ArticleEqualityReferences
                                                                      where cArticleEqualityReferences.ID_F_Store == null || cArticleEqualityReferences.ID_F_Store.Trim() == String.Empty
                                                                      select cArticleEqualityReferences;
                                if (cArticleEqualityReferencesRange != null && cArticleEqualityReferencesRange.Count() > 0)
                                {
                                    listC_ArticleEqualityReference = cArticleEqualityReferencesRange.ToList();
                                    listC_ArticleEqualityReference.ForEach(cArticleEqualityReference =>
                                    {
                                        cArticleEqualityReference.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Tires without a store are given fStoreId.
                                var fTireRange = from fTire in dbParc.F_Tires
                                                 where fTire.ID_F_Store == null || fTire.ID_F_Store.Trim() == String.Empty
                                                 select fTire;
                                if (fTireRange != null && fTireRange.Count() > 0)
                                {
                                    listF_Tire = fTireRange.ToList();
                                    listF_Tire.ForEach(fTire =>
                                    {
                                        fTire.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Maintenance rows with a blank store ID are updated.
                                var rMaintenanceRange = from rMaintenance in dbParc.R_Maintenances
                                                        where rMaintenance.ID_F_Store == null || rMaintenance.ID_F_Store.Trim() == String.Empty
                                                        select rMaintenance;
                                if (rMaintenanceRange != null && rMaintenanceRange.Count() > 0)
                                {
                                    listR_Maintenance = rMaintenanceRange.ToList();
                                    listR_Maintenance.ForEach(rMaintenance =>
                                    {
                                        rMaintenance.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Consumables follow the same rule.
                                var pConsumableRange = from pConsumables in dbParc.P_Consumables
                                                       where pConsumables.ID_F_Store == null || pConsumables.ID_F_Store.Trim() == String.Empty
                                                       select pConsumables;
                                if (pConsumableRange != null && pConsumableRange.Count() > 0)
                                {
                                    listP_Consumable = pConsumableRange.ToList();
                                    listP_Consumable.ForEach(pConsumable =>
                                    {
                                        pConsumable.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Orders with no store are assigned fStoreId.
                                var fOrderRange = from fOrder in dbParc.F_Orders
                                                  where fOrder.ID_F_Store == null || fOrder.ID_F_Store.Trim() == String.Empty
                                                  select fOrder;
                                if (fOrderRange != null && fOrderRange.Count() > 0)
                                {
                                    listF_Order = fOrderRange.ToList();
                                    listF_Order.ForEach(fOrder =>
                                    {
                                        fOrder.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // Repair orders are handled the same way.
                                var fRepairOrderRange = from fRepairOrder in dbParc.F_RepairOrders
                                                        where fRepairOrder.ID_F_Store == null || fRepairOrder.ID_F_Store.Trim() == String.Empty
                                                        select fRepairOrder;
                                if (fRepairOrderRange != null && fRepairOrderRange.Count() > 0)
                                {
                                    listF_RepairOrder = fRepairOrderRange.ToList();
                                    listF_RepairOrder.ForEach(fRepairOrder =>
                                    {
                                        fRepairOrder.ID_F_Store = fStoreId;
                                    });
                                    dbParc.SubmitChanges();
                                }
                                // This is the last table in the pass. Like the others, it is only
                                // submitted when at least one blank row was found.
                                var cOrderOfParcControlRange = from cOrderOfParcControls in dbParc.C_OrderOfParcControls
                                                               where cOrderOfParcControls.ID_F_Store == null || cOrderOfParcControls.ID_F_Store.Trim() == String.Empty
                                                               select cOrderOfParcControls;
                                if (cOrderOfParcControlRange != null && cOrderOfParcControlRange.Count() > 0)
                                {
                                    listC_OrderOfParcControl = cOrderOfParcControlRange.ToList();
                                    listC_OrderOfParcControl.ForEach(cOrderOfParcControl =>
                                    {
                                        cOrderOfParcControl.ID_F_Store = fStoreId;
                                    });
                                    // Once this submit succeeds, every store-linked table in this
                                    // method has had its blank IDs filled.
                                    dbParc.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is written to the log with the declaring type, the method name, the
                // message and the stack trace. It is then swallowed, so the caller cannot tell a
                // failure from a run where nothing matched.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            finally
            {
                // The check skips closing when the context was never created, for example after an
                // empty connection string, and when the connection is already closed.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    // Only the connection is closed here. The data context object is left for the
                    // garbage collector.
                    dbParc.Connection.Close();
                }
            }
        }

        #endregion //Methodes publiques
    }
    #endregion //Classe ApplicationParcProcesses
}
