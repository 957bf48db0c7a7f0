using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of an RArticleMoving record (R_ArticleMoving): one entry or exit of an article in a store.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IRArticleMoving")]
    public class IRArticleMoving
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_Third { get; set; }
        [DataMember]
        public string ID_Article { get; set; }
        [DataMember]
        public DateTime MovingDate { get; set; }
        [DataMember]
        public double Quantity { get; set; }
        [DataMember]
        public byte MovingType { get; set; }
        [DataMember]
        public double InvoicingPrice { get; set; }
        [DataMember]
        public double PurchasePrice { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string ID_Maintenance { get; set; }
        [DataMember]
        public string ID_Material { get; set; }
        [DataMember]
        public string ID_Mechanician { get; set; }
        [DataMember]
        public byte MaterialModel { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public bool Received { get; set; }
        [DataMember]
        public double PublicPrice { get; set; }
        [DataMember]
        public double Rate { get; set; }
        [DataMember]
        public string ID_F_Tire { get; set; }
        [DataMember]
        public int OdometerMaterial { get; set; }
        [DataMember]
        public string CodeDelivery { get; set; }
        [DataMember]
        public string ID_F_Store { get; set; }
        [DataMember]
        public string ID_F_Bill { get; set; }
        [DataMember]
        public bool IsChecked { get; set; }
    }
}
