/*
 * Provides static data-access helpers for articles, their per-store stock rows and exchange rates.
 * InitDAO must run before anything else, because it maps the data-context tables and then fills
 * the static DAO fields that every other method reads. Article lookups filter the sequence
 * returned by _articleDao.ReadAll. Stock rows (C_ArticleStore, keyed by article id plus store id)
 * are read and written through a new data context taken from _articleDao.NewDC, and SubmitChanges
 * is called on that same context. Most methods log any exception to Outputs and return a default
 * value: an empty list, null or false. Rate lookups keep only rates whose BeginDate is at or
 * before the current local time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using MisaFen;
using MisaFen.IObjects;
using SL_Processes.Processes;
using SoltaRix;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Init

        /// <summary>
        /// Mis en correspondance des tables de SL_Container (Conteneur), avec les objets de transition de données
        /// </summary>
        public static void InitDAO()
        {
            // SetMappingTables fills this through its ref parameter, so the log line below can
            // report why mapping failed.
            string retErrors = string.Empty;
            string dbName = "DAL_SolidParcDB1_";
            // The result is the namespace-qualified prefix
            // "SL_IContainers.IObjectsDAL.DAL_SolidParcDB1_". It is passed to SetMappingTables
            // together with the context type, the database name and the .mdf path.
            string dbLongName = "SL_IContainers" + ".IObjectsDAL" + "." + dbName;
            // If mapping fails, the method logs and returns before any DAO below is assigned by
            // this call, so later methods would find those fields as they were before.
            if (!SetMappingTables(typeof(DataClasses1SolidParcDB1DataContext), "Solid_Parc_DB1", dbLongName, @"..\\..\\App_Data\Solid_Parc_DB1.mdf", ref retErrors))
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + retErrors);
                return;
            }

            // Each field wraps exactly one business-object type. These static fields are what the
            // rest of the partial class uses, so a new entity type needs its DAO created here.
            _articleDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Article));
            _rateDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Rate));
            _parcControlDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParcControl));
            _parcFamilyDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParcFamily));
            _fuelDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Fuel));
            _GateCompanyDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.GateCompany));
            _gateDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Gate));
            _parcSubFamilyDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParcSubFamily));
            _parcUnitDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParcUnit));
            _contactsDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Contacts));
            _thirdDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Third));
            _addressLinkedDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ThirdAddressLinks));
            _addressLinksDao = new FkBusinessObjectDao(typeof(SL_Business.Objects.AddressLinks));
            _categoriesLinkedDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ThirdCategoriesLinks));
            _contactsLinkedDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ThirdContactsLinks));
            _banksLinkedDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ThirdBankLinks));
            _bankAccountDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.BankAccount));
            _addressDao = new FkBusinessObjectDao(typeof(SL_Business.Objects.Address));
            _tireDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Tire));
            _COrderArticleDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.COrderArticle));
            _OrderDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Order));
            _tireOrigineDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TireOrigine));
            _tireBrandDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TireBrand));
            _tireSizeDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TireSize));
            _tireProfileDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TireProfile));
            _tireAxlePositionDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TireAxlePosition));
            _parcOtherExpensesDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParcOtherExpenses));
            _otherEquipmentDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.OtherEquipment));
            _chassisDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Chassis));
            _towDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Tow));
            _TowInOutDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TowInOut));
            _ConsumableDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Consumable));
            _sinisterDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Sinister));
            _otherExpenseDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.OtherExpense));
            _paramParcDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ParamParc));
            _maintenanceDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Maintenance));
            _maintenanceSinisterLinkedDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.SinisterMaintenancesLinks));
            _billProfileDaoDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.BillProfile));
            _billRateDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.BillRate));
            _billCalendarDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.BillCalendar));
            _measureUnitsDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.MeasureUnits));
            _contactAddressDaoo = new FkBusinessObjectDao(typeof(SoltaRix.Objects.ContactAddress));
            _tankDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Tank));
            _pdescriptionParcDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.PDescriptionParc));
            _orderOfParcCtrlDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.OrderOfParcCtrl));
            _tusersControlsPDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TUsersControlsP));
            _tusersControlsParcDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.TUsersControlsParc));
            _accreditedCardDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.FAccreditedCard));
            _PAccreditedCardTypeDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.PAccreditedCardType));
            _aggregateWarrantyDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.FAggregateWarranty));
            _articleMovingDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.RArticleMoving));
            _maintenanceCauseDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.PMaintenanceCause));
            _articleEqualDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.CArticleEqualityReference));
            _glossaryParcDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.PGlossaryParc));
            _StorageAreaDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.StorageArea));
            _CArticleStorageAreasDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.CArticleStorageAreas));
            _InventoryDao = new FkBusinessObjectDao(typeof(SoltaRix.Objects.Inventory));
        }

        #endregion

        #region articleDao

        /// <summary>
        /// Renvoie la liste des désignations
        /// </summary>
        /// <param name="wcf">paramètres</param>
        /// <returns>liste des désignations</returns>
        public static List<KeyValuePair<string, string>> GetListOfArticlesDescription(bool wcf)
        {
            // The list stays empty if ReadAll throws, because the exception is logged and not
            // rethrown.
            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
            // Each pair is (PkId, Description). Two articles with the same description still give
            // two entries, because the id is the key.
            try
            {
                ((IEnumerable<Article>)_articleDao.ReadAll(true)).ToList().ForEach(a => ret.Add(new KeyValuePair<string, string>(a.PkId, a.Description)));
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie la liste des références
        /// </summary>
        /// <param name="wcf">paramètres</param>
        /// <returns>liste des références</returns>
        public static List<KeyValuePair<string, string>> GetListOfArticlesReference(bool wcf)
        {
            // Same pattern as the description list, but each pair is (PkId, Reference).
            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
            try
            {
                ((IEnumerable<Article>)_articleDao.ReadAll(true)).ToList().ForEach(a => ret.Add(new KeyValuePair<string, string>(a.PkId, a.Reference)));
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creation d'un article (article, commentaire, famille, ...)
        /// </summary>
        /// <param name="articleParam">valeurs des champs de l'article</param>
        /// <returns>id de l'article créé</returns>
        public static string CreateArticle(Article articleParam)
        {
            // The local is typed FkBusinessObject because a ref argument must be a variable of
            // exactly the parameter's type, and TransId takes it by ref.
            var article = (FkBusinessObject)articleParam;
            // Returns the new id, or null when TransId returns null. This method has no try/catch,
            // so exceptions from TransId reach the caller.
            var ret = _articleDao.TransId(ref article);
            if (ret != null)
                return ret.PkId;
            return null;
        }

        /// <summary>
        /// Création ou modification du stock pour l'article
        /// </summary>
        /// <param name="articleId">id de l'article</param>
        /// <param name="stockQuantity">stockQuantity : Quantité en stock</param>
        /// <param name="stockQuantityFuture">stockQuantity : Quantité de stock</param>
        /// <param name="minimumStockQuantity">minimumStockQuantity : Quantité de stock minimale</param>
        /// <returns></returns>
        public static bool UpdateStockQuantities(string fStoreId, string articleId, double stockQuantity, double stockQuantityFuture, double minimumStockQuantity)
        {
            var ret = false;
            try
            {
                // This data context tracks the loaded or created row. The SubmitChanges call below
                // must be made on this same instance for the change to be saved.
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                // The match is on the pair (article, store). If several rows share that pair, only
                // the first is updated.
                var cArticleStore = dbParc.C_ArticleStores.FirstOrDefault(f => f.ID_F_Article.Equals(articleId) && f.ID_F_Store.Equals(fStoreId)); //on determine si un enregistrement existe deja donc update sinon on le crée
                var create = false;
                if (cArticleStore == null)
                {
                    cArticleStore = new C_ArticleStore();
                    // A new row gets a GUID string as its key. Existing rows keep their key.
                    cArticleStore.PK_CS = Guid.NewGuid().ToString();
                    create = true;
                }
                if (cArticleStore != null)
                {
                    cArticleStore.ID_F_Article = articleId;
                    cArticleStore.StockQuantity = stockQuantity;
                    cArticleStore.StockQuantityFuture = stockQuantityFuture;
                    cArticleStore.MinimumStockQuantity = minimumStockQuantity;
                    cArticleStore.ID_F_Store = fStoreId;
                    // Only new rows need InsertOnSubmit. A row loaded through the context is
                    // already tracked, so assigning its fields is enough for SubmitChanges to
                    // update it. For example, the first call for article "A" in store "S" inserts
                    // a row, and a second call overwrites the same row.
                    if (create)
                    {
                        dbParc.C_ArticleStores.InsertOnSubmit(cArticleStore);
                    }
                    dbParc.SubmitChanges();
                    // ret becomes true only after SubmitChanges succeeds. Any exception leaves it
                    // false.
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Création ou modification du stock pour le/les articles
        /// </summary>
        /// <param name="cArticleStores">liste des articles mise à jour</param>
        /// <returns></returns>
        public static List<string> UpdateArticleStore(List<C_ArticleStore> cArticleStores)
        {
            // ret gets one entry per input, in input order. Each entry is the key of the row
            // written, or an empty string when the given PK_CS matches no row.
            var ret = new List<string>();
            try
            {
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                cArticleStores.ForEach(cArticleStore =>
                {
                    var cArticleStoreTmp = dbParc.C_ArticleStores.FirstOrDefault(f => f.PK_CS.Equals(cArticleStore.PK_CS)); //on determine si un enregistrement existe deja donc update sinon on le crée
                    var create = false;
                    // Whether to create or update depends only on the input's own PK_CS. A
                    // non-empty key means update the existing row. A null or empty key means
                    // create a row with a new GUID.
                    if (!string.IsNullOrEmpty(cArticleStore.PK_CS))
                    {
                        cArticleStoreTmp = dbParc.C_ArticleStores.FirstOrDefault(f => f.PK_CS.Equals(cArticleStore.PK_CS));
                    }
                    else
                    {
                        cArticleStoreTmp = new C_ArticleStore();
                        cArticleStoreTmp.PK_CS = Guid.NewGuid().ToString();
                        create = true;
                    }
                    // The row is null here only when a PK_CS was supplied but no stored row has
                    // it. That input is skipped and reported as an empty string.
                    if (cArticleStoreTmp != null)
                    {
                        cArticleStoreTmp.ID_F_Article = cArticleStore.ID_F_Article;
                        cArticleStoreTmp.ID_F_Store = cArticleStore.ID_F_Store;
                        
                        cArticleStoreTmp.StockQuantity = cArticleStore.StockQuantity;
                        cArticleStoreTmp.StockQuantityFuture = cArticleStore.StockQuantityFuture;
                        cArticleStoreTmp.MinimumStockQuantity = cArticleStore.MinimumStockQuantity;
                        if (create)
                        {
                            dbParc.C_ArticleStores.InsertOnSubmit(cArticleStoreTmp);
                        }
                        // For example, inputs [{PK_CS: ""}, {PK_CS: "x"}] with no stored "x" give
                        // [new GUID, ""].
                        ret.Add(cArticleStoreTmp.PK_CS);
                    }
                    else
                    {
                        ret.Add(string.Empty);
                    }
                });
                // All inserts and updates are submitted once, after the loop. If this throws, the
                // error is logged and ret is still returned with the keys collected so far,
                // including GUIDs of rows that may not have been saved. A null input list also
                // ends in the catch, with an empty result.
                dbParc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Suppression du stock pour le/les articles
        /// </summary>
        /// <param name="cArticleStores">liste des articles à supprimer</param>
        /// <returns></returns>
        public static void DeleteArticleStore(List<C_ArticleStore> cArticleStores)
        {
            try
            {
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                // An entry whose PK_CS matches no stored row is ignored without any message.
                cArticleStores.ForEach(cArticleStore =>
                {
                    var cArticleStoreTmp = dbParc.C_ArticleStores.FirstOrDefault(f => f.PK_CS.Equals(cArticleStore.PK_CS)); 
                    if (cArticleStoreTmp != null)
                    {
                        dbParc.C_ArticleStores.DeleteOnSubmit(cArticleStoreTmp);
                    }
                });
                // All deletions are submitted together. The method returns nothing, so the caller
                // cannot tell if the delete failed. Failures only appear in the Outputs log.
                dbParc.SubmitChanges();
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
        }

        /// <summary>
        /// Renvoie une donnée de l'article (commentaire, unité, famille, ...) suivant critère
        /// </summary>
        /// <param name="reference">Reference : référence article du fournisseur</param>
        /// <param name="builderCatalogRef">reference : référence article du constructeur</param>
        /// <param name="wcf">paramètres</param>
        /// <returns>Article</returns>
        public static Article GetArticleByReference(string reference, string builderCatalogRef, bool wcf)
        {
            Article ret = null;
            try
            {
                // Each criterion is optional: a null or empty value matches every article. With
                // both empty, the first article from ReadAll is returned. When nothing matches,
                // FirstOrDefault gives null.
                ret = _articleDao.ReadAll(false)
                    .Where(a => (string.IsNullOrEmpty(reference) ? true : a.Reference.Equals(reference)) && (string.IsNullOrEmpty(builderCatalogRef) ? true : a.BuilderCatalogReference.Equals(builderCatalogRef))).FirstOrDefault();
            }
            catch (NotFoundObjectException ex)
            {
                // Both catch blocks only log, so every failure returns null, the same result as
                // "no match".
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie une donnée de l'article (commentaire, unité, famille, ...) suivant critère
        /// </summary>
        /// <param name="fStoreId">Id du magasin</param>
        /// <param name="reference">Reference : référence article du fournisseur</param>
        /// <param name="wcf">paramètres</param>
        /// <returns>Article</returns>
        public static Article GetArticleByReferenceSupplier(string fStoreId, string reference, bool wcf)
        {
            Article ret = null;
            try
            {
                // A null or empty reference matches any article, so the first article from ReadAll
                // is returned.
                ret = _articleDao.ReadAll(false)
                    .Where(a => (string.IsNullOrEmpty(reference) ? true : a.Reference.Equals(reference))).FirstOrDefault();
            }
            catch (NotFoundObjectException ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie une donnée de l'article (commentaire, unité, famille, ...) suivant critère
        /// </summary>
        /// <param name="fStoreId">Id du magasin</param>
        /// <param name="builderCatalogRef">reference : référence article du constructeur</param>
        /// <param name="wcf">paramètres</param>
        /// <returns>Article</returns>
        public static Article GetArticleByReferenceBuilder(string fStoreId, string builderCatalogRef, bool wcf)
        {
            Article ret = null;
            try
            {
                // Same rule as the supplier lookup, applied to BuilderCatalogReference: an empty
                // value matches any article.
                ret = _articleDao.ReadAll(false)
                    .Where(a => (string.IsNullOrEmpty(builderCatalogRef) ? true : a.BuilderCatalogReference.Equals(builderCatalogRef))).FirstOrDefault();
            }
            catch (NotFoundObjectException ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie une donnée de l'article (commentaire, unité, famille, ...) suivant critère
        /// </summary>
        /// <param name="fStoreId">Id du magasin</param>
        /// <param name="serialNumber">serialNumber : n° de série du produit</param>
        /// <param name="wcf">paramètres</param>
        /// <returns>Article</returns>
        public static Article GetArticleBySerialNumber(string fStoreId, string serialNumber, bool wcf)
        {
            Article ret = null;
            try
            {
                // Unlike the reference lookups, an empty serialNumber is not read as "any". It
                // matches only articles whose SerialNumber equals that value.
                ret = _articleDao.ReadAll(false)
                    .Where(a => ( a.SerialNumber.Equals(serialNumber))).FirstOrDefault();
            }
            catch (NotFoundObjectException ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }
        /// <summary>
        /// Renvoie les quantités de stockage de l'article
        /// </summary>
        /// <param name="articleID">id article</param>
        /// <returns>Article tire</returns>
        public static Article GetArticleStockQuantities(string fStoreId, string articleID, bool wcf)
        {
            Article ret = null;
            try
            {
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                // Takes the stock row for this (article, store) pair, or null when the article has
                // no row in that store.
                var articleStock = dbParc.C_ArticleStores.Where(f => f.ID_F_Article.Equals(articleID) && f.ID_F_Store.Equals(fStoreId)).FirstOrDefault();
                // If ReadPk returns null, the method returns null and the stock row is ignored.
                ret = (Article)_articleDao.ReadPk(articleID, false);
                if (ret != null)
                {
                    // The quantities are copied onto the Article object that is returned. Nothing
                    // here writes them back to the database.
                    if (articleStock != null)
                    {
                    ret.StockQuantity = articleStock.StockQuantity;
                    ret.StockQuantityFuture = articleStock.StockQuantityFuture;
                    ret.MinimumStockQuantity = articleStock.MinimumStockQuantity;
                    }
                    else
                    {
                        // An article with no stock row in this store reports zero for all three
                        // quantities instead of null values.
                        ret.StockQuantity =  0;
                        ret.StockQuantityFuture = 0;
                        ret.MinimumStockQuantity = 0;
                    }
                }
            }
            catch (NotFoundObjectException ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Retourne les qtés de stockage de chaque article du magasin dans une liste (table temporaire)
        /// </summary>
        /// <param name="fStoreId">Id du magasin</param>
        /// <param name="wcf"></param>
        /// <returns></returns>
        public static List<Article> GetArticleStockQuantitiesList(string fStoreId, bool wcf)
        {
            List<Article> ret = new List<Article>();
            try
            {
                var articles = _articleDao.ReadAll(false);
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                // The stock rows of this one store are loaded into memory once, then joined with
                // all articles.
                var articleStock = dbParc.C_ArticleStores.Where(f => f.ID_F_Store.Equals(fStoreId)).ToList();
                // This is a left outer join. An article with no stock row in the store is paired
                // with a new blank C_ArticleStore. Matched rows always pass the where clause,
                // because articleStock is already limited to fStoreId. A blank row passes only if
                // its ID_F_Store is "" or equals fStoreId. An article with two rows in the store
                // appears twice.
                var join = (from article in articles
                            join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                            from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                            where o.ID_F_Store == "" || o.ID_F_Store == fStoreId
                            select new { article, o });

                join.ToList().ForEach(a =>
                    {
                        var article = (Article)a.article;
                        // A null quantity becomes 0. For example, a row with StockQuantity null
                        // and MinimumStockQuantity 5 gives the article 0 and 5. The values are set
                        // on the article objects from ReadAll.
                        article.StockQuantity =  a.o.StockQuantity != null ? (double)a.o.StockQuantity : 0;
                        article.StockQuantityFuture = a.o.StockQuantityFuture != null ? (double)a.o.StockQuantityFuture : 0;
                        article.MinimumStockQuantity = a.o.MinimumStockQuantity != null ? (double)a.o.MinimumStockQuantity : 0;
                        ret.Add(article);
                    });
            }
            catch (NotFoundObjectException ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie les articles filtrés avec les fournisseurs suivant les quantités voulues N1-N2 avec une éventuelle pagination
        /// </summary>
        /// <param name="fStoreId">Id du magasin</param>
        /// <param name="description">filtre sur le nom de la désignation</param>
        /// <param name="reference">filtre sur la référence de l'article du fournisseur</param>
        /// <param name="unit">filtre sur l'unité de l'article</param>
        /// <param name="subFamily">filtre sur la sous-famille de l'article</param>
        /// <param name="operatorBooleanType">comparaison pour N1 - N2</param>
        /// <param name="nStockQuantity1">seuil numérique de stockage N1</param>
        /// <param name="nStockQuantity2">seuil numérique de stockage N2</param>
        /// <param name="operatorBooleanTypeMinimum">comparaison pour MinimumStock (boolean type)</param>
        /// <param name="wcf"></param>
        /// <param name="pageIndex"> The page index.</param>
        /// <param name="pageSize"> The page size.</param>
        /// <param name="sortExpression"> The sort expression.</param>
        /// <param name="sortOrder"> The sort order.</param>
        /// <returns></returns>
        public static DtoArticleStock GetListOfArticlesAdvanceSearch(bool wcf, string fStoreId, string description, string reference, string unit, string subFamily, int operatorBooleanType, int operatorBooleanTypeMinimum, double? nStockQuantity1, double? nStockQuantity2, int? pageIndex, int? pageSize, string sortExpression, bool sortOrder)
        {
            DtoArticleStock ret = null;
            try
            {
                // Null text filters become "", so the StartsWith filters further down treat them
                // as "no filter".
                string parmDesc = description == null? "": description;
                string parmReference = reference == null ? "" : reference;
                string parmUnit = unit == null ? "" : unit;
                string parmSubFamily = subFamily == null ? "" : subFamily;
                var dbParc = (DataClasses1SolidParcDB1DataContext)_articleDao.NewDC;
                var articleStock = new List<C_ArticleStore>();
                // With a null store id, stock rows from every store are loaded. An article with
                // rows in several stores can then match once per row.
                if (fStoreId != null)
                {
                    articleStock = dbParc.C_ArticleStores.Where(f => f.ID_F_Store.Equals(fStoreId)).ToList();
                }
                else
                {
                    articleStock = dbParc.C_ArticleStores.ToList();
                }
                // The articles query is reassigned stage by stage. Each stage wraps the one
                // before, and nothing runs until the ToList call below.
                var articles = _articleDao.ReadAll(false);
                #region on filtre sur les valeurs de stock
                // Every quantity test uses StockQuantityFuture compared with both thresholds. A
                // null quantity or threshold makes the comparison false and drops that row. Type 1
                // keeps values at or above both: with N1=5 and N2=10, 12 passes and 8 fails. A
                // value outside 1 to 4 skips the quantity test and keeps only the store-matching
                // join. Each join can repeat an article once per matching stock row.
                if (operatorBooleanType == 1) //N1 >= Qtés
                {
                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                             where (o.StockQuantityFuture >= nStockQuantity1  && o.StockQuantityFuture >= nStockQuantity2)
                             select article;
                }
                else
                if (operatorBooleanType == 2) //N1 <= Qtés
                {
                    // Type 2 keeps values at or below both thresholds. With N1=5 and N2=10, 3
                    // passes and 7 fails.
                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                             where o.StockQuantityFuture <= nStockQuantity1 && o.StockQuantityFuture <= nStockQuantity2
                             select article;
                }
                else
                if (operatorBooleanType == 3) //N1 < Qtés>=N2
                {
                    // Type 3 keeps values strictly above N1 and at or below N2. With N1=5 and
                    // N2=10, 10 passes and 5 fails.
                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                             where (o.StockQuantityFuture > nStockQuantity1 && o.StockQuantityFuture <= nStockQuantity2)
                             select article;
                }
                else
                if (operatorBooleanType == 4) //N1 <= Qtés - N2
                {
                 // Type 4 keeps values at or below N1 and strictly above N2. With N1=10 and N2=5,
                 // 7 passes and 5 fails.
                 articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                             where(o.StockQuantityFuture <= nStockQuantity1 && o.StockQuantityFuture > nStockQuantity2)
                             select article;
                }
                else
                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                               where o.ID_F_Store == "" || o.ID_F_Store == fStoreId
                               select article;
                #endregion 

                #region on filtre sur le stock minimum
                // Each row is compared with its own MinimumStockQuantity. Type 1 keeps future
                // stock below the minimum (future 3, minimum 5 is kept). Type 2 keeps future stock
                // at or above the minimum. Any other value skips this stage. The join runs again
                // on the already-joined result, so repeated articles can multiply.
                if (operatorBooleanTypeMinimum == 1) //N1 >= Qtés
                {

                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                               where (o.StockQuantityFuture < o.MinimumStockQuantity)
                             select article;
                }
                else
                if (operatorBooleanTypeMinimum == 2) //N1 <= Qtés
                {
                    articles = from article in articles
                               join others in articleStock on ((FkBusinessObject)article).PkId equals others.ID_F_Article into joinOther
                               from o in joinOther.DefaultIfEmpty(new C_ArticleStore())
                             where o.StockQuantityFuture >= o.MinimumStockQuantity
                             select article;
                }
                #endregion 

                #region on filtre sur les articles 
                // The text filters are prefix matches on Description, Reference, Unit and
                // SubFamily. An empty filter lets every article through.
                articles = from article in articles
                           where (string.IsNullOrEmpty(parmDesc) ? true : article.Description.StartsWith(parmDesc) )
                                && (string.IsNullOrEmpty(parmReference) ? true : article.Reference.StartsWith(parmReference))
                                && (string.IsNullOrEmpty(parmUnit) ? true : article.Unit.StartsWith(parmUnit))
                                && (string.IsNullOrEmpty(parmSubFamily) ? true : article.SubFamily.StartsWith(parmSubFamily))
                           select article;
                #endregion 
                Outputs.DaosOutputs_Objects_Counter++;
                // This is where the whole query runs.
                var articlesList = articles.ToList();
                // The page count is taken from the full filtered list, before paging, so it
                // reflects every match.
                var pageCount = PageLister.PageCount(articlesList.ToList(), pageSize);

                // Paging applies only when both values are given, and the index starts at zero.
                // For example, pageIndex 2 with pageSize 20 skips 40 items and takes 20.
                if (  pageIndex.HasValue && pageSize.HasValue)
                {
                    articlesList = articlesList.Skip(pageIndex.Value * pageSize.Value).Take(pageSize.Value).ToList();
                }

                // These lookup DAOs are created per call. Each article on the page costs up to one
                // ReadPk for its brand and one for its size, so the cost grows with page size.
                var tireSizeDao = new FkBusinessObjectDao(typeof(TireSize));
                var brandTireDao = new FkBusinessObjectDao(typeof(TireBrand));
                // When USE_STORAGE_UNIT is off, StorageUnites is left null and no storage-unit
                // query runs.
                var traceable = Protocol.USE_STORAGE_UNIT ? true : false;
                // OfType<Article> keeps only Article instances, so any other object type in the
                // result is left out of the lister.
                var lister = new ArticleStocktakingLister(articlesList.OfType<Article>().Select(a =>
                                {
                                    var ret2 = new ArticleStocktakingSubLister
                                    {
                                        Article = a,
                                        TireBrand = a != null && !string.IsNullOrEmpty(a.ID_F_TireBrand) ? (TireBrand)brandTireDao.ReadPk(a.ID_F_TireBrand) : null,
                                        TireSize = a != null && !string.IsNullOrEmpty(a.ID_F_TireSize) ? (TireSize)tireSizeDao.ReadPk(a.ID_F_TireSize) : null,
                                        StorageUnites = traceable ? _glossaryParcDao.GetStorageUnitsByArticle(fStoreId, a.PkId) : null,
                                        
                                    };
                                    return ret2;
                                }
                                ).ToList());
               
               
                // ret is set only when every step succeeds. On any exception the caller gets null,
                // not an empty DTO.
                ret = new DtoArticleStock { list = lister, pageCount = pageCount };
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }


        #endregion

        #region rateDao
        /// <summary>
        /// Renvoie la liste des devises
        /// </summary>
        /// <param name="wcf">paramètres</param>
        /// <returns>liste des devises</returns>
        public static List<KeyValuePair<string, string>> GetListOfRatesDescription(DateTime dtCurrentzz,bool wcf)
        {
            // The reference time is always the local clock at call time.
            var dtCurrent = DateTime.Now;
            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
            try
            {
                // Keeps the rates whose BeginDate is at or before now, compared by Ticks.
                var rates = _rateDao.ReadAll(true).Where(r => r.BeginDate.Ticks <= dtCurrent.Ticks);
                #region date à heure courante
                // lastTime is the most recent rate already in effect. It is null when no rate has
                // started yet, and then the list stays empty.
                var lastTime = rates.OrderByDescending(a => a.BeginDate).FirstOrDefault();


                if (lastTime != null)
                {
                    // Every rate already kept has BeginDate at or before lastTime, so the result
                    // is every rate that has started, not only the latest. For example, rates
                    // starting yesterday, last week and tomorrow give the first two.
                    rates = rates.Where(r => r.BeginDate.Ticks <= lastTime.BeginDate.Ticks);

                    // The display text is PrefixSymbol, Rate and SuffixSymbol joined by single
                    // spaces. An empty symbol still leaves its space, as in "$ 1.2 ".
                    rates.ToList().ForEach(a => ret.Add(new KeyValuePair<string, string>(a.PkId, a.PrefixSymbol + " " + a.Rate + " " + a.SuffixSymbol)));

                }
                #endregion
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Renvoie la liste des devises
        /// </summary>
        /// <param name="wcf">paramètres</param>
        /// <returns>liste des devises</returns>
        public static List<Rate> GetListOfRates(DateTime dtCurrentzz, bool wcf)
        {
            var dtCurrent = DateTime.Now;

            List<Rate> ret = new List<Rate>();
            try
            {
                var rates = _rateDao.ReadAll(true).Where(r => r.BeginDate.Ticks <= dtCurrent.Ticks);
                #region date à heure courante
                var lastTime = rates.OrderByDescending(a => a.BeginDate).FirstOrDefault();


                // Uses the same date selection as the description list, but returns the Rate
                // objects themselves instead of display strings.
                if (lastTime != null)
                {
                    rates = rates.Where(r => r.BeginDate.Ticks <= lastTime.BeginDate.Ticks);
                    rates.ToList().ForEach(a => ret.Add(((Rate)a)));
                }
                #endregion
            }
            catch (Exception ex)
            {
                Outputs.WriteLine(enumModuleZ.Processes, enumOutputCategory.Error, "Error : " + ex.Message);
            }
            return ret;
        }

        #endregion

    }

}
