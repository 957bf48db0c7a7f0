/*
 * Holds an incident as a serializable record of amounts, dates and references, meant for binding
 * to a view. Properties with explicit backing fields raise PropertyChanged under the names held in
 * the string constants, while the rest are plain auto-properties. Setting SinisterDate pushes
 * SinisterCloseDate and ReceivedAmountDate forward so neither stays earlier than it.
 * SinisterBalance is not kept in step automatically: callers must invoke CalculSinisterBalance
 * after changing the amounts, which derives the balance from four of them and writes it through
 * the notifying setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ISinister")]
    public class ISinister : INotifyPropertyChanged
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime SinisterDate
        {
            get { return _sinisterDt; }
            // The new value is stored before the comparisons, and the dependent dates are moved
            // through their own setters, so listeners see SinisterCloseDate and ReceivedAmountDate
            // change before SinisterDate itself is announced.
            set
            {
                _sinisterDt = value;
                // CompareTo above zero means strictly later, so equal dates stay put. An unset
                // date is DateTime.MinValue, so the first real SinisterDate also fills both
                // dependent dates; later, a SinisterDate on day 5 against a close date on day 3
                // lifts the close date to day 5, while day 2 leaves it alone.
                if (_sinisterDt.CompareTo(SinisterCloseDate) > 0)
                    SinisterCloseDate = value;
                if (_sinisterDt.CompareTo(ReceivedAmountDate) > 0)
                    ReceivedAmountDate = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(SinisterDateProperty));
            }
        }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ID_Hardware { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte SinisterResponsability { get; set; }

        [DataMember]
        public string ID_Driver { get; set; }

        [DataMember]
        public string FolderNumber { get; set; }

        [DataMember]
        public DateTime SinisterCloseDate
        {
            get { return _sinisterCloseDt; }
            // Only stores and notifies; it is not checked against SinisterDate, so a close date
            // assigned after SinisterDate may be earlier than it.
            set
            {
                _sinisterCloseDt = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(SinisterCloseDateProperty));
            }
        }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public double DamagesCausedEnterprise
        {
            get { return _damagedCausedEnterprise; }
            set
            {
                _damagedCausedEnterprise = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(DamagesCausedEnterpriseProperty));
            }
        }

        [DataMember]
        public double ReceivedAmount
        {
            get { return _receivedAmount; }
            set
            {
                _receivedAmount = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(ReceivedAmountProperty));
            }
        }

        [DataMember]
        public DateTime ReceivedAmountDate
        {
            get { return _receivedAmountDt; }
            set
            {
                _receivedAmountDt = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(ReceivedAmountDateProperty));
            }
        }

        /// <summary>
        /// Settable directly and also overwritten by CalculSinisterBalance, so a value assigned
        /// here lasts only until the next recalculation.
        /// </summary>
        [DataMember]
        public double SinisterBalance
        {
            get { return _sinisterBalance; }
            set
            {
                _sinisterBalance = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(SinisterBalanceProperty));
            }
        }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string SinisterPlace { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public byte[] SinisterImg { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public string MaterialVRN { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string SinisterResponsabilityValue { get; set; }

        [DataMember]
        public double Excess
        {
            get { return _excess; }
            set
            {
                _excess = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(ExcessProperty));
            }
        }

        [DataMember]
        public string ID_Third { get; set; }

        [DataMember]
        public byte Interim { get; set; }

        [DataMember]
        public string MailType { get; set; }

        [DataMember]
        public DateTime MailDateSend { get; set; }

        [DataMember]
        public string ThirdParty { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_Location { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_Configuration { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_Circumstances { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_Period { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_Cause { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_DamageInternalType { get; set; }

        [DataMember]
        public string ID_PGlossaryParc_DamageThirdPartyNature { get; set; }

        [DataMember]
        public string DamageInternal { get; set; }

        [DataMember]
        public string DamageThirdParty { get; set; }

        [DataMember]
        public byte DeclarationInsurance { get; set; }

        [DataMember]
        public DateTime DeclarationInsuranceDate { get; set; }

        [DataMember]
        public byte DeclarationExpert { get; set; }

        [DataMember]
        public DateTime DeclarationInsuranceExpertDate { get; set; }

        [DataMember]
        public byte DriverLicenceMandatory { get; set; }

        [DataMember]
        public byte GrayCardMandatory { get; set; }

        [DataMember]
        public byte PVGendarmerie { get; set; }

        [DataMember]
        public byte MaterialImmobilized { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public double InsuranceDirectPayment
        {
            get { return _InsuranceDirectPayment; }
            set
            {
                _InsuranceDirectPayment = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(InsuranceDirectPaymentProperty));
            }
        }

        [DataMember]
        public DateTime BillDate { get; set; }

        /// <summary>
        /// Raised by the notifying setters with new event args each time, even when the value is
        /// unchanged; each setter checks for no subscribers before raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing fields for the notifying properties; the explicit 0.00 matches the default for
        /// double, and the DateTime fields start at DateTime.MinValue.
        /// </summary>
        private double _damagedCausedEnterprise = 0.00;
        private double _receivedAmount = 0.00;
        private double _sinisterBalance = 0.00;
        private double _excess = 0.00;
        private DateTime _sinisterDt;
        private double _InsuranceDirectPayment = 0.00;
        private DateTime _sinisterCloseDt;
        private DateTime _receivedAmountDt;

        /// <summary>
        /// Names passed in PropertyChangedEventArgs; each must equal its property's name, or views
        /// bound to that property will not refresh.
        /// </summary>
        public const string SinisterDateProperty = "SinisterDate";
        public const string SinisterCloseDateProperty = "SinisterCloseDate";
        public const string DamagesCausedEnterpriseProperty = "DamagesCausedEnterprise";
        public const string ReceivedAmountProperty = "ReceivedAmount";
        public const string ReceivedAmountDateProperty = "ReceivedAmountDate";
        public const string SinisterBalanceProperty = "SinisterBalance";
        public const string ExcessProperty = "Excess";
        public const string InsuranceDirectPaymentProperty = "InsuranceDirectPayment";

        /// <summary>
        /// The balance is DamagesCausedEnterprise plus Excess minus ReceivedAmount minus
        /// InsuranceDirectPayment. Each term counts only when it is zero or more, so a negative
        /// amount is skipped rather than flipping its sign; NaN fails every comparison and is
        /// skipped too. For example, damages 1000, excess 200, received 700 and direct payment -50
        /// give 1000 + 200 - 700 = 500. The result can go below zero: damages 100 with received 300
        /// gives -200.
        /// </summary>
        public void CalculSinisterBalance()
        {
            double sinisterBalance = 0.00;
            if (DamagesCausedEnterprise >= 0)
                sinisterBalance = sinisterBalance + DamagesCausedEnterprise;
            if (Excess >= 0)
                sinisterBalance = sinisterBalance + Excess;
            if (ReceivedAmount >= 0)
                sinisterBalance = sinisterBalance - ReceivedAmount;
            if (InsuranceDirectPayment >= 0)
                sinisterBalance = sinisterBalance - InsuranceDirectPayment;

            // Assigning through the property rather than the field raises PropertyChanged for
            // SinisterBalance, so bound views refresh after every call.
            this.SinisterBalance = sinisterBalance;
        }
    }
}
