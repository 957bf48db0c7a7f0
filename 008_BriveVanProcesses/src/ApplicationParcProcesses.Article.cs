/*
 * Loads, searches, saves and deletes Article records through ArticleDao, and passes every returned
 * list through ArticleRules.ControlListArticles except the two key/value lookups. Most searches
 * build a raw where-clause string and pass it to GetByParams under the key " where ", after
 * doubling single quotes with EscapeArticleSqlValue. The broadest search, when a store id is
 * given, first collects matching PK_FA keys with a LINQ query on its own data context and then
 * reloads the full rows through GetAllArticleByIdList. Many methods catch exceptions, log them
 * through LogsTool and return whatever result was built so far.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_Tools.Files;
using SL_Tools.Conversion;
using SL_DAL;
using SL_Business.Objects;
using SoltaRix;
using SoltaRix.Objects;
using MisaFen;
using MisaFen.IObjects;
using SL_IContainers.IObjectsDAL;
using BriveVan.Rules;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region article
        /// <summary>
        /// Get All PkId - Description/Designations
        /// </summary>
        /// <returns>List of KeyValuePair of Article PkId and Description/Designation</returns>
        /// <history>
        /// Date created : 09/02/2015
        /// Date modified : 14/07/2016
        /// </history>
        public List<KeyValuePair<string, string>> GetAllArticlePkIdDesignationOfDb(AppConnectionString parcConn, bool onlyActivated)
        {
            // Stays null when the query returns nothing, so callers get null rather than an empty
            // list.
            List<Article> listResult = null;
            List<KeyValuePair<string, string>> ret = null;
            // The description column is passed as the second argument of GetByParams, the one the
            // reference variant fills with the reference column.
            List<string> criteriasColumns = new List<string>();
            criteriasColumns.Add(Article.DescriptionFullStr);
            #region _()_
            // Left null when onlyActivated is false, so no filter is passed and inactive articles
            // are returned too.
            Dictionary<string, object> criterias = null;
            if (onlyActivated)
            {
                criterias = new Dictionary<string, object>();
                // Filters on the inactive flag being false, so only active articles come back.
                criterias.Add(Article.InactiveFullStr, false);
            }
            listResult = ArticleDao.GetByParams<Article>(parcConn, criteriasColumns, null, criterias);
            if (listResult != null && listResult.Count > 0)
            {
                ret = new List<KeyValuePair<string, string>>();
                // Pairs each article's PkId with its Description, keeping duplicates if two rows
                // share a description.
                listResult.ForEach(btd => ret.Add(new KeyValuePair<string, string>(btd.PkId, btd.Description)));
                // Sorts by description with the default string comparer, so the list can feed a
                // display in alphabetical order; the reference variant does not sort.
                ret = ret.OrderBy(kvp => kvp.Value).ToList();
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Get All PkId - Reference
        /// </summary>
        /// <returns>List of KeyValuePair of Article PkId and Reference</returns>
        /// <history>
        /// Date created : 09/02/2015
        /// Date modified : 14/07/2016
        /// </history>
        public List<KeyValuePair<string, string>> GetAllArticlePkIdReferenceOfDb(AppConnectionString parcConn, bool onlyActivated)
        {
            List<Article> listResult = null;
            List<KeyValuePair<string, string>> ret = null;
            List<string> criteriasColumns = new List<string>();
            criteriasColumns.Add(Article.ReferenceFullStr);
            #region _()_
            // Same optional active-only filter as the description lookup: null means no filter.
            Dictionary<string, object> criterias = null;
            if (onlyActivated)
            {
                criterias = new Dictionary<string, object>();
                criterias.Add(Article.InactiveFullStr, false);
            }
            listResult = ArticleDao.GetByParams<Article>(parcConn, criteriasColumns, null, criterias);
            if (listResult != null && listResult.Count > 0)
            {
                ret = new List<KeyValuePair<string, string>>();
                // Pairs each PkId with its Reference in the order GetByParams returned them, with
                // no sorting.
                listResult.ForEach(btd => ret.Add(new KeyValuePair<string, string>(btd.PkId, btd.Reference)));
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Get all Articles by a given list of PkIds
        /// </summary>
        /// <returns>List of Article</returns>
        /// <history>
        /// Date created : 02/03/2017
        /// Date modified : 02/03/2017
        /// </history>
        public List<Article> GetAllArticleByIdList(AppConnectionString parcConn, List<string> listArticlesId)
        {
            // Returns null, without calling the DAO, when the id list is null or empty.
            List<Article> ret = null;
            #region _()_
            if (listArticlesId != null && listArticlesId.Count > 0)
            {
                // The whole where-clause text travels as the value of the " where " key, not as
                // separate criteria.
                Dictionary<string, object> params2 = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where F_Article.PK_FA in ( ");
                // Empty for the first id and "," after it, so ids come out comma-separated with no
                // leading comma.
                string connector = string.Empty;
                foreach (string articleId in listArticlesId)
                {
                    sb.Append(connector);
                    sb.Append("'");
                    // Each id is quoted and its single quotes doubled; for ids A1 and B'2 the
                    // clause reads " where F_Article.PK_FA in ( 'A1','B''2'" before the closing
                    // token is appended.
                    sb.Append(EscapeArticleSqlValue(articleId));
                    sb.Append("'");
                    // The check only switches the connector once, after the first id has been
                    // written.
                    if (string.IsNullOrEmpty(connector))
                    {
                        connector = ",";
                    }
                }
                sb.Append("_)_");
                params2.Add(" where ", sb.ToString());
                // Rows are loaded with no column list, then checked by ArticleRules before being
                // returned.
                ret = ArticleRules.ControlListArticles(ArticleDao.GetByParams<Article>(parcConn, null, null, params2));
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Get List of Acrticle By Family
        /// </summary>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 14/07/2016
        /// </history>
        public List<Article> GetAllArticleByFamilyOfDb(AppConnectionString parcConn, string family)
        {
            // Passes family straight to GetAllByCriteria on the family column, with no null or
            // empty check.
            return ArticleRules.ControlListArticles(ArticleDao.GetAllByCriteria<Article>(parcConn, Article.ID_FamilyFullStr, family));
        }

        /// <summary>
        /// Get List of Acrticle By Reference
        /// </summary>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 30/08/2016
        /// </history>
        public List<Article> GetAllArticleByReferenceOfDb(AppConnectionString parcConn, string reference)
        {
            // Stays null when reference is null or empty, because the DAO is not called.
            List<Article> ret = null;
            #region _()_
            try
            {
                if (!string.IsNullOrEmpty(reference))
                {
                    ret = ArticleDao.GetAllByCriteria<Article>(parcConn, Article.ReferenceFullStr, reference);
                }
                // ControlListArticles runs only on a non-empty list, so an empty DAO result is
                // returned unchanged.
                if (ret != null && ret.Count > 0)
                {
                    ret = ArticleRules.ControlListArticles(ret);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace; the method then
                // returns ret as it stood, often null.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Get All Article By F store id
        /// </summary>
        /// <returns>List of Article</returns>
        /// <history>
        /// Date created : 30/08/2016
        /// </history>
        public List<Article> GetAllArticleByFStoreId(AppConnectionString parcConn, string fStoreId)
        {
            // Becomes the combined result: non-single-store articles first, then single-store
            // articles of the given store.
            List<Article> listResult1 = null;
            List<Article> listResult2 = null;
            #region _()_
            try
            {
                // An empty fStoreId skips both queries and the method returns null.
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    // Loads every article whose single-store flag is false, that is, articles
                    // shared by all stores.
                    listResult1 = ArticleDao.GetAllByCriteria<Article>(parcConn, Article.SingleStoreFullStr, false);
                    if (listResult1 == null)
                        listResult1 = new List<Article>();
                    Dictionary<string, object> criterias = new Dictionary<string, object>();
                    criterias.Add(Article.SingleStoreFullStr, true);
                    // The store-id criterion is keyed with an "and (" prefix in front of the
                    // column name, so GetByParams receives it as part of the key text.
                    criterias.Add("and (" + Article.ID_FStore_SingleFullStr, fStoreId);
                    listResult2 = ArticleDao.GetByParams<Article>(parcConn, null, null, criterias);
                    if (listResult2 != null && listResult2.Count > 0)
                    {
                        // Single-store rows are appended after the shared ones; no de-duplication
                        // is done.
                        listResult1.AddRange(listResult2);
                    }
                }
                // ArticleRules runs only on a non-empty list, so an empty list comes back as it
                // is.
                if (listResult1 != null && listResult1.Count > 0)
                {
                    listResult1 = ArticleRules.ControlListArticles(listResult1);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion
            return listResult1;
        }

        /// <summary>
        /// Get List of Acrticle By sub family
        /// </summary>
        /// <returns>List of Article</returns>
        /// <history>
        /// Date created : 01/04/2014
        /// </history>
        public List<Article> GetAllArticleBySubFamilyOfDb(AppConnectionString parcConn, string subFamily)
        {
            // Passes subFamily straight to GetAllByCriteria on the sub-family column, with no null
            // or empty check.
            return ArticleRules.ControlListArticles(ArticleDao.GetAllByCriteria<Article>(parcConn, Article.ID_SubFamilyFullStr, subFamily));
        }

        /// <summary>
        /// Get List of Article by search criteria
        /// </summary>
        /// <param name="parcConn">DbConnection</param>
        /// <param name="description">description</param>
        /// <param name="reference">reference</param>
        /// <param name="subFamily">subFamily</param>
        /// <param name="unit">unit</param>
        /// <param name="fStoreId">fundStoreId</param>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 30/08/2016
        /// Date modified : 17/07/2017
        /// </history>
        public List<Article> GetAllArticleBySearchOfDb(AppConnectionString parcConn, string description, string reference, string unit, string subFamily, string fStoreId)
        {
            // Starts as an empty list, so a failed or empty store-id path still passes an empty
            // list to ControlListArticles.
            List<Article> ret = new List<Article>();
            #region _()_
            Dictionary<string, object> params2 = new Dictionary<string, object>();
            // Only created in the store-id branch; the finally block closes its connection when it
            // exists.
            DataClasses1SolidParcDB1DataContext dc = null;
            string bdStaffConn = string.Empty;
            List<string> listResult = null;
            try
            {
                // With all five filters null or empty the else branch returns every article
                // through GetAll.
                if (!string.IsNullOrEmpty(description) || !string.IsNullOrEmpty(reference) || !string.IsNullOrEmpty(unit) || !string.IsNullOrEmpty(subFamily) || !string.IsNullOrEmpty(fStoreId))
                {
                    // A store id switches to a LINQ query; without one a where-clause string is
                    // built for GetByParams.
                    if (!string.IsNullOrEmpty(fStoreId))
                    {
                        if (parcConn != null)
                        {
                            // The connection string is resolved only for a non-null parcConn;
                            // otherwise dc stays null and ret stays empty.
                            bdStaffConn = DbConnectionManager.GetConnectionString(parcConn);
                        }
                        #region dc is not null
                        if (!string.IsNullOrEmpty(bdStaffConn))
                        {
                            dc = new DataClasses1SolidParcDB1DataContext(bdStaffConn);
                        }
                        if (dc != null)
                        {
                            // Keeps shared articles plus single-store articles of fStoreId; each
                            // non-empty filter adds a substring match, while an empty filter
                            // matches all rows. Subfamily and unit use Contains here, but equality
                            // in the other branch.
                            listResult = (from fArt in dc.F_Articles
                                          where
                                          ((fArt.SingleStore == false) ||
                                          (fArt.SingleStore == true && fArt.ID_FStore_Single == fStoreId))
                                          && (string.IsNullOrEmpty(description) || fArt.Description.Contains(description))
                                          && (string.IsNullOrEmpty(reference) || fArt.Reference.Contains(reference))
                                          && (string.IsNullOrEmpty(subFamily) || fArt.ID_SubFamily.Contains(subFamily))
                                          && (string.IsNullOrEmpty(unit) || fArt.ID_Unit.Contains(unit))
                                          select fArt.PK_FA).ToList();
                            if (listResult != null && listResult.Count > 0)
                            {
                                // Only the PK_FA keys come from this query; the full Article rows
                                // are reloaded by id, which also applies ArticleRules once.
                                ret = GetAllArticleByIdList(parcConn, listResult);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Starting value of the connector for the first condition; each appended
                        // condition changes it to "and (" so later conditions are joined with and.
                        string connector1 = "_(_";
                        StringBuilder stringsb = new StringBuilder();
                        stringsb.Append(" where _(_ ");
                        if (!string.IsNullOrEmpty(description))
                        {
                            stringsb.Append(connector1);
                            stringsb.Append(Article.DescriptionFullStr);
                            stringsb.Append(" like ");
                            stringsb.Append("'%");
                            // Description matches as a substring: for description ab'c the clause
                            // reads like '%ab''c%'.
                            stringsb.Append(EscapeArticleSqlValue(description));
                            stringsb.Append("%'");
                            stringsb.Append("_)_");
                            connector1 = "and (";
                        }
                        if (!string.IsNullOrEmpty(reference))
                        {
                            stringsb.Append(connector1);
                            stringsb.Append(Article.ReferenceFullStr);
                            stringsb.Append(" like ");
                            stringsb.Append("'%");
                            stringsb.Append(EscapeArticleSqlValue(reference));
                            stringsb.Append("%'");
                            stringsb.Append("_)_");
                            connector1 = "and (";
                        }
                        // Subfamily and unit are compared with "=", so they must match exactly,
                        // unlike description and reference.
                        if (!string.IsNullOrEmpty(subFamily))
                        {
                            stringsb.Append(connector1);
                            stringsb.Append(Article.ID_SubFamilyFullStr);
                            stringsb.Append(" = ");
                            stringsb.Append("'");
                            stringsb.Append(EscapeArticleSqlValue(subFamily));
                            stringsb.Append("'");
                            stringsb.Append("_)_");
                            connector1 = "and (";
                        }
                        if (!string.IsNullOrEmpty(unit))
                        {
                            stringsb.Append(connector1);
                            // Uses the ID_UnitTsl member for the column, whereas
                            // GetAllArticleByUnitOfDb uses ID_UnityFullStr.
                            stringsb.Append(Article.ID_UnitTsl);
                            stringsb.Append(" = ");
                            stringsb.Append("'");
                            stringsb.Append(EscapeArticleSqlValue(unit));
                            stringsb.Append("'");
                            stringsb.Append("_)_");
                            connector1 = "and (";
                        }
                        // Closing token for the group opened by " where _(_ " above, appended
                        // after all conditions.
                        stringsb.Append("_)_");
                        params2.Add(" where ", stringsb.ToString());
                        ret = ArticleDao.GetByParams<Article>(parcConn, null, null, params2);
                    }
                }
                else
                {
                    // No filter at all returns every article from the table.
                    ret = ArticleDao.GetAll<Article>(parcConn);
                }
            }
            catch (Exception ex)
            {
                // After logging, ret keeps whatever it held before the exception, and
                // ControlListArticles still runs on it.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                #region close connection
                if (dc != null)
                {
                    // Closes only a connection that is not already closed; dc itself is not
                    // disposed here.
                    if (dc.Connection != null && dc.Connection.State != System.Data.ConnectionState.Closed)
                    {
                        dc.Connection.Close();
                    }
                }
                #endregion
            }
            #endregion
            // Every path, including the GetByIdList path already checked once, ends with
            // ArticleRules.ControlListArticles.
            return ArticleRules.ControlListArticles(ret);
        }

        /// <summary>
        /// Get List of Article by search criteria
        /// </summary>
        /// <param name="parcConn">DbConnection</param>
        /// <param name="search">searchValue</param>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 30/08/2016
        /// Date modified : 14/07/2017
        /// </history>
        public List<Article> GetAllArticleBySearchDescriptionAndReferenceOfDb(AppConnectionString parcConn, string search)
        {
            #region _()_
            // Starts as an empty list so a caught exception still yields a list for
            // ControlListArticles.
            List<Article> ret = new List<Article>();
            Dictionary<string, object> params2 = new Dictionary<string, object>();
            string connector = string.Empty;
            try
            {
                // An empty search returns all articles through GetAll instead of building a
                // clause.
                if (!string.IsNullOrEmpty(search))
                {
                    connector = "_(_";
                    StringBuilder stringsb = new StringBuilder();
                    stringsb.Append(" where _(_ ");
                    if (!string.IsNullOrEmpty(search))
                    {
                        stringsb.Append(connector);
                        stringsb.Append(Article.DescriptionFullStr);
                        stringsb.Append(" like ");
                        stringsb.Append("'%");
                        // The same escaped search value is matched as a substring in description
                        // and, after the "or (" connector, in reference, so a hit in either column
                        // is enough.
                        stringsb.Append(EscapeArticleSqlValue(search));
                        stringsb.Append("%'");
                        stringsb.Append("_)_");
                        // Switching to "or (" makes the reference condition an alternative to the
                        // description condition, not an extra requirement.
                        connector = "or (";
                        stringsb.Append(connector);
                        stringsb.Append(Article.ReferenceFullStr);
                        stringsb.Append(" like ");
                        stringsb.Append("'%");
                        stringsb.Append(EscapeArticleSqlValue(search));
                        stringsb.Append("%'");
                        stringsb.Append("_)_");
                        connector = "or (";
                    }
                    // Closes the group opened after " where " so both conditions sit inside it.
                    stringsb.Append("_)_");
                    params2.Add(" where ", stringsb.ToString());
                    ret = ArticleDao.GetByParams<Article>(parcConn, null, null, params2);
                }
                else
                {
                    ret = ArticleDao.GetAll<Article>(parcConn);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // Results from both the filtered and the GetAll paths pass through ArticleRules.
            return ArticleRules.ControlListArticles(ret);
            #endregion
        }

        /// <summary>
        /// Get List of Article by search criteria
        /// </summary>
        /// <param name="parcConn">a connection string</param>
        /// <param name="description">a description</param>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 30/08/2016
        /// Date modified : 11/07/2017
        /// </history>
        public List<Article> GetAllArticleBySearchDescriptionOfDb(AppConnectionString parcConn, string description)
        {
            #region _()_
            // Empty list start, so on an exception ControlListArticles receives an empty list
            // rather than null.
            List<Article> ret = new List<Article>();
            Dictionary<string, object> params2 = new Dictionary<string, object>();
            string connector = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(description))
                {
                    connector = "_(_";
                    StringBuilder stringsb = new StringBuilder();
                    stringsb.Append(" where _(_ ");
                    if (!string.IsNullOrEmpty(description))
                    {
                        stringsb.Append(connector);
                        stringsb.Append(Article.DescriptionFullStr);
                        stringsb.Append(" like ");
                        stringsb.Append("'%");
                        // Single substring match on description: a value of ab'c becomes like
                        // '%ab''c%'.
                        stringsb.Append(EscapeArticleSqlValue(description));
                        stringsb.Append("%'");
                        stringsb.Append("_)_");
                        connector = "and (";
                    }
                    stringsb.Append("_)_");
                    params2.Add(" where ", stringsb.ToString());
                    ret = ArticleDao.GetByParams<Article>(parcConn, null, null, params2);
                }
                else
                {
                    // A null or empty description returns every article.
                    ret = ArticleDao.GetAll<Article>(parcConn);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion
            return ArticleRules.ControlListArticles(ret);
        }

        /// <summary>
        /// Get List of Acrticle By unit
        /// </summary>
        /// <returns>List of IArticle</returns>
        /// <history>
        /// Date created : 14/07/2016
        /// </history>
        public List<Article> GetAllArticleByUnitOfDb(AppConnectionString parcConn, string unit)
        {
            // Passes unit straight to GetAllByCriteria on the ID_UnityFullStr column, with no null
            // or empty check.
            return ArticleRules.ControlListArticles(ArticleDao.GetAllByCriteria<Article>(parcConn, Article.ID_UnityFullStr, unit));
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a SQL string literal
        /// </summary>
        private static string EscapeArticleSqlValue(string value)
        {
            // Null passes through as null; otherwise each ' becomes '', so O'Brien is written as
            // O''Brien inside the quotes the callers add.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region save / delete
        /// <summary>
        /// Save an Article in dataBase
        /// </summary>
        /// <returns>Article's PkId if OK else return null or string.empty</returns>
        /// <history>
        /// Date created : 07/02/2015
        /// Date modified : 14/07/2016
        /// </history>
        public string SaveArticleInDb(AppConnectionString parcConn, IArticle article)
        {
            #region _()_
            // Empty string is returned when conversion yields null or the save fails.
            string ret = string.Empty;
            // Converts the IArticle into the concrete Article that the DAO and rules work on.
            Article arti = ObjectConverter.GetOutObjectFromInObject<Article, IArticle>(article);
            if (arti != null)
            {
                // The audit timestamp is set to local time before ArticleRules.ControlArticle,
                // which replaces arti with its returned object.
                arti.AuditTimeStamp = DateTime.Now;
                arti = ArticleRules.ControlArticle(arti);
                // Save takes arti by ref, so the PkId read afterwards is the one the DAO left on
                // it, including one assigned on insert.
                if (ArticleDao.Save<Article>(ref arti, parcConn))
                {
                    ret = arti.PkId;
                }
            }
            #endregion
            return ret;
        }
        
        /// <summary>
        /// Save a list of Articles in dataBase
        /// </summary>
        /// <returns>List of Article's PkId if OK else return null.</returns>
        /// <history>
        /// Date created : 03/07/2017
        /// </history>
        public List<string> SaveArticleListInDb(AppConnectionString parcConn, List<IArticle> articleList)
        {
            #region _()_
            // Null when the input cannot be converted or SaveList reports failure.
            List<string> ret = null;
            List<Article> artis = ObjectConverter.GetListObjectsOutListFromInList<Article, IArticle>(articleList);
            if (artis != null)
            {
                // Rules are applied to the whole list before saving.
                artis = ArticleRules.ControlListArticles(artis);
                if (ArticleDao.SaveList<Article>(parcConn, ref artis))
                {
                    // PkIds are returned in list order, read after SaveList has had the chance to
                    // update the list by ref.
                    ret = artis.Select(oth => oth.PkId).ToList();
                }
            }
            #endregion
            return ret;
        }
        

        /// <summary>
        /// Delete an Article in dataBase
        /// </summary>
        /// <returns>True if OK else return false</returns>
        /// <history>
        /// Date created : 13/02/2015
        /// Date modified : 14/07/2016
        /// </history>
        public bool DeleteArticleInDb(AppConnectionString parcConn, string articleId)
        {
            bool ret = false;
            List<C_ArticleStore> listCArticleStores = null;
            try
            {
                // A null or empty id deletes nothing and returns false.
                if (!string.IsNullOrEmpty(articleId))
                {
                    // Article rows go first; linked C_ArticleStore rows are looked up and removed
                    // only when this delete reports success.
                    ret = ArticleDao.DeleteAllByCriteria<Article>(parcConn, "F_Article.PK_FA", articleId);
                    if (ret)
                    {
                        listCArticleStores = GetListCArticleStoreByArticleId(parcConn, articleId);
                        if (listCArticleStores != null && listCArticleStores.Count > 0)
                        {
                            // The result of this delete is not checked, so ret reflects only the
                            // article delete.
                            DeleteListCArticleStoreInDb(parcConn, listCArticleStores);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after the article delete leaves ret true, since it was
                // already set.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        #endregion
    }
}
