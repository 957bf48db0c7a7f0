/*
 * Reads and writes per-store stock rows (C_ArticleStore) and checks whether an active article
 * reference is already in use, through LINQ to SQL data contexts built from an
 * AppConnectionString. Each method checks its key arguments, resolves the connection string with
 * DbConnectionManager, creates a fresh data context, queries or saves, and closes the connection
 * in a finally block. A null connection object, an empty connection string or a missing key
 * argument makes a method skip the database and return its default. Errors are logged with
 * LogsTool; only the quantity update rethrows, while the others swallow the exception and return
 * their default. No state is shared between calls, since each one creates and drops its own
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        #region CArticleStore
        /// <summary>
        /// Met à jour une qtté du stock dans la table sp_C_ArticleStore
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="articleId"></param>
        /// <param name="fStoreId"></param>
        /// <param name="newStockQuantity"></param>
        /// <param name="newStockQuantityFuture"></param>
        public void UpdateCArticleStoreQuantity(AppConnectionString parcConn, string articleId, string fStoreId, double newStockQuantity, double newStockQuantityFuture)
        {
            // Declared before the try so the finally block can close the connection of whatever
            // context was created, including when the body throws partway through.
            DataClasses1SolidParcDB1DataContext db = null;
            var connectionStringParc = string.Empty;
            C_ArticleStore cArticleStore = null;
            try
            {
                // Both keys are required; if either is null or empty the method returns without
                // touching the database and without raising an error.
                if (!string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(fStoreId))
                {
                    if (parcConn != null)
                    {
                        // Stays empty when parcConn is null, which then skips all database work
                        // below.
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        db = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        // The article and store pair identifies the row; FirstOrDefault takes the
                        // first match if several exist.
                        cArticleStore = db.C_ArticleStores.FirstOrDefault(c => c.ID_F_Article == articleId && c.ID_F_Store == fStoreId);
                        if ((cArticleStore == null))
                        {
                            // A missing row is created with a fresh GUID key and zero quantities,
                            // so the assignment below works as an upsert; MinimumStockQuantity
                            // stays 0 for a new row and is left unchanged on an existing one.
                            cArticleStore = new C_ArticleStore
                            {
                                PK_CS = Guid.NewGuid().ToString(),
                                ID_F_Store = fStoreId,
                                ID_F_Article = articleId,
                                StockQuantity = 0,
                                StockQuantityFuture = 0,
                                MinimumStockQuantity = 0
                            };
                            // Only staged here; the insert goes out with the quantity assignment
                            // in the single SubmitChanges below, so the new row reaches the table
                            // with the requested values rather than zeros.
                            db.C_ArticleStores.InsertOnSubmit(cArticleStore);
                        }
                        if (cArticleStore != null)
                        {

                            // Quantities are replaced, not added: an existing row holding 5 and 9
                            // that is updated with 3 and 7 ends with StockQuantity 3 and
                            // StockQuantityFuture 7.
                            cArticleStore.StockQuantity = newStockQuantity;
                            cArticleStore.StockQuantityFuture = newStockQuantityFuture;
                            db.SubmitChanges();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception is logged and passed on, so the caller learns that the update
                // failed. TargetSite can be null for some exceptions, which would make this line
                // throw.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace ,true);
                throw;
            }
            finally
            {
                // Runs on success and on failure; the state check avoids closing a connection that
                // was never opened or is already closed.
                if (db != null && db.Connection != null && db.Connection.State != System.Data.ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Retourne la liste des qté de stock d'un article
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="articleId"></param>
        /// <returns></returns>
        public List<C_ArticleStore> GetListCArticleStoreByArticleId(AppConnectionString parcConn, string articleId)
        {
            // Stays null unless at least one row matches, so callers receive null, not an empty
            // list, for an empty articleId, a missing connection, no matching rows or a logged
            // error.
            List<C_ArticleStore> ret = null;
            DataClasses1SolidParcDB1DataContext db = null;
            var connectionStringParc = string.Empty;
            IQueryable<C_ArticleStore> cArticleStores;
            try
            {
                if (!string.IsNullOrEmpty(articleId))
                {
                    if (parcConn != null)
                    {
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        db = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        // Builds a deferred query; nothing runs against the database until Count
                        // or ToList below.
                        cArticleStores = db.C_ArticleStores.Where(cArticleStore => cArticleStore.ID_F_Article == articleId);
                        // Count sends its own query, and ToList then runs the filter again to load
                        // the rows.
                        if ((cArticleStores != null) && (cArticleStores.Count() > 0))
                        {
                            ret = cArticleStores.ToList();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so the method returns ret as it stood,
                // normally null.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                if (db != null && db.Connection != null && db.Connection.State != System.Data.ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Retourne la liste des qté de stock d'un magasin
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public List<C_ArticleStore> GetListCArticleStoreByStoreId(AppConnectionString parcConn, string storeId)
        {
            // Same contract as the per-article list: null comes back when storeId is empty, the
            // connection cannot be built, no row belongs to the store, or a query fails.
            List<C_ArticleStore> ret = null;
            DataClasses1SolidParcDB1DataContext db = null;
            var connectionStringParc = string.Empty;
            IQueryable<C_ArticleStore> cArticleStores;
            try
            {
                if (!string.IsNullOrEmpty(storeId))
                {
                    if (parcConn != null)
                    {
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        db = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        // Filters on the store key only, giving one row for each article
                        // registered in that store.
                        cArticleStores = db.C_ArticleStores.Where(cArticleStore => cArticleStore.ID_F_Store == storeId);
                        if ((cArticleStores != null) && (cArticleStores.Count() > 0))
                        {
                            ret = cArticleStores.ToList();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                if (db != null && db.Connection != null && db.Connection.State != System.Data.ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Retourne la qté de stock d'un article pour un magasin
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="articleId"></param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public C_ArticleStore GetCArticleStoreByArticleIdAndStoreId(AppConnectionString parcConn, string articleId, string storeId)
        {
            // Although this method is a lookup, it also writes: when no row exists for the pair, a
            // zero-quantity row is inserted and returned.
            C_ArticleStore ret = null;
            DataClasses1SolidParcDB1DataContext db = null;
            var connectionStringParc = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(storeId))
                {
                    if (parcConn != null)
                    {
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        db = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        ret = db.C_ArticleStores.FirstOrDefault(cArticleStore => cArticleStore.ID_F_Article == articleId && cArticleStore.ID_F_Store == storeId);

                        // For an article never stocked in a store, a row is created with
                        // StockQuantity, StockQuantityFuture and MinimumStockQuantity all at 0 and
                        // a new GUID key, so later calls find that row instead of creating
                        // another.
                        if (ret == null)
                        {
                            ret = new C_ArticleStore
                            {
                                PK_CS = Guid.NewGuid().ToString(),
                                ID_F_Article = articleId,
                                ID_F_Store = storeId,
                                StockQuantity = 0,
                                StockQuantityFuture = 0,
                                MinimumStockQuantity = 0
                            };
                            db.C_ArticleStores.InsertOnSubmit(ret);
                            // Saved immediately, unlike UpdateCArticleStoreQuantity, which holds
                            // its insert until the quantities are set.
                            db.SubmitChanges();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and not rethrown.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                if (db != null && db.Connection != null && db.Connection.State != System.Data.ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Sauve la liste des C_ArticleStore dans la BDD
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="listC_ArticleStore"></param>
        /// <returns></returns>
        public List<string> SaveListCArticleStoreInDb(AppConnectionString parcConn, List<C_ArticleStore> listC_ArticleStore)
        {
            // Starts as an empty list rather than null; it is filled only after a successful save,
            // so an empty result means nothing was saved or the save failed.
            var ret = new List<string>();
            DataClasses1SolidParcDB1DataContext dbParc = null;
            var connectionStringParc = string.Empty;
            try
            {
                // A null or empty input list returns the empty list without creating a context.
                if (listC_ArticleStore != null && listC_ArticleStore.Count > 0)
                {
                    if (parcConn != null)
                    {
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        listC_ArticleStore.ForEach(cArticleStore =>
                        {
                            // Each item is matched by its primary key PK_CS, with one query per
                            // item; its store and article ids play no part in the matching.
                            var cArticleStoreTmp = dbParc.C_ArticleStores.FirstOrDefault(c => c.PK_CS == cArticleStore.PK_CS);
                            if (cArticleStoreTmp != null)
                            {
                                // An existing row is overwritten field by field, so the caller's
                                // item sets every column listed here, including the store and
                                // article ids.
                                cArticleStoreTmp.ID_F_Store = cArticleStore.ID_F_Store;
                                cArticleStoreTmp.ID_F_Article = cArticleStore.ID_F_Article;
                                cArticleStoreTmp.StockQuantity = cArticleStore.StockQuantity;
                                cArticleStoreTmp.StockQuantityFuture = cArticleStore.StockQuantityFuture;
                                cArticleStoreTmp.MinimumStockQuantity = cArticleStore.MinimumStockQuantity;
                                
                            }
                            else
                            {
                                // Rows not found are inserted with the caller's own PK_CS, so the
                                // key the caller already holds stays valid, and no new key is
                                // generated.
                                cArticleStoreTmp = new C_ArticleStore
                                {
                                    PK_CS = cArticleStore.PK_CS,
                                    ID_F_Store = cArticleStore.ID_F_Store,
                                    ID_F_Article = cArticleStore.ID_F_Article,
                                    StockQuantity = cArticleStore.StockQuantity,
                                    StockQuantityFuture = cArticleStore.StockQuantityFuture,
                                    MinimumStockQuantity = cArticleStore.MinimumStockQuantity,
                                    
                                };
                                dbParc.C_ArticleStores.InsertOnSubmit(cArticleStoreTmp);
                            }
                        });

                        // One SubmitChanges sends all staged updates and inserts together; if it
                        // throws, the catch logs the error and no key is added to ret.
                        dbParc.SubmitChanges();
                        // Keys are returned in input order, for updated and inserted items alike.
                        listC_ArticleStore.ForEach(cArticleStore => ret.Add(cArticleStore.PK_CS));
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Supprime la liste des C_ArticleStore de la table selon le paramètre parcConn (AppConnectionString)
        /// </summary>
        /// <param name="parcConn">connexion à la base parc</param>
        /// <param name="listCArticleStore">liste à supprimer dans la table</param>
        /// <returns>retourne un booléen</returns>
        public bool DeleteListCArticleStoreInDb(AppConnectionString parcConn, List<C_ArticleStore> listCArticleStore)
        {
            // False for a null or empty list, a missing connection or any exception; true once the
            // delete pass completes.
            var ret = false;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            var connectionStringParc = string.Empty;
            try
            {
                if (listCArticleStore != null && listCArticleStore.Count > 0)
                {
                    if (parcConn != null)
                    {
                        connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connectionStringParc))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                        // Set before the loop, so items whose PK_CS is not in the table are
                        // skipped and still count as success.
                        ret = true;
                        listCArticleStore.ForEach(cArticleStore =>
                        {
                            var cArticleStoreTmp = dbParc.C_ArticleStores.FirstOrDefault(c => c.PK_CS == cArticleStore.PK_CS);
                            if (cArticleStoreTmp != null)
                            {
                                // The deletion is only staged; the single SubmitChanges after the
                                // loop carries out every staged delete at once.
                                dbParc.C_ArticleStores.DeleteOnSubmit(cArticleStoreTmp);
                            }
                        });
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                // Resets the result when a lookup or SubmitChanges fails after ret was already set
                // to true.
                ret = false;
            }
            finally
            {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }
        #endregion


        /// <summary>
        /// Test si une référence d'article est déjà utilisée
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="reference"></param>
        /// <param name="fStoreReference"></param>
        /// <returns></returns>
        public bool IsExistingArticleInDb(AppConnectionString parcConn, string reference, string fStoreReference)
        {
            // Defaults to false, which is what comes back when the reference is empty, the
            // connection cannot be built, no active article matches, or an error is logged.
            var ret = false;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            var connectionStringParc = string.Empty;
            var fStoreTmpId = string.Empty;
            try
            {
                //On retire les espaces aux extrêmités de la chaîne
                if (!string.IsNullOrEmpty(fStoreReference))
                {
                    fStoreReference = fStoreReference.Trim();
                }
                if (!string.IsNullOrEmpty(reference))
                {
                    reference = reference.Trim();
                }

                if (parcConn != null)
                {
                    connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(connectionStringParc))
                {
                    dbParc = new DataClasses1SolidParcDB1DataContext(connectionStringParc);
                }
                // An empty reference never matches anything, so the query is skipped and the
                // result stays false.
                if (dbParc != null && !string.IsNullOrEmpty(reference))
                {
                    // Only active articles count, and the match ignores case and surrounding
                    // spaces on both sides: an input of " abc " becomes "ABC" and matches a stored
                    // reference "Abc ". The query reads only the key and the single-store fields
                    // used below.
                    var articles = dbParc
                    .F_Articles
                    .Where(
                            fArticle =>
                            fArticle.Inactive == false &&
                            //On retire les espaces avant et aprés la reference pour les comparaisons 
                            fArticle.Reference.ToUpper().Trim() == reference.ToUpper()
                           ).Select
                    (
                        fArticle =>
                        new
                        {
                            fArticle.PK_FA,
                            fArticle.SingleStore,
                            fArticle.ID_FStore_Single,
                        });

                    // Count runs the query, and the foreach below enumerates it again.
                    if ((articles != null) && (articles.Count() > 0))
                    {
                        // Without a store reference, any active article with this reference is
                        // enough to report it as existing.
                        if (!string.IsNullOrEmpty(fStoreReference))
                        {
                            // The store reference is turned into a store id; if it cannot be
                            // resolved, the result stays false even when matching articles exist.
                            fStoreTmpId = TreatmentDao.GetFStoreIdByReference(parcConn, fStoreReference);
                            if (!string.IsNullOrEmpty(fStoreTmpId))
                            {
                                foreach (var articleTmp in articles)
                                {
                                    // An article restricted to a single store matches only when
                                    // that store is the requested one; an article limited to store
                                    // A does not count when the check is for store B.
                                    if (articleTmp.SingleStore.GetValueOrDefault() && (articleTmp.SingleStore != null) && (articleTmp.ID_FStore_Single == fStoreTmpId))
                                    {
                                        ret = true;
                                        break;
                                    }
                                    else
                                    {
                                        // An article whose SingleStore is explicitly false is not
                                        // tied to one store and matches for every store; a null
                                        // SingleStore fits neither branch and is passed over.
                                        if (!articleTmp.SingleStore.GetValueOrDefault() && (articleTmp.SingleStore != null))
                                        {
                                            ret = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so a failure reads as "not existing" to the
                // caller.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }

        #endregion
    }
}
