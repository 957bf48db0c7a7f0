/*
 * Three lookups against the Parc database's F_Articles table. Each one builds its own data context
 * from the connection string that DbConnectionManager derives from parcConn. It matches active
 * rows on a trimmed, upper-cased key and closes the context's connection in a finally block. The
 * two existence checks key on the builder catalog reference or the serial number; when a store
 * reference is given, it is first resolved to a store id through TreatmentDao. The third method
 * keys on Reference, prefers a row bound to the store over a shared one, and then loads the full
 * Article through ArticleDao. Exceptions raised inside the try blocks are logged through LogsTool
 * and not rethrown, so callers get false or null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Processes;
using SL_Tools.Connection;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    ///     Classe de processus pour gérer les données de la bdd Parc
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Public method

        #region Articles

        /// <summary>
        ///     Vérifier si l'article existe dans la bdd Parc SolidEdge
        /// </summary>
        /// <param name="parcConn">Informations de connexion à la bdd Parc SolidEdge</param>
        /// <param name="builderCatalogRef">Référence de l'article dans le CATALOGUE</param>
        /// <param name="fStoreReference">
        ///     Référence du Client s'il est renseigné
        ///     dans le cas contraire c'est les articles génériques qui seront recherchés
        /// </param>
        /// <returns>true ou false</returns>
        public bool IsExistingArticleByBuilderCatalogRefInDb(AppConnectionString parcConn, string builderCatalogRef,
            string fStoreReference)
        {
            // result stays false unless a matching row passes the store check, so a null
            // connection, an empty key, an empty store id or a caught exception all give false.
            bool result = false;
            DataClasses1SolidParcDB1DataContext parcDB1DataContext = null;
            string parcDB1ConnString = string.Empty;
            string fStoreId = string.Empty;

            string builderCatalogRefFormatted = string.Empty;

            try
            {
                // Trimming runs only after the null/empty check, so null stays null, while a value
                // made only of spaces becomes empty; an all-space fStoreReference is then handled
                // below as if no store were given.
                if (!string.IsNullOrEmpty(fStoreReference))
                    fStoreReference = fStoreReference.Trim();
                if (!string.IsNullOrEmpty(builderCatalogRef))
                    builderCatalogRef = builderCatalogRef.Trim();

                // With a null parcConn the connection string stays empty, no data context is
                // created, and the guard below skips the query entirely.
                if (parcConn != null)
                    parcDB1ConnString = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(parcDB1ConnString))
                    parcDB1DataContext = new DataClasses1SolidParcDB1DataContext(parcDB1ConnString);

                if (parcDB1DataContext != null && !string.IsNullOrEmpty(builderCatalogRef))
                {
                    // The column is upper-cased and trimmed, but the parameter is only upper-cased
                    // because it was already trimmed above; for example, a stored "ab-12 " matches
                    // the input " AB-12". The query is deferred, so Count() and the foreach below
                    // each send it to the database.
                    var query = from fArticle in parcDB1DataContext.F_Articles
                                where
                                    fArticle.Inactive == false
                                    && fArticle.BuilderCatalogRef.ToUpper().Trim() == builderCatalogRef.ToUpper()
                                select new
                                           {
                                               fArticle.PK_FA,
                                               fArticle.SingleStore,
                                               fArticle.ID_FStore_Single
                                           };

                    // When no store reference is given, the existence of any active matching row
                    // is enough.
                    if (query != null && query.Count() > 0)
                    {
                        if (!string.IsNullOrEmpty(fStoreReference))
                        {
                            // If the store reference resolves to an empty id, nothing below runs
                            // and the method returns false even though matching articles exist.
                            fStoreId = TreatmentDao.GetFStoreIdByReference(parcConn, fStoreReference);

                            if (!string.IsNullOrEmpty(fStoreId))
                            {
                                // The loop stops at the first acceptable row. A shared row
                                // (SingleStore false) is accepted for any store, and a
                                // single-store row only when it is bound to fStoreId. For example,
                                // with fStoreId "S1" and rows (true, "S2") then (false, any), the
                                // first row is skipped and the second gives true.
                                foreach (var id in query)
                                {
                                    if (id.SingleStore == true && id.ID_FStore_Single == fStoreId)
                                    {
                                        result = true;
                                        break;
                                    }
                                    else if(id.SingleStore == false)
                                    {
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No store reference was given, so the Count() above already proved
                            // that an active row exists.
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Records the declaring type and method of the throwing code, the message and the
                // stack trace; the method then returns the value result held when the exception
                // occurred.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message +
                             " " + ex.StackTrace, true);
            }
            finally
            {
                // Runs on both the normal path and the exception path, closing the connection only
                // if the context exists and the connection is not already closed.
                if (parcDB1DataContext != null && parcDB1DataContext.Connection != null &&
                    parcDB1DataContext.Connection.State != System.Data.ConnectionState.Closed)
                    parcDB1DataContext.Connection.Close();
            }
            return result;
        }

        /// <summary>
        ///     Vérifier si l'article existe dans la bdd Parc SolidEdge
        /// </summary>
        /// <param name="parcConn">Informations de connexion à la bdd Parc SolidEdge</param>
        /// <param name="serialNumber">Numero de serie de l'article dans le CATALOGUE</param>
        /// <param name="fStoreReference">
        ///     Référence du Client s'il est renseigné
        ///     dans le cas contraire c'est les articles génériques qui seront recherchés
        /// </param>
        /// <returns>true ou false</returns>
        public bool IsExistingArticleBySerialNumberInDb(AppConnectionString parcConn, string serialNumber,
            string fStoreReference)
        {
            // Same flow as the builder catalog check, keyed on SerialNumber instead;
            // builderCatalogRefFormatted is declared but not read in either method.
            bool result = false;
            DataClasses1SolidParcDB1DataContext parcDB1DataContext = null;
            string parcDB1ConnString = string.Empty;
            string fStoreId = string.Empty;

            string builderCatalogRefFormatted = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(fStoreReference))
                    fStoreReference = fStoreReference.Trim();
                if (!string.IsNullOrEmpty(serialNumber))
                    serialNumber = serialNumber.Trim();

                if (parcConn != null)
                    parcDB1ConnString = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(parcDB1ConnString))
                    parcDB1DataContext = new DataClasses1SolidParcDB1DataContext(parcDB1ConnString);

                if (parcDB1DataContext != null && !string.IsNullOrEmpty(serialNumber))
                {
                    // The same comparison rule applies: the serial number column is upper-cased
                    // and trimmed, and the already trimmed parameter is upper-cased.
                    var query = from fArticle in parcDB1DataContext.F_Articles
                                where
                                    fArticle.Inactive == false
                                    && fArticle.SerialNumber.ToUpper().Trim() == serialNumber.ToUpper()
                                select new
                                {
                                    fArticle.PK_FA,
                                    fArticle.SingleStore,
                                    fArticle.ID_FStore_Single
                                };

                    if (query != null && query.Count() > 0)
                    {
                        if (!string.IsNullOrEmpty(fStoreReference))
                        {
                            fStoreId = TreatmentDao.GetFStoreIdByReference(parcConn, fStoreReference);

                            if (!string.IsNullOrEmpty(fStoreId))
                            {
                                // Same acceptance rule as above: the first shared row, or a
                                // single-store row bound to fStoreId, makes the result true.
                                foreach (var id in query)
                                {
                                    if (id.SingleStore == true && id.ID_FStore_Single == fStoreId)
                                    {
                                        result = true;
                                        break;
                                    }
                                    else if (id.SingleStore == false)
                                    {
                                        result = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same logging as the builder catalog check; the exception is not rethrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message +
                             " " + ex.StackTrace, true);
            }
            finally
            {
                // Same connection cleanup as the builder catalog check.
                if (parcDB1DataContext != null && parcDB1DataContext.Connection != null &&
                    parcDB1DataContext.Connection.State != System.Data.ConnectionState.Closed)
                    parcDB1DataContext.Connection.Close();
            }
            return result;
        }

        /// <summary>
        ///     Récupérer l'article dans la base parc SolidEdge
        /// </summary>
        /// <param name="parcConn">Informations de connexion à la bdd Parc SolidEdge</param>
        /// <param name="reference">ID_F_ST</param>
        /// <param name="fStoreReference">
        ///     Référence du Client s'il est renseigné
        ///     dans le cas contraire c'est les articles génériques qui seront recherchés
        /// </param>
        /// <returns></returns>
        public List<Article> GetArticleByReferenceInDb(AppConnectionString parcConn, string reference,
            string fStoreReference)
        {
            // result stays null, not an empty list, when nothing is found, and holds exactly one
            // Article otherwise.
            List<Article> result = null;
            Article article = null;
            DataClasses1SolidParcDB1DataContext parcDB1DataContext = null;
            string parcDB1ConnString = string.Empty;
            string pkFA = string.Empty;
            string fStoreId = string.Empty;


            try
            {
                if (!string.IsNullOrEmpty(fStoreReference))
                    fStoreReference = fStoreReference.Trim();
                if (!string.IsNullOrEmpty(reference))
                    reference = reference.Trim();

                if (parcConn != null)
                    parcDB1ConnString = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(parcDB1ConnString))
                    parcDB1DataContext = new DataClasses1SolidParcDB1DataContext(parcDB1ConnString);

                if (parcDB1DataContext != null && !string.IsNullOrEmpty(reference))
                {
                    // With a store reference, only the primary key is read at this stage; the full
                    // article is loaded later through ArticleDao.
                    if (!string.IsNullOrEmpty(fStoreReference))
                    {
                        // An empty store id skips both queries, leaving pkFA empty and the result
                        // null.
                        fStoreId = TreatmentDao.GetFStoreIdByReference(parcConn, fStoreReference);
                        if (!string.IsNullOrEmpty(fStoreId))
                        {
                            // The first attempt looks only for an active row bound to this store;
                            // FirstOrDefault yields null when no row matches, which the check
                            // below treats as empty.
                            pkFA = (from fArticle in parcDB1DataContext.F_Articles
                                        where
                                            fArticle.Inactive == false
                                            && fArticle.Reference.ToUpper().Trim() == reference.ToUpper()
                                            && fArticle.SingleStore == true
                                            && fArticle.ID_FStore_Single == fStoreId
                                        select fArticle.PK_FA).FirstOrDefault();

                            // The fallback accepts only shared rows, so a row bound to a different
                            // store is never returned for this store.
                            if (string.IsNullOrEmpty(pkFA))
                            {
                                // Récupérer l'article commun
                                pkFA = (from fArticle in parcDB1DataContext.F_Articles
                                            where
                                                fArticle.Inactive == false
                                                && fArticle.Reference.ToUpper().Trim() == reference.ToUpper()
                                                && fArticle.SingleStore == false
                                            select fArticle.PK_FA).FirstOrDefault();
                            }
                        }
                    }
                    else
                    {
                        // Without a store reference, only active articles are considered, as in
                        // IsExistingArticleInDb, and FirstOrDefault takes whichever matching row
                        // comes first.
                        pkFA = (from fArticle in parcDB1DataContext.F_Articles
                                    where
                                        fArticle.Inactive == false
                                        && fArticle.Reference.ToUpper().Trim() == reference.ToUpper()
                                    select fArticle.PK_FA).FirstOrDefault();
                    }

                    // An empty key means no row matched under the rules above, and the result
                    // stays null.
                    if (!string.IsNullOrEmpty(pkFA))
                    {
                        // A second lookup, made through ArticleDao with parcConn rather than
                        // through this data context, turns the key into the full Article.
                        article = ArticleDao.GetById<Article>(parcConn, pkFA);

                        if (article != null)
                        {
                            // If ArticleDao finds nothing for the key, the result stays null
                            // rather than becoming an empty list.
                            result = new List<Article> { article };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same logging as the existence checks; the caller receives whatever result held
                // at the time, which is null unless the list had already been built.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message +
                             " " + ex.StackTrace, true);
            }
            finally
            {
                // The connection is closed here after the ArticleDao call, so it stays open until
                // both lookups have finished.
                if (parcDB1DataContext != null && parcDB1DataContext.Connection != null &&
                    parcDB1DataContext.Connection.State != System.Data.ConnectionState.Closed)
                    parcDB1DataContext.Connection.Close();
            }
            // Callers must handle a null return as well as a one-element list.
            return result;
        }
        #endregion
        #endregion
    }
}
