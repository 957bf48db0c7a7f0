namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un TWageInter_WeeksTypes (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class ITWageInter_WeeksTypes
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public System.DateTime DateBegin { get; set; }

        [DataMember]
        public System.DateTime DateEnd { get; set; }
    }
}
