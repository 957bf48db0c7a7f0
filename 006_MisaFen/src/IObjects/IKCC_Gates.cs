/*
 * Carries one record of gates figures as a serializable data contract for binding. PkId,
 * DtRefMonth, ID_Material, MaterialModel and AuditTimeStamp are plain fields with no notification;
 * the six members from GatesAmount to ID_P_GatesCompany assign their backing field and then raise
 * PropertyChanged named by the matching static string. All six share the propertyChanged delegate,
 * which the event accessors replace atomically, so subscribing from several threads loses no
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Contract name and namespace are set by hand, so the wire format survives a class rename;
    /// each DataMember's element name still follows its property name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_Gates")]
    public class IKCC_Gates : INotifyPropertyChanged
    {
        /// <summary>
        /// Excluded from the contract, so a deserialized copy has no subscribers until someone adds
        /// one.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private string pkId;
        private System.DateTime dtRefMonth;
        private string iD_Material;
        /// <summary>
        /// Holds 0 to 255; an int such as 256 needs a cast, and in an unchecked context (int)256
        /// cast to byte stores 0.
        /// </summary>
        private byte materialModel;
        private System.DateTime auditTimeStamp;

        /// <summary>
        /// No event fires when PkId is set, so views bound to it won't update on change.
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
        public double GatesAmount
        {
            get { return _GatesAmount; }
            // The event fires on every set, equal value or not, so setting GatesAmount to 5 twice
            // raises twice.
            set 
            {
                _GatesAmount = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(GatesAmountPropertyName));
                }
            }
        }

        /// <summary>
        /// Independent of GatesAmount; the class keeps no rule linking the two.
        /// </summary>
        [DataMember]
        public bool GatesAmountManual
        {
            get { return _GatesAmountManual; }
            set
            {
                _GatesAmountManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(GatesAmountManualPropertyName));
                }
            }
        }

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
        public string ID_P_GatesCompany
        {
            get { return _ID_P_GatesCompany; }
            set
            {
                _ID_P_GatesCompany = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(ID_P_GatesCompanyPropertyName));
                }
            }
        }

        /// <summary>
        /// These initial values apply only when the parameterless constructor runs; deserialization
        /// skips initializers, so missing string members arrive as null.
        /// </summary>
        double _GatesAmount = 0;
        bool _GatesAmountManual = false;
        bool _IsManualRecord = false;
        bool _MoveRecordToNext = false;
        string _ID_Parent = string.Empty;
        string _ID_P_GatesCompany = string.Empty;

        public IKCC_Gates()
        {

        }


        /// <summary>
        /// Read at raise time by the setters; "GatesAmount" must match the property name exactly
        /// for name-based listeners to react.
        /// </summary>
        public static string GatesAmountPropertyName = "GatesAmount";
        public static string GatesAmountManualPropertyName = "GatesAmountManual";
        public static string IsManualRecordPropertyName = "IsManualRecord";
        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        public static string ID_ParentPropertyName = "ID_Parent";
        public static string ID_P_GatesCompanyPropertyName = "ID_P_GatesCompany";
                
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Compare-and-swap loop: the new combined delegate is stored only if no other thread
            // changed the field since the snapshot, otherwise the loop repeats with the fresh
            // value.
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Removing a handler that was never added returns the same list, so the loop ends with
            // no change; removing the last one leaves null.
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
