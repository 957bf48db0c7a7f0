using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Windows;
using System.Net.Mail;
using Microsoft.Win32;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using MisaFen;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Class <c>Treatment Processes</c> classe du traitement.
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {
        #region Method

        #region DELETE

        #region Management store

        /// <summary>
        /// Method <c>DeleteStoreInEachDbMapping</c> Supprime la store dans chaque database. 
        /// </summary>
        public void DeleteStoreInEachDbMapping(AppConnectionString parcConn, AppConnectionString solidConn, F_Store fStore)
        {
            // An empty or null store key stops here, so no store, link, address or article is
            // touched.
            if (!string.IsNullOrEmpty(fStore.PK_FST))
            {
                // The context only covers the fleet database; addresses are deleted through the
                // main connection and links and articles through their own calls, so these steps
                // do not share one unit of work.
                using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(SL_DAL.DbConnectionManager.GetConnectionString(parcConn)))
                {
                    F_Store fStoreTmp = dbParc.F_Stores.FirstOrDefault(f => f.PK_FST == fStore.PK_FST);
                    // Links, addresses and articles are removed only when the store still exists
                    // in the fleet database; an unknown key leaves them in place.
                    if (fStoreTmp != null)
                    {
                        // Supprimer la transaction Store
                        dbParc.F_Stores.DeleteOnSubmit(fStoreTmp);

                        // Supprimer les cWorkshopLink
                        DeleteListCWorkshopLinkByLinkId(parcConn, fStore.PK_FST);

                        // Supprimer les Addresse link
                        DeleteAllAddressByEAddressLinkType(solidConn, fStore.PK_FST, (byte)SL_Tools.Enums.EAddressLinkType.FStore);

                        // Recupérer les articles pour la store dans la database parc
                        List<C_ArticleStore> listCArticleStore = ApplicationParcDao.GetListCArticleStoreByStoreId(parcConn, fStore.PK_FST);
                        // A null or empty list means the store holds no articles, so the delete
                        // call is skipped.
                        if (listCArticleStore != null && listCArticleStore.Count > 0)
                        {
                            ApplicationParcDao.DeleteListCArticleStoreInDb(parcConn, listCArticleStore);
                        }

                        dbParc.SubmitChanges();
                    }
                }
            }
        }
        // DeleteAllAddressByEAddressLinkType : la copie construite est dans TreatmentProcesses.AlertStart.cs

        #endregion

        #endregion

        #endregion
    }
}
