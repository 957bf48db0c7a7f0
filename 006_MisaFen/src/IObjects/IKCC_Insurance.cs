/*
 * Holds one record of insurance data as a serializable contract meant for binding. Six members,
 * PkId, DtRefMonth, ID_Material, MaterialModel, AuditTimeStamp and ID_F_Insurance, are plain
 * fields that raise nothing; the eight from InsuranceLabel to ID_F_Third store their value and
 * then raise PropertyChanged through the shared propertyChanged delegate. That delegate is altered
 * only by the event's add and remove accessors, whose compare-and-swap loops keep concurrent
 * subscriptions from overwriting one another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Fixed contract name and namespace decouple the wire format from the CLR type name; unordered
    /// members serialize alphabetically.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_Insurance")]
    public class IKCC_Insurance : INotifyPropertyChanged
    {
        /// <summary>
        /// Not serialized; subscribers stay with the object they were added to and never travel
        /// with its data.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private string pkId;
        private System.DateTime dtRefMonth;
        private string iD_Material;
        private byte materialModel;
        private System.DateTime auditTimeStamp;
        /// <summary>
        /// Unlike ID_F_Third, this one raises no event when set, and it starts as null rather than
        /// string.Empty.
        /// </summary>
        private string iD_F_Insurance;

        /// <summary>
        /// Plain accessor; changing PkId does not notify bound views.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return pkId; }
            set { pkId = value; }
        }

        [DataMember]
        public System.DateTime DtRefMonth
        {
            get { return dtRefMonth; }
            set { dtRefMonth = value; }
        }

        [DataMember]
        public string ID_Material
        {
            get { return iD_Material; }
            set { iD_Material = value; }
        }

        [DataMember]
        public byte MaterialModel
        {
            get { return materialModel; }
            set { materialModel = value; }
        }

        [DataMember]
        public System.DateTime AuditTimeStamp
        {
            get { return auditTimeStamp; }
            set { auditTimeStamp = value; }
        }

        [DataMember]
        public string ID_F_Insurance
        {
            get { return iD_F_Insurance; }
            set { iD_F_Insurance = value; }
        }
        
        [DataMember]
        public string InsuranceLabel
        {
            get { return _InsuranceLabel; }
            // Any string, null included, is stored as given and the event still fires; it fires
            // again even when the same label is assigned.
            set 
            {
                _InsuranceLabel = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(InsuranceLabelPropertyName));
                }
            }
        }

        /// <summary>
        /// Kept beside InsuranceLabel but not tied to it; setting either leaves the other as it
        /// was.
        /// </summary>
        [DataMember]
        public bool InsuranceLabelManual
        {
            get { return _InsuranceLabelManual; }
            set
            {
                _InsuranceLabelManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(InsuranceLabelManualPropertyName));
                }
            }
        }

        /// <summary>
        /// Stores the double as given, with no rounding or range check, before raising the event.
        /// </summary>
        [DataMember]
        public double InsuranceAmount
        {
            get { return _InsuranceAmount; }
            set
            {
                _InsuranceAmount = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(InsuranceAmountPropertyName));
                }
            }
        }

        [DataMember]
        public bool InsuranceAmountManual
        {
            get { return _InsuranceAmountManual; }
            set
            {
                _InsuranceAmountManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(InsuranceAmountManualPropertyName));
                }
            }
        }

        /// <summary>
        /// Defaults to false when constructed, and each set raises IsManualRecord even if
        /// unchanged.
        /// </summary>
        [DataMember]
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set
            {
                _IsManualRecord = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(IsManualRecordPropertyName));
                }
            }
        }

        [DataMember]
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set
            {
                _MoveRecordToNext = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(MoveRecordToNextPropertyName));
                }
            }
        }


        [DataMember]
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set
            {
                _ID_Parent = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(ID_ParentPropertyName));
                }
            }
        }


        [DataMember]
        public string ID_F_Third
        {
            get { return _ID_F_Third; }
            set
            {
                _ID_F_Third = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(ID_F_ThirdPropertyName));
                }
            }
        }


        /// <summary>
        /// Initializers run only on construction; DataContractSerializer creates objects without
        /// them, so a payload missing InsuranceLabel yields null, not string.Empty.
        /// </summary>
        string _InsuranceLabel = string.Empty;
        bool _InsuranceLabelManual = false;
        double _InsuranceAmount = 0;
        bool _InsuranceAmountManual = false;
        bool _IsManualRecord = false;
        bool _MoveRecordToNext = false;
        string _ID_Parent = string.Empty;
        string _ID_F_Third = string.Empty;

        public IKCC_Insurance()
        {

        }


        /// <summary>
        /// The setters read these at the moment they raise; each value must equal its property's
        /// name, e.g. "InsuranceAmount", or listeners matching by name will miss updates.
        /// </summary>
        public static string InsuranceLabelPropertyName = "InsuranceLabel";
        public static string InsuranceLabelManualPropertyName = "InsuranceLabelManual";
        public static string InsuranceAmountPropertyName = "InsuranceAmount";
        public static string InsuranceAmountManualPropertyName = "InsuranceAmountManual";
        public static string IsManualRecordPropertyName = "IsManualRecord";
        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        public static string ID_ParentPropertyName = "ID_Parent";
        public static string ID_F_ThirdPropertyName = "ID_F_Third";
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: combine the snapshot with value, then CompareExchange installs the
            // result only if the field still holds that snapshot; a concurrent change makes the
            // loop retry with the returned value.
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Combine builds a new delegate instead of changing handler2, which is what
                    // makes the reference comparison in the loop condition meaningful.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Remove takes out the last occurrence of value; an unknown handler leaves the list as
            // is, and removing the final one yields null, after which the setters raise nothing.
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        #endregion
    }
}
