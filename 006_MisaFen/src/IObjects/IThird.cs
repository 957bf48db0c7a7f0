/*
 * Holds the fields of one third-party record, including accounting, payment and billing settings,
 * for exchange through the data-contract serializer. References to other records are kept as
 * string identifiers, and no member has validation or defaults beyond its type's own.
 */
namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    /// <summary>
    /// None of the members sets an Order, so the serializer writes them alphabetically rather than
    /// in declaration order.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IThird")]
    public class IThird
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ThirdName { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string SIREN { get; set; }
        [DataMember]
        public string ID_DefaultContact { get; set; }
        [DataMember]
        public string ID_MainAddress { get; set; }
        [DataMember]
        public string ID_BankAccount { get; set; }
        [DataMember]
        public string ID_BillingProfile { get; set; }
        [DataMember]
        public byte Currency { get; set; }
        [DataMember]
        public string DebtorAccountNb { get; set; }
        [DataMember]
        public string CreditAccountNb { get; set; }
        /// <summary>
        /// Balance is a double, so amounts are subject to binary floating-point rounding.
        /// </summary>
        [DataMember]
        public double Balance { get; set; }
        [DataMember]
        public byte PaymentMode { get; set; }
        [DataMember]
        public string VATNb { get; set; }
        [DataMember]
        public string VATTypeNb { get; set; }
        [DataMember]
        public int FinalDateCalculValue { get; set; }
        [DataMember]
        public byte FinalDateCalculType { get; set; }
        [DataMember]
        public int TermDaysNb { get; set; }
        [DataMember]
        public int BillingCopies { get; set; }
        [DataMember]
        public bool PrintSpecification { get; set; }
        [DataMember]
        public string Comments { get; set; }
        /// <summary>
        /// ThirdImg may be null, and in XML the serializer writes a byte array as base64 text, so a
        /// large image enlarges each message.
        /// </summary>
        [DataMember]
        public byte[] ThirdImg { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public string PaymentType { get; set; }
        [DataMember]
        public bool HaveExecutedControl { get; set; }
        [DataMember]
        public string MainCityName { get; set; }
        [DataMember]
        public string AccountingCode { get; set; }
        /// <summary>
        /// No member is marked IsRequired, so one absent from incoming data keeps its default
        /// value, for example false here.
        /// </summary>
        [DataMember]
        public bool Inactive { get; set; }

    }
}
