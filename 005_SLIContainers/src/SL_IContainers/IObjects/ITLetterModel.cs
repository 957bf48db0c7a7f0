/*
 * Carries a letter model's title, header and footer texts, display flags and header/footer images
 * as a WCF data contract, with no logic of its own, so every value is whatever the sender set. The
 * class Name and Namespace are fixed in the attribute and each member is a DataMember under its
 * property name, so renaming a property changes what goes on the wire and both sides must then
 * match.
 */
namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Cet objet de transfert est une copie de la class ITLetterModel
    /// dans le projet IObj_SLV600. Pour l'utiliser côté client.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="SL_IContainers.IObjects", Name="ITLetterModel")]
    public class ITLetterModel
    {
        /// <summary>
        /// PkId is a plain string; nothing here checks its format or that it is set before sending.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PkId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LM_Title { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LM_Header { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LM_Footer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Language { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte CodeId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSoftwareFooter { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowRecordInfo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportCode { get; set; }

        /// <summary>
        /// HeaderImage and FooterImage are raw bytes with no format or size check here, and either
        /// may be null when a letter has no image.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] HeaderImage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FooterImage { get; set; }

        /// <summary>
        /// The four HImage values place and size HeaderImage, and the four FImage values below do
        /// the same for FooterImage; they default to 0 and nothing here ties them to an image being
        /// present or checks that they are positive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HImageTop { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HImageLeft { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HImageWidth { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HImageHeight { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FImageTop { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FImageLeft { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FImageWidth { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FImageHeight { get; set; }
    }
}
