using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Tire

        /// <summary>
        /// Enregistre les kilomètres parcourus d'origine (F_Tire.OrigineTraveledKm) d'un pneu,
        /// recalculés par l'import à partir du compteur de son matériel.
        /// Un pneu introuvable n'est pas enregistré.
        /// </summary>
        public void SaveLengthRunOfTire(AppConnectionString parcConn, string tireId, int origineTraveledKm)
        {
            try
            {
                if (!String.IsNullOrEmpty(tireId))
                {
                    Tire tire = TireDao.GetByCriteria<Tire>(parcConn, "F_Tire.PK_FTI", tireId);
                    if (tire != null && !String.IsNullOrEmpty(tire.PkId))
                    {
                        tire.OrigineTraveledKm = origineTraveledKm;
                        TireDao.Save<Tire>(ref tire, parcConn);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        #endregion

        #region Article

        /// <summary>
        /// Articles actifs de référence catalogue fabricant donnée (comme IsExistingArticleByBuilderCatalogRefInDb) :
        /// avec une référence de magasin, l'article propre au magasin, sinon l'article commun ; sans, le premier trouvé.
        /// null si aucun.
        /// </summary>
        public List<Article> GetArticleByBuilderCatalogRefInDb(AppConnectionString parcConn, string builderCatalogRef, string fStoreReference)
        {
            return GetArticleByColumnInDb(parcConn, builderCatalogRef, fStoreReference, true);
        }

        /// <summary>
        /// Articles actifs de numéro de série donné (comme IsExistingArticleBySerialNumberInDb), mêmes règles de magasin.
        /// </summary>
        public List<Article> GetArticleBySerialNumberInDb(AppConnectionString parcConn, string serialNumber, string fStoreReference)
        {
            return GetArticleByColumnInDb(parcConn, serialNumber, fStoreReference, false);
        }

        private List<Article> GetArticleByColumnInDb(AppConnectionString parcConn, string value, string fStoreReference, bool byBuilderCatalogRef)
        {
            List<Article> result = null;
            DataClasses1SolidParcDB1DataContext parcDB1DataContext = null;
            string parcDB1ConnString = string.Empty;
            string pkFA = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(fStoreReference))
                    fStoreReference = fStoreReference.Trim();
                if (!string.IsNullOrEmpty(value))
                    value = value.Trim().ToUpper();
                if (parcConn != null)
                    parcDB1ConnString = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(parcDB1ConnString))
                    parcDB1DataContext = new DataClasses1SolidParcDB1DataContext(parcDB1ConnString);

                if (parcDB1DataContext != null && !string.IsNullOrEmpty(value))
                {
                    var query = (from fArticle in parcDB1DataContext.F_Articles
                                 where fArticle.Inactive == false
                                    && (byBuilderCatalogRef ? fArticle.BuilderCatalogRef : fArticle.SerialNumber).ToUpper().Trim() == value
                                 select new { fArticle.PK_FA, fArticle.SingleStore, fArticle.ID_FStore_Single }).ToList();
                    if (!string.IsNullOrEmpty(fStoreReference))
                    {
                        string fStoreId = TreatmentDao.GetFStoreIdByReference(parcConn, fStoreReference);
                        if (!string.IsNullOrEmpty(fStoreId))
                        {
                            pkFA = query.Where(a => a.SingleStore == true && a.ID_FStore_Single == fStoreId).Select(a => a.PK_FA).FirstOrDefault();
                            if (string.IsNullOrEmpty(pkFA))
                                pkFA = query.Where(a => a.SingleStore == false).Select(a => a.PK_FA).FirstOrDefault();
                        }
                    }
                    else
                    {
                        pkFA = query.Select(a => a.PK_FA).FirstOrDefault();
                    }
                    if (!string.IsNullOrEmpty(pkFA))
                    {
                        Article article = ArticleDao.GetById<Article>(parcConn, pkFA);
                        if (article != null)
                            result = new List<Article> { article };
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDB1DataContext != null && parcDB1DataContext.Connection != null &&
                    parcDB1DataContext.Connection.State != System.Data.ConnectionState.Closed)
                    parcDB1DataContext.Connection.Close();
            }
            return result;
        }

        #endregion
    }
}
