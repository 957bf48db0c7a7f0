namespace MisaFen.IObjects {
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un PBolidEvent (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IPBolidEvent
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string TitleShort { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte IdType { get; set; }

        [DataMember]
        public string AnswerMailTo { get; set; }

        [DataMember]
        public string LabelDataText1 { get; set; }

        [DataMember]
        public string LabelDataText2 { get; set; }

        [DataMember]
        public string LabelDataText3 { get; set; }

        [DataMember]
        public string LabelDataText4 { get; set; }

        [DataMember]
        public string LabelDataNumber1 { get; set; }

        [DataMember]
        public string LabelDataNumber2 { get; set; }

        [DataMember]
        public string LabelDataNumber3 { get; set; }

        [DataMember]
        public string LabelDataNumber4 { get; set; }

        [DataMember]
        public string LabelDataDate1 { get; set; }

        [DataMember]
        public string LabelDataDate2 { get; set; }

        [DataMember]
        public string LabelDataDate3 { get; set; }

        [DataMember]
        public string LabelDataDate4 { get; set; }

        [DataMember]
        public byte IdSoftwareTarget { get; set; }

        [DataMember]
        public string ID_T_Document { get; set; }

        [DataMember]
        public string AnswerUsers { get; set; }

        [DataMember]
        public string CodeReport { get; set; }

        [DataMember]
        public bool Activated { get; set; }

        [DataMember]
        public string IdActivities { get; set; }
    }
}
