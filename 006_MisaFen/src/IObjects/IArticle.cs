using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of an article of the fleet stock (SoltaRix.Objects.Article, table F_Article).
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IArticle")]
    public class IArticle
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string ID_Family { get; set; }
        [DataMember]
        public string ID_SubFamily { get; set; }
        [DataMember]
        public string ID_Unit { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public byte[] ArticleImg { get; set; }
        [DataMember]
        public int AccountingCode { get; set; }
        [DataMember]
        public double AverageRateValue { get; set; }
        [DataMember]
        public double StockQuantity { get; set; }
        [DataMember]
        public int WarrantyKmPeriodValue { get; set; }
        [DataMember]
        public byte WarrantyKmPeriodType { get; set; }
        [DataMember]
        public int WarrantyTimePeriodValue { get; set; }
        [DataMember]
        public byte WarrantyTimePeriodValueType { get; set; }
        [DataMember]
        public double MinimumStockQuantity { get; set; }
        [DataMember]
        public byte WarrantyTimePeriodicityType { get; set; }
        [DataMember]
        public double PurchasePrice { get; set; }
        [DataMember]
        public DateTime PurchaseDate { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string BuilderCatalogRef { get; set; }
        [DataMember]
        public string ID_BrandLinked { get; set; }
        [DataMember]
        public string ID_ModelLinked { get; set; }
        [DataMember]
        public double StockQuantityFuture { get; set; }
        [DataMember]
        public string ID_F_Third { get; set; }
        [DataMember]
        public bool Inactive { get; set; }
        [DataMember]
        public bool InventoryValuationExclude { get; set; }
        [DataMember]
        public string ID_FStorageAreas { get; set; }
        [DataMember]
        public double PublicPrice { get; set; }
        [DataMember]
        public double Rate { get; set; }
        [DataMember]
        public byte VATCode { get; set; }
        [DataMember]
        public bool SingleStore { get; set; }
        [DataMember]
        public string ID_FStore_Single { get; set; }
    }
}
