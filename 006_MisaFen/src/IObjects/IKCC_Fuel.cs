/*
 * Holds one record of fuel figures as a data contract that can be serialized and bound to a view.
 * Five identity and timestamp members are plain get/set pairs, while the eight members from
 * FuelAmount to ID_P_Fuel raise PropertyChanged through the shared private propertyChanged
 * delegate each time they are set. That delegate changes only through the event's add and remove
 * accessors, which swap it atomically. Each event carries the name held in the matching static
 * PropertyName field, so listeners can filter on those fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The explicit Name and Namespace fix the wire name, so renaming the class or moving its CLR
    /// namespace keeps serialized data readable; DataContractSerializer writes members without an
    /// Order alphabetically.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_Fuel")]
    public class IKCC_Fuel : INotifyPropertyChanged
    {
        /// <summary>
        /// Not a data member, so subscribers are never serialized and a deserialized object starts
        /// with none; null means no listener.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private string pkId;
        private System.DateTime dtRefMonth;
        private string iD_Material;
        private byte materialModel;
        private System.DateTime auditTimeStamp;

        /// <summary>
        /// No notification here: a bound view won't refresh when PkId changes, and it stays null
        /// until assigned.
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
        public double FuelAmount
        {
            get { return _FuelAmount; } 
            // Raises PropertyChanged on every assignment, even when the value is unchanged, so one
            // value can produce repeated events.
            set 
            {
                _FuelAmount = value;
                  if (propertyChanged != null)
                  {
                      propertyChanged(this, new PropertyChangedEventArgs(FuelAmountPropertyName));
                  }
            }
        }

        /// <summary>
        /// Stored apart from FuelAmount; nothing in this class changes one when the other is set.
        /// </summary>
        [DataMember]
        public bool FuelAmountManual
        {
            get { return _FuelAmountManual; }
            set
            {
                _FuelAmountManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(FuelAmountManualPropertyName));
                }
            }
        }

        [DataMember]
        public double Volume
        {
            get { return _Volume; }
            set
            {
                _Volume = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(VolumePropertyName));
                }
            }
        }

        [DataMember]
        public bool VolumeManual
        {
            get { return _VolumeManual; }
            set
            {
                _VolumeManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(VolumeManualPropertyName));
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
        public string ID_P_Fuel
        {
            get { return _ID_P_Fuel; }
            set
            {
                _ID_P_Fuel = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(ID_P_FuelPropertyName));
                }
            }
        }


        /// <summary>
        /// DataContractSerializer builds instances without running field initializers, so a payload
        /// lacking ID_Parent or ID_P_Fuel leaves null there, not string.Empty.
        /// </summary>
        double _FuelAmount = 0;
        bool _FuelAmountManual = false;
        double _Volume = 0;
        bool _VolumeManual = false;
        bool _IsManualRecord = false;
        bool _MoveRecordToNext = false;
        string _ID_Parent = string.Empty;
        string _ID_P_Fuel = string.Empty;

        public IKCC_Fuel()
        {

        }


        /// <summary>
        /// The setters read these fields at the moment they raise, so each must hold its property's
        /// exact name, e.g. "Volume" for Volume, or name-based listeners miss the change.
        /// </summary>
        public static string FuelAmountPropertyName = "FuelAmount";
        public static string FuelAmountManualPropertyName = "FuelAmountManual";
        public static string VolumePropertyName = "Volume";
        public static string VolumeManualPropertyName = "VolumeManual";
        public static string IsManualRecordPropertyName = "IsManualRecord";
        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        public static string ID_ParentPropertyName = "ID_Parent";
        public static string ID_P_FuelPropertyName = "ID_P_Fuel";

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: snapshot the delegate, combine, and install with
            // CompareExchange only if the field still equals the snapshot; otherwise retry with
            // the value CompareExchange returned.
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Combine returns a new delegate and leaves handler2 untouched, which lets the
                    // swap detect a concurrent change; combining with a null field yields value
                    // itself.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Delegate.Remove drops the last occurrence of value, leaves the list as is if value
            // was never added, and yields null once the last handler goes, so the setters stop
            // raising.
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
