using System;
using System.Collections.Generic;
using System.Linq;
using BriveVan.Rules;
using SL_Tools.Connection;
using SoltaRix.Objects;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Article

        /// <summary>
        /// Article de clé articleId (toutes ses colonnes), contrôlé par ArticleRules ; null quand
        /// il n'existe pas.
        /// </summary>
        public Article GetArticleById(AppConnectionString parcConn, string articleId)
        {
            return ArticleRules.ControlArticle(ArticleDao.GetByCriteria<Article>(parcConn, Article.PrimaryKeyWithTableName, articleId));
        }

        /// <summary>
        /// Article de clé articleId avec sa seule désignation (Description) et sa référence
        /// (Reference) ; null quand il n'existe pas.
        /// </summary>
        public Article GetArticleByIdWithLabelAndCode(AppConnectionString parcConn, string articleId)
        {
            List<string> colsList = new List<string>() { Article.PrimaryKeyWithTableName, Article.DescriptionFullStr, Article.ReferenceFullStr };
            return ArticleDao.GetByCriteria<Article>(parcConn, Article.PrimaryKeyWithTableName, articleId, colsList);
        }

        /// <summary>
        /// Tous les articles de la base parc, contrôlés par ArticleRules.
        /// </summary>
        public List<Article> GetAllArticleOfDb(AppConnectionString parcConn)
        {
            return ArticleRules.ControlListArticles(ArticleDao.GetAll<Article>(parcConn));
        }

        /// <summary>
        /// Articles du dépôt fStoreId (voir GetAllArticleByFStoreId) à commander : stock futur
        /// inférieur au stock minimum. Null quand le dépôt n'a aucun article ou en cas d'erreur
        /// (journalisée).
        /// </summary>
        public List<Article> GetAllArticleToOrderOfDb(AppConnectionString parcConn, string fStoreId)
        {
            List<Article> ret = null;
            try
            {
                List<Article> listArticle = GetAllArticleByFStoreId(parcConn, fStoreId);
                if (listArticle != null && listArticle.Count > 0)
                {
                    ret = listArticle.Where(article => article.StockQuantityFuture < article.MinimumStockQuantity).ToList();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        #endregion
    }
}
