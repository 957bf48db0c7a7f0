using SL_Business.Objects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des articles (Article)
    /// </summary>
    [Serializable]
    public class ArticleImportExport : FkImportExportBase, IDisposable
    {
        /// <summary>
        /// Nom de base des fichiers de configuration (numérotés par GetNextFilename) et du fichier des lignes rejetées.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "ArticleConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_ArticleImport.txt";

        #region Constructors

        public ArticleImportExport()
        {
            InitArticleImportExport();
        }

        /// <summary>
        /// Les réglages viennent du flux ; les listes de rubriques sont reconstruites par InitArticleImportExport.
        /// </summary>
        public ArticleImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitArticleImportExport();
        }

        /// <summary>
        /// Rubriques : une par colonne de Article, identifiées par EArticleColumnsId ; libellé = nom de la colonne.
        /// </summary>
        public void InitArticleImportExport()
        {
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>();
            _allPropertiesLabel = new List<KeyValuePair<int, string>>();
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>(0, ""));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>(0, "(" + Languages.Strings.EMPTY + ")"));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Description, Article.DescriptionTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Description, Article.DescriptionTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Reference, Article.ReferenceTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Reference, Article.ReferenceTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_Family, Article.ID_FamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_Family, Article.ID_FamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_SubFamily, Article.ID_SubFamilyTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_SubFamily, Article.ID_SubFamilyTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_Unit, Article.ID_UnitTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_Unit, Article.ID_UnitTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ArticleImg, Article.ArticleImgTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ArticleImg, Article.ArticleImgTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.AccountingCode, Article.AccountingCodeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.AccountingCode, Article.AccountingCodeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.AverageRateValue, Article.AverageRateValueTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.AverageRateValue, Article.AverageRateValueTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.StockQuantity, Article.StockQuantityTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.StockQuantity, Article.StockQuantityTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyKmPeriodValue, Article.WarrantyKmPeriodValueTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyKmPeriodValue, Article.WarrantyKmPeriodValueTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyKmPeriodType, Article.WarrantyKmPeriodTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyKmPeriodType, Article.WarrantyKmPeriodTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodValue, Article.WarrantyTimePeriodValueTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodValue, Article.WarrantyTimePeriodValueTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodValueType, Article.WarrantyTimePeriodValueTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodValueType, Article.WarrantyTimePeriodValueTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.MinimumStockQuantity, Article.MinimumStockQuantityTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.MinimumStockQuantity, Article.MinimumStockQuantityTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodicityType, Article.WarrantyTimePeriodicityTypeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.WarrantyTimePeriodicityType, Article.WarrantyTimePeriodicityTypeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PurchasePrice, Article.PurchasePriceTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PurchasePrice, Article.PurchasePriceTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PurchaseDate, Article.PurchaseDateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PurchaseDate, Article.PurchaseDateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.LotNumber, Article.LotNumberTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.LotNumber, Article.LotNumberTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.SerialNumber, Article.SerialNumberTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.SerialNumber, Article.SerialNumberTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.BuilderCatalogRef, Article.BuilderCatalogRefTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.BuilderCatalogRef, Article.BuilderCatalogRefTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_BrandLinked, Article.ID_BrandLinkedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_BrandLinked, Article.ID_BrandLinkedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_ModelLinked, Article.ID_ModelLinkedTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_ModelLinked, Article.ID_ModelLinkedTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.StockQuantityFuture, Article.StockQuantityFutureTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.StockQuantityFuture, Article.StockQuantityFutureTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_F_Third, Article.ID_F_ThirdTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_F_Third, Article.ID_F_ThirdTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Inactive, Article.InactiveTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Inactive, Article.InactiveTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.InventoryValuationExclude, Article.InventoryValuationExcludeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.InventoryValuationExclude, Article.InventoryValuationExcludeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_FStorageAreas, Article.ID_FStorageAreasTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_FStorageAreas, Article.ID_FStorageAreasTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PublicPrice, Article.PublicPriceTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.PublicPrice, Article.PublicPriceTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Rate, Article.RateTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.Rate, Article.RateTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.VATCode, Article.VATCodeTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.VATCode, Article.VATCodeTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.SingleStore, Article.SingleStoreTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.SingleStore, Article.SingleStoreTsl));
            _allPropertiesImportExport.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_FStore_Single, Article.ID_FStore_SingleTsl));
            _allPropertiesLabel.Add(new KeyValuePair<int, string>((int)EArticleColumnsId.ID_FStore_Single, Article.ID_FStore_SingleTsl));
        }

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.ObjectTypeId = (int)EImportExportObjectType.Article;
            info.AddValue("DbVersion", DbVersion);
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            info.AddValue("ObjectTypeId", ObjectTypeId);
            info.AddValue("Separator", Separator);
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
        }

        #endregion
        #region Dispose method

        public void Dispose()
        {
        }

        #endregion
        #region Columns id enum

        /// <summary>
        /// Identifiants des rubriques, gardés par les configurations enregistrées ; 0 est la colonne non affectée.
        /// </summary>
        public enum EArticleColumnsId
        {
            Description = 1,
            Reference = 2,
            ID_Family = 3,
            ID_SubFamily = 4,
            ID_Unit = 5,
            ArticleImg = 6,
            AccountingCode = 7,
            AverageRateValue = 8,
            StockQuantity = 9,
            WarrantyKmPeriodValue = 10,
            WarrantyKmPeriodType = 11,
            WarrantyTimePeriodValue = 12,
            WarrantyTimePeriodValueType = 13,
            MinimumStockQuantity = 14,
            WarrantyTimePeriodicityType = 15,
            PurchasePrice = 16,
            PurchaseDate = 17,
            LotNumber = 18,
            SerialNumber = 19,
            BuilderCatalogRef = 20,
            ID_BrandLinked = 21,
            ID_ModelLinked = 22,
            StockQuantityFuture = 23,
            ID_F_Third = 24,
            Inactive = 25,
            InventoryValuationExclude = 26,
            ID_FStorageAreas = 27,
            PublicPrice = 28,
            Rate = 29,
            VATCode = 30,
            SingleStore = 31,
            ID_FStore_Single = 32
        }

        #endregion
    }
}
