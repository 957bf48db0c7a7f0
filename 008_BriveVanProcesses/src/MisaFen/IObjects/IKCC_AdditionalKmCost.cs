namespace MisaFen.IObjects {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un KCC_AdditionalKmCost (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IKCC_AdditionalKmCost
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime DtRefMonth { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public bool IsManualRecord { get; set; }

        [DataMember]
        public bool MoveRecordToNext { get; set; }

        [DataMember]
        public string ID_Parent { get; set; }
    }
}
