/*
 * Clamps out-of-range numeric fields of SoltaRix articles to zero, one article at a time or across
 * a list. ControlListArticles hands each element to ControlArticle, which changes the object in
 * place and returns it, so callers can use either the result or their original references.
 */
using System.Collections.Generic;

namespace BriveVan.Rules
{
    /// <summary>
    /// ArticleRules.
    /// Implementa la clase <c>ArticleRules</c> que 
    /// aplica reglas de negocio para artículos.
    /// </summary>
    public class ArticleRules
    {
        /// <summary>
        /// ControlArticle.
        /// Valida un artículo: da valor cero a StockQuantity y StockQuantityFuture si son menores que -100000,
        /// y a MinimumStockQuantity, PublicPrice, PurchasePrice, WarrantyKmPeriodValue, WarrantyTimePeriodValue y Rate si son negativos.
        /// </summary>
        /// <param name="article">Article</param>
        public static SoltaRix.Objects.Article ControlArticle(SoltaRix.Objects.Article article)
        {
            try
            {
                if (article != null)
                {

                    // Stock counts down to -100000 are kept as they are: -5 stays -5, while
                    // -100001 becomes 0.
                    if (article.StockQuantity < -100000) 
                        article.StockQuantity = 0;

                    if (article.StockQuantityFuture < -100000)
                        article.StockQuantityFuture = 0;

                    // From here on, any value below zero becomes zero, with no lower threshold.
                    if (article.MinimumStockQuantity < 0)
                        article.MinimumStockQuantity = 0;

                    if (article.PublicPrice < 0)
                        article.PublicPrice = 0;

                    if (article.PurchasePrice < 0)
                        article.PurchasePrice = 0;

                    if (article.WarrantyKmPeriodValue < 0)
                        article.WarrantyKmPeriodValue = 0;

                    if (article.WarrantyTimePeriodValue < 0)
                        article.WarrantyTimePeriodValue = 0;

                    if (article.Rate < 0)
                        article.Rate = 0;

                }

            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so fields clamped before the failure
                // keep their new values.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // The same reference that was passed in is returned, or null when null came in.
            return article;
        }

        public static List<SoltaRix.Objects.Article> ControlListArticles(List<SoltaRix.Objects.Article> listArticle)
        {
            try
            {
                // A null or empty list is returned unchanged without touching any element.
                if (listArticle != null && listArticle.Count > 0)
                {

                    for (int i = 0; i < listArticle.Count; i++)
                    {
                        listArticle[i] = ControlArticle(listArticle[i]);
                    }
                }

            }
            catch (System.Exception ex)
            {
                // If an exception reaches here, the loop stops and later elements are left as they
                // were.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return listArticle;
        }
    }
}
