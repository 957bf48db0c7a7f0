/*
 * Keeps one serializable record with a text description, a balance and a reference string, each
 * paired with a bool flag, and tells bound views whenever one of these backed values is assigned.
 * The identifier, month, material and audit members are auto-properties and raise no event. Every
 * backed setter stores the value before it raises PropertyChanged, so a handler that reads the
 * property sees the new value. The class holds no logic that ties a value to its flag or to the
 * record-level flags; callers own that link.
 */
using System;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract name and namespace are fixed, so they survive a rename of the class. The
    /// members serialize under their property names, so renaming a property changes the serialized
    /// form.
    /// </summary>
    [DataContractAttribute(Namespace = "MisaFen.IObjects", Name = "IKCC_Sinisters")]
    public class IKCC_Sinisters : System.ComponentModel.INotifyPropertyChanged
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

        /// <summary>
        /// A plain auto-property: assigning it raises no event, unlike the backed members below.
        /// </summary>
        [DataMember]
        public string ID_R_Sinisters { get; set; }


        /// <summary>
        /// Accepts null as well as text, because the setter does not normalize the value. The event
        /// fires on every assignment, whether or not the value changed.
        /// </summary>
        [DataMember]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(DescriptionPropertyName));
                }
            }
        }
        public static string DescriptionPropertyName = "Description";
        /// <summary>
        /// Field initializers do not run when DataContractSerializer deserializes, so this
        /// empty-string default covers only objects made with new. A deserialized record that lacks
        /// the member holds null.
        /// </summary>
        private string _Description = String.Empty;


        [DataMember]
        public bool DescriptionManual
        {
            get
            {
                return _DescriptionManual;
            }
            set
            {
                _DescriptionManual = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(DescriptionManualPropertyName));
                }
            }
        }
        public static string DescriptionManualPropertyName = "DescriptionManual";
        private bool _DescriptionManual = false;


        /// <summary>
        /// Stored as a double, so sums of decimal amounts carry binary rounding. For example, 0.1 +
        /// 0.2 is stored as 0.30000000000000004, so callers comparing balances for equality need a
        /// tolerance.
        /// </summary>
        [DataMember]
        public double SinisterBalance
        {
            get
            {
                return _SinisterBalance;
            }
            set
            {
                _SinisterBalance = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(SinisterBalancePropertyName));
                }
            }
        }
        /// <summary>
        /// Public and writable. The event sends the current content of this field, so reassigning
        /// it changes the name that every listener receives.
        /// </summary>
        public static string SinisterBalancePropertyName = "SinisterBalance";
        private double _SinisterBalance = 0.0;

        /// <summary>
        /// Only stores the flag and notifies. Setting it neither locks nor alters SinisterBalance.
        /// </summary>
        [DataMember]
        public bool SinisterBalanceManual
        {
            get
            {
                return _SinisterBalanceManual;
            }
            set
            {
                _SinisterBalanceManual = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(SinisterBalanceManualPropertyName));
                }
            }
        }
        public static string SinisterBalanceManualPropertyName = "SinisterBalanceManual";
        private bool _SinisterBalanceManual = false;


        [DataMember]
        public string SinisterReference
        {
            get
            {
                return _SinisterReference;
            }
            set
            {
                _SinisterReference = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(SinisterReferencePropertyName));
                }
            }
        }
        public static string SinisterReferencePropertyName = "SinisterReference";
        private string _SinisterReference = String.Empty;


        [DataMember]
        public bool SinisterReferenceManual
        {
            get
            {
                return _SinisterReferenceManual;
            }
            set
            {
                _SinisterReferenceManual = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(SinisterReferenceManualPropertyName));
                }
            }
        }
        public static string SinisterReferenceManualPropertyName = "SinisterReferenceManual";
        private bool _SinisterReferenceManual = false;


        /// <summary>
        /// Setting this flag changes no other property; it is stored and announced like the rest.
        /// </summary>
        [DataMember]
        public bool IsManualRecord
        {
            get
            {
                return _IsManualRecord;
            }
            set
            {
                _IsManualRecord = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(IsManualRecordPropertyName));
                }
            }
        }
        public static string IsManualRecordPropertyName = "IsManualRecord";
        private bool _IsManualRecord = false;

        /// <summary>
        /// Follows the same store-then-notify pattern, and the flag has no effect inside this
        /// class.
        /// </summary>
        [DataMember]
        public bool MoveRecordToNext
        {
            get
            {
                return _MoveRecordToNext;
            }
            set
            {
                _MoveRecordToNext = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(MoveRecordToNextPropertyName));
                }
            }
        }
        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        private bool _MoveRecordToNext = false;



        [DataMember]
        public string ID_Parent
        {
            get
            {
                return _ID_Parent;
            }
            set
            {
                _ID_Parent = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(ID_ParentPropertyName));
                }
            }
        }
        public static string ID_ParentPropertyName = "ID_Parent";
        /// <summary>
        /// Starts empty for new instances but can be null after deserialization when the member is
        /// absent from the data.
        /// </summary>
        private string _ID_Parent = String.Empty;

        /// <summary>
        /// Stays null until a handler is attached. The null check in each setter means an
        /// assignment on an object with no listener does nothing beyond storing the value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    }
}
