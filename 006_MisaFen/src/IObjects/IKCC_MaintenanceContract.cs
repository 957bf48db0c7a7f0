/*
 * Holds one maintenance contract record for a material and reference month as a WCF data contract.
 * It mixes plain auto-properties with properties that notify bound listeners. The six
 * auto-properties at the top carry keys, the month and an audit stamp, and they raise no change
 * event. Each property in the notification region stores into a private backing field and then
 * raises PropertyChanged with the name held in its matching static field. Listeners such as UI
 * bindings therefore only see changes to the third-party id, the label, the amount, the manual
 * flags, the move flag and the parent id.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Serialized under the MisaFen.IObjects namespace and this explicit name, so the contract name
    /// on the wire stays fixed even if the CLR type is renamed.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects",
                  Name = "IKCC_MaintenanceContract")]
    public class IKCC_MaintenanceContract : INotifyPropertyChanged
    {
        #region Récupération / Modification des propriétés de la classe

        /// <summary>
        /// Like the other auto-properties in this region, assigning it raises no PropertyChanged,
        /// so a bound view is not told when it changes.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime DtRefMonth { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        /// <summary>
        /// Stored as a byte, so it accepts values from 0 to 255 only.
        /// </summary>
        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_F_MaintenanceContract { get; set; }

        #endregion

        #region Notification de modification des propriétés

        /// <summary>
        /// Name sent in the event arguments by the ID_F_Third setter; it is static and has no
        /// DataMember attribute, so all instances share it and it is not serialized.
        /// </summary>
        public static string ID_F_ThirdPropertyName = "ID_F_Third";
        /// <summary>
        /// Starts as an empty string for objects built through the constructor;
        /// DataContractSerializer does not run field initializers on deserialization, so a payload
        /// lacking this member leaves it null.
        /// </summary>
        private string _ID_F_Third = string.Empty;
        /// <summary>
        /// ID_F_Third
        /// </summary>
        [DataMember]
        public string ID_F_Third
        {
            get { return _ID_F_Third; }
            set
            {
                _ID_F_Third = value;
                // Raised on every assignment, including one that stores the same value again; when
                // nothing has subscribed, the null check skips the raise.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.ID_F_ThirdPropertyName));
            }
        }

        public static string MaintenanceContractLabelPropertyName = "MaintenanceContractLabel";
        private string _MaintenanceContractLabel = string.Empty;
        /// <summary>
        /// MaintenanceContractLabel
        /// </summary>
        [DataMember]
        public string MaintenanceContractLabel
        {
            get { return _MaintenanceContractLabel; }
            set
            {
                _MaintenanceContractLabel = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.MaintenanceContractLabelPropertyName));
            }
        }

        public static string MaintenanceContractLabelManualPropertyName = "MaintenanceContractLabelManual";
        /// <summary>
        /// Defaults to false until assigned; the same holds for the other bool flags in this
        /// region.
        /// </summary>
        private bool _MaintenanceContractLabelManual = false;
        /// <summary>
        /// MaintenanceContractLabelManual
        /// </summary>
        [DataMember]
        public bool MaintenanceContractLabelManual
        {
            get { return _MaintenanceContractLabelManual; }
            set
            {
                _MaintenanceContractLabelManual = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.MaintenanceContractLabelManualPropertyName));
            }
        }

        public static string MaintenanceContractAmountPropertyName = "MaintenanceContractAmount";
        /// <summary>
        /// Defaults to 0.0; as a double it can hold fractional amounts, subject to binary
        /// floating-point rounding.
        /// </summary>
        private double _MaintenanceContractAmount = 0.0;
        /// <summary>
        /// MaintenanceContractAmount
        /// </summary>
        [DataMember]
        public double MaintenanceContractAmount
        {
            get { return _MaintenanceContractAmount; }
            set
            {
                _MaintenanceContractAmount = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.MaintenanceContractAmountPropertyName));
            }
        }

        public static string MaintenanceContractAmountManualPropertyName = "MaintenanceContractAmountManual";
        private bool _MaintenanceContractAmountManual = false;
        /// <summary>
        /// MaintenanceContractAmountManual
        /// </summary>
        [DataMember]
        public bool MaintenanceContractAmountManual
        {
            get { return _MaintenanceContractAmountManual; }
            set
            {
                _MaintenanceContractAmountManual = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.MaintenanceContractAmountManualPropertyName));
            }
        }

        public static string IsManualRecordPropertyName = "IsManualRecord";
        private bool _IsManualRecord = false;
        /// <summary>
        /// IsManualRecord
        /// </summary>
        [DataMember]
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set
            {
                _IsManualRecord = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.IsManualRecordPropertyName));
            }
        }

        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        /// <summary>
        /// Starts false and, like its neighbours, notifies on every set whether or not the value
        /// changed.
        /// </summary>
        private bool _MoveRecordToNext = false;
        /// <summary>
        /// MoveRecordToNext
        /// </summary>
        [DataMember]
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set
            {
                _MoveRecordToNext = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.MoveRecordToNextPropertyName));
            }
        }

        public static string ID_ParentPropertyName = "ID_Parent";
        private string _ID_Parent = string.Empty;
        /// <summary>
        /// ID_Parent
        /// </summary>
        [DataMember]
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set
            {
                _ID_Parent = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IKCC_MaintenanceContract.ID_ParentPropertyName));
            }
        }

        #endregion

        #region INotifyPropertyChanged support

        /// <summary>
        /// The only event of the class; the notifying setters invoke it directly with this instance
        /// as sender, and it has no DataMember attribute, so it is not part of the serialized
        /// contract.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

    }
}
