/*
 * Holds the data read from a card as a plain data contract with auto-properties only: issuing
 * state, number, indexes, holder names, reading dates, validity span and a person reference.
 * Unlike its neighbouring contracts it does not implement INotifyPropertyChanged, so a binding
 * sees no change when a property is set.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFCard")]
    public class IFCard
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public byte CardIssuingMemberState { get; set; }

        /// <summary>
        /// The setter stores the array reference as given. Later changes to the caller's array
        /// therefore show here, and a null value stays null.
        /// </summary>
        [DataMember]
        public byte[] RawCardNumber { get; set; }

        [DataMember]
        public byte CardType { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime LastReadingDate { get; set; }

        [DataMember]
        public DateTime ReadingDate { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string CardNumberIdentification { get; set; }

        [DataMember]
        public byte CardConsecutiveIndex { get; set; }

        [DataMember]
        public byte CardReplacementIndex { get; set; }

        [DataMember]
        public byte CardRenewalIndex { get; set; }

        [DataMember]
        public DateTime CardValidityBegin { get; set; }

        [DataMember]
        public DateTime CardExpiryDate { get; set; }

        [DataMember]
        public string ID_F_Person { get; set; }
    }
}
