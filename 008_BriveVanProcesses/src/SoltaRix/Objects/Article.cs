using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one article (part, consumable, tire ...) of the fleet stock, mapped to the
    /// F_Article table; stock quantities are kept per article, SingleStore/ID_FStore_Single tie it
    /// to one store.
    /// </summary>
    public class Article : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Article";
        private const string PrimaryKeyColumn = "PK_FA";
        public const string PrimaryKeyWithTableName = "F_Article.PK_FA";

        public static readonly string DescriptionFullStr = Article.DatatableName + ".Description";
        public string Description
        {
            get { return _Description;}
            set { _Description = value;}
        }
        string _Description = EmptyValues.STRING;

        public static readonly string ReferenceFullStr = Article.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference;}
            set { _Reference = value;}
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string ID_FamilyFullStr = Article.DatatableName + ".ID_Family";
        public string ID_Family
        {
            get { return _ID_Family;}
            set { _ID_Family = value;}
        }
        string _ID_Family = EmptyValues.STRING;

        public static readonly string ID_SubFamilyFullStr = Article.DatatableName + ".ID_SubFamily";
        public string ID_SubFamily
        {
            get { return _ID_SubFamily;}
            set { _ID_SubFamily = value;}
        }
        string _ID_SubFamily = EmptyValues.STRING;

        public static readonly string ID_UnityFullStr = Article.DatatableName + ".ID_Unit";
        public string ID_Unit
        {
            get { return _ID_Unit;}
            set { _ID_Unit = value;}
        }
        string _ID_Unit = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = Article.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ArticleImgFullStr = Article.DatatableName + ".ArticleImg";
        public byte[] ArticleImg
        {
            get { return _ArticleImg;}
            set { _ArticleImg = value;}
        }
        byte[] _ArticleImg = EmptyValues.BYTE_TABLE;

        public static readonly string AccountingCodeFullStr = Article.DatatableName + ".AccountingCode";
        public int AccountingCode
        {
            get { return _AccountingCode;}
            set { _AccountingCode = value;}
        }
        int _AccountingCode = EmptyValues.INT32;

        public static readonly string AverageRateValueFullStr = Article.DatatableName + ".AverageRateValue";
        public double AverageRateValue
        {
            get { return _AverageRateValue;}
            set { _AverageRateValue = value;}
        }
        double _AverageRateValue = EmptyValues.DOUBLE;

        public static readonly string StockQuantityFullStr = Article.DatatableName + ".StockQuantity";
        public double StockQuantity
        {
            get { return _StockQuantity;}
            set { _StockQuantity = value;}
        }
        double _StockQuantity = EmptyValues.DOUBLE;

        public static readonly string WarrantyKmPeriodValueFullStr = Article.DatatableName + ".WarrantyKmPeriodValue";
        public int WarrantyKmPeriodValue
        {
            get { return _WarrantyKmPeriodValue;}
            set { _WarrantyKmPeriodValue = value;}
        }
        int _WarrantyKmPeriodValue = EmptyValues.INT32;

        public static readonly string WarrantyKmPeriodTypeFullStr = Article.DatatableName + ".WarrantyKmPeriodType";
        public byte WarrantyKmPeriodType
        {
            get { return _WarrantyKmPeriodType;}
            set { _WarrantyKmPeriodType = value;}
        }
        byte _WarrantyKmPeriodType = EmptyValues.BYTE;

        public static readonly string WarrantyTimePeriodValueFullStr = Article.DatatableName + ".WarrantyTimePeriodValue";
        public int WarrantyTimePeriodValue
        {
            get { return _WarrantyTimePeriodValue;}
            set { _WarrantyTimePeriodValue = value;}
        }
        int _WarrantyTimePeriodValue = EmptyValues.INT32;

        public static readonly string WarrantyTimePeriodValueTypeFullStr = Article.DatatableName + ".WarrantyTimePeriodValueType";
        public byte WarrantyTimePeriodValueType
        {
            get { return _WarrantyTimePeriodValueType;}
            set { _WarrantyTimePeriodValueType = value;}
        }
        byte _WarrantyTimePeriodValueType = EmptyValues.BYTE;

        public static readonly string MinimumStockQuantityFullStr = Article.DatatableName + ".MinimumStockQuantity";
        public double MinimumStockQuantity
        {
            get { return _MinimumStockQuantity;}
            set { _MinimumStockQuantity = value;}
        }
        double _MinimumStockQuantity = EmptyValues.DOUBLE;

        public static readonly string WarrantyTimePeriodicityTypeFullStr = Article.DatatableName + ".WarrantyTimePeriodicityType";
        public byte WarrantyTimePeriodicityType
        {
            get { return _WarrantyTimePeriodicityType;}
            set { _WarrantyTimePeriodicityType = value;}
        }
        byte _WarrantyTimePeriodicityType = EmptyValues.BYTE;

        public static readonly string PurchasePriceFullStr = Article.DatatableName + ".PurchasePrice";
        public double PurchasePrice
        {
            get { return _PurchasePrice;}
            set { _PurchasePrice = value;}
        }
        double _PurchasePrice = EmptyValues.DOUBLE;

        public static readonly string PurchaseDateFullStr = Article.DatatableName + ".PurchaseDate";
        public DateTime PurchaseDate
        {
            get { return _PurchaseDate;}
            set { _PurchaseDate = value;}
        }
        DateTime _PurchaseDate = EmptyValues.DATETIME;

        public static readonly string LotNumberFullStr = Article.DatatableName + ".LotNumber";
        public string LotNumber
        {
            get { return _LotNumber;}
            set { _LotNumber = value;}
        }
        string _LotNumber = EmptyValues.STRING;

        public static readonly string SerialNumberFullStr = Article.DatatableName + ".SerialNumber";
        public string SerialNumber
        {
            get { return _SerialNumber;}
            set { _SerialNumber = value;}
        }
        string _SerialNumber = EmptyValues.STRING;

        public static readonly string BuilderCatalogRefFullStr = Article.DatatableName + ".BuilderCatalogRef";
        public string BuilderCatalogRef
        {
            get { return _BuilderCatalogRef;}
            set { _BuilderCatalogRef = value;}
        }
        string _BuilderCatalogRef = EmptyValues.STRING;

        public static readonly string ID_BrandLinkedFullStr = Article.DatatableName + ".ID_BrandLinked";
        public string ID_BrandLinked
        {
            get { return _ID_BrandLinked;}
            set { _ID_BrandLinked = value;}
        }
        string _ID_BrandLinked = EmptyValues.STRING;

        public static readonly string ID_ModelLinkedFullStr = Article.DatatableName + ".ID_ModelLinked";
        public string ID_ModelLinked
        {
            get { return _ID_ModelLinked;}
            set { _ID_ModelLinked = value;}
        }
        string _ID_ModelLinked = EmptyValues.STRING;

        public static readonly string StockQuantityFutureFullStr = Article.DatatableName + ".StockQuantityFuture";
        public double StockQuantityFuture
        {
            get { return _StockQuantityFuture;}
            set { _StockQuantityFuture = value;}
        }
        double _StockQuantityFuture = EmptyValues.DOUBLE;

        public static readonly string ID_F_ThirdFullStr = Article.DatatableName + ".ID_F_Third";
        public string ID_F_Third
        {
            get { return _ID_F_Third;}
            set { _ID_F_Third = value;}
        }
        string _ID_F_Third = EmptyValues.STRING;

        public static readonly string InactiveFullStr = Article.DatatableName + ".Inactive";
        public bool Inactive
        {
            get { return _Inactive;}
            set { _Inactive = value;}
        }
        bool _Inactive = EmptyValues.BOOLEAN;

        public static readonly string InventoryValuationExcludeFullStr = Article.DatatableName + ".InventoryValuationExclude";
        public bool InventoryValuationExclude
        {
            get { return _InventoryValuationExclude;}
            set { _InventoryValuationExclude = value;}
        }
        bool _InventoryValuationExclude = EmptyValues.BOOLEAN;

        public static readonly string ID_FStorageAreasFullStr = Article.DatatableName + ".ID_FStorageAreas";
        public string ID_FStorageAreas
        {
            get { return _ID_FStorageAreas;}
            set { _ID_FStorageAreas = value;}
        }
        string _ID_FStorageAreas = EmptyValues.STRING;

        public static readonly string PublicPriceFullStr = Article.DatatableName + ".PublicPrice";
        public double PublicPrice
        {
            get { return _PublicPrice;}
            set { _PublicPrice = value;}
        }
        double _PublicPrice = EmptyValues.DOUBLE;

        public static readonly string RateFullStr = Article.DatatableName + ".Rate";
        public double Rate
        {
            get { return _Rate;}
            set { _Rate = value;}
        }
        double _Rate = EmptyValues.DOUBLE;

        public static readonly string VATCodeFullStr = Article.DatatableName + ".VATCode";
        public byte VATCode
        {
            get { return _VATCode;}
            set { _VATCode = value;}
        }
        byte _VATCode = EmptyValues.BYTE;

        public static readonly string SingleStoreFullStr = Article.DatatableName + ".SingleStore";
        public bool SingleStore
        {
            get { return _SingleStore;}
            set { _SingleStore = value;}
        }
        bool _SingleStore = EmptyValues.BOOLEAN;

        public static readonly string ID_FStore_SingleFullStr = Article.DatatableName + ".ID_FStore_Single";
        public string ID_FStore_Single
        {
            get { return _ID_FStore_Single;}
            set { _ID_FStore_Single = value;}
        }
        string _ID_FStore_Single = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){DescriptionFullStr,
                                                                                   ReferenceFullStr,
                                                                                   ID_FamilyFullStr,
                                                                                   ID_SubFamilyFullStr,
                                                                                   ID_UnityFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   ArticleImgFullStr,
                                                                                   AccountingCodeFullStr,
                                                                                   AverageRateValueFullStr,
                                                                                   StockQuantityFullStr,
                                                                                   WarrantyKmPeriodValueFullStr,
                                                                                   WarrantyKmPeriodTypeFullStr,
                                                                                   WarrantyTimePeriodValueFullStr,
                                                                                   WarrantyTimePeriodValueTypeFullStr,
                                                                                   MinimumStockQuantityFullStr,
                                                                                   WarrantyTimePeriodicityTypeFullStr,
                                                                                   PurchasePriceFullStr,
                                                                                   PurchaseDateFullStr,
                                                                                   LotNumberFullStr,
                                                                                   SerialNumberFullStr,
                                                                                   BuilderCatalogRefFullStr,
                                                                                   ID_BrandLinkedFullStr,
                                                                                   ID_ModelLinkedFullStr,
                                                                                   StockQuantityFutureFullStr,
                                                                                   ID_F_ThirdFullStr,
                                                                                   InactiveFullStr,
                                                                                   InventoryValuationExcludeFullStr,
                                                                                   ID_FStorageAreasFullStr,
                                                                                   PublicPriceFullStr,
                                                                                   RateFullStr,
                                                                                   VATCodeFullStr,
                                                                                   SingleStoreFullStr,
                                                                                   ID_FStore_SingleFullStr};

        public static readonly string DescriptionTsl = "Description";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string ID_FamilyTsl = "ID_Family";
        public static readonly string ID_SubFamilyTsl = "ID_SubFamily";
        public static readonly string ID_UnitTsl = "ID_Unit";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ArticleImgTsl = "ArticleImg";
        public static readonly string AccountingCodeTsl = "AccountingCode";
        public static readonly string AverageRateValueTsl = "AverageRateValue";
        public static readonly string StockQuantityTsl = "StockQuantity";
        public static readonly string WarrantyKmPeriodValueTsl = "WarrantyKmPeriodValue";
        public static readonly string WarrantyKmPeriodTypeTsl = "WarrantyKmPeriodType";
        public static readonly string WarrantyTimePeriodValueTsl = "WarrantyTimePeriodValue";
        public static readonly string WarrantyTimePeriodValueTypeTsl = "WarrantyTimePeriodValueType";
        public static readonly string MinimumStockQuantityTsl = "MinimumStockQuantity";
        public static readonly string WarrantyTimePeriodicityTypeTsl = "WarrantyTimePeriodicityType";
        public static readonly string PurchasePriceTsl = "PurchasePrice";
        public static readonly string PurchaseDateTsl = "PurchaseDate";
        public static readonly string LotNumberTsl = "LotNumber";
        public static readonly string SerialNumberTsl = "SerialNumber";
        public static readonly string BuilderCatalogRefTsl = "BuilderCatalogRef";
        public static readonly string ID_BrandLinkedTsl = "ID_BrandLinked";
        public static readonly string ID_ModelLinkedTsl = "ID_ModelLinked";
        public static readonly string StockQuantityFutureTsl = "StockQuantityFuture";
        public static readonly string ID_F_ThirdTsl = "ID_F_Third";
        public static readonly string InactiveTsl = "Inactive";
        public static readonly string InventoryValuationExcludeTsl = "InventoryValuationExclude";
        public static readonly string ID_FStorageAreasTsl = "ID_FStorageAreas";
        public static readonly string PublicPriceTsl = "PublicPrice";
        public static readonly string RateTsl = "Rate";
        public static readonly string VATCodeTsl = "VATCode";
        public static readonly string SingleStoreTsl = "SingleStore";
        public static readonly string ID_FStore_SingleTsl = "ID_FStore_Single";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   DescriptionTsl,
                                                                                   ReferenceTsl,
                                                                                   ID_FamilyTsl,
                                                                                   ID_SubFamilyTsl,
                                                                                   ID_UnitTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   ArticleImgTsl,
                                                                                   AccountingCodeTsl,
                                                                                   AverageRateValueTsl,
                                                                                   StockQuantityTsl,
                                                                                   WarrantyKmPeriodValueTsl,
                                                                                   WarrantyKmPeriodTypeTsl,
                                                                                   WarrantyTimePeriodValueTsl,
                                                                                   WarrantyTimePeriodValueTypeTsl,
                                                                                   MinimumStockQuantityTsl,
                                                                                   WarrantyTimePeriodicityTypeTsl,
                                                                                   PurchasePriceTsl,
                                                                                   PurchaseDateTsl,
                                                                                   LotNumberTsl,
                                                                                   SerialNumberTsl,
                                                                                   BuilderCatalogRefTsl,
                                                                                   ID_BrandLinkedTsl,
                                                                                   ID_ModelLinkedTsl,
                                                                                   StockQuantityFutureTsl,
                                                                                   ID_F_ThirdTsl,
                                                                                   InactiveTsl,
                                                                                   InventoryValuationExcludeTsl,
                                                                                   ID_FStorageAreasTsl,
                                                                                   PublicPriceTsl,
                                                                                   RateTsl,
                                                                                   VATCodeTsl,
                                                                                   SingleStoreTsl,
                                                                                   ID_FStore_SingleTsl};

        public Article():base()
        {
         InitArticle();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitArticle()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){DescriptionTsl,
                                                   ReferenceTsl,
                                                   ID_FamilyTsl,
                                                   ID_SubFamilyTsl,
                                                   ID_UnitTsl,
                                                   AuditTimeStampTsl,
                                                   ArticleImgTsl,
                                                   AccountingCodeTsl,
                                                   AverageRateValueTsl,
                                                   StockQuantityTsl,
                                                   WarrantyKmPeriodValueTsl,
                                                   WarrantyKmPeriodTypeTsl,
                                                   WarrantyTimePeriodValueTsl,
                                                   WarrantyTimePeriodValueTypeTsl,
                                                   MinimumStockQuantityTsl,
                                                   WarrantyTimePeriodicityTypeTsl,
                                                   PurchasePriceTsl,
                                                   PurchaseDateTsl,
                                                   LotNumberTsl,
                                                   SerialNumberTsl,
                                                   BuilderCatalogRefTsl,
                                                   ID_BrandLinkedTsl,
                                                   ID_ModelLinkedTsl,
                                                   StockQuantityFutureTsl,
                                                   ID_F_ThirdTsl,
                                                   InactiveTsl,
                                                   InventoryValuationExcludeTsl,
                                                   ID_FStorageAreasTsl,
                                                   PublicPriceTsl,
                                                   RateTsl,
                                                   VATCodeTsl,
                                                   SingleStoreTsl,
                                                   ID_FStore_SingleTsl};
        }

        public void Dispose()
        {

        }
    }
}
