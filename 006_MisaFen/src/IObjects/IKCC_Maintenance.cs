/*
 * Holds one record of maintenance data as a serializable contract for binding. Six members, from
 * PkId through ID_R_Maintenance, are plain get/set pairs that raise no events, while the eight
 * from MaintenanceRealCost to ID_F_Third set their backing field and then raise PropertyChanged
 * named by the matching static string. Those setters share the private propertyChanged delegate,
 * which only the event accessors replace, each by a compare-and-swap loop so that concurrent
 * subscribers are not lost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract name and namespace are given explicitly, so the serialized form doesn't follow
    /// the CLR type name; member element names still come from property names.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_Maintenance")]
    public class IKCC_Maintenance : INotifyPropertyChanged
    {

        /// <summary>
        /// Stays outside the data contract; a deserialized object starts with no subscribers.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private string pkId;
        private System.DateTime dtRefMonth;
        private string iD_Material;
        private byte materialModel;
        /// <summary>
        /// A DateTime left unset holds DateTime.MinValue, since nothing in this class assigns it.
        /// </summary>
        private System.DateTime auditTimeStamp;
        /// <summary>
        /// Plain field that starts as null and raises no event, unlike the notifying string members
        /// further down.
        /// </summary>
        private string iD_R_Maintenance;

        /// <summary>
        /// Setting PkId notifies nobody, so any view showing it must be refreshed some other way.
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
        public string ID_R_Maintenance
        {
            get { return iD_R_Maintenance; }
            set { iD_R_Maintenance = value; }
        }

        [DataMember]
        public double MaintenanceRealCost
        {
            get { return _MaintenanceRealCost; }
            // Every set raises the event, so assigning 120.5 twice produces two notifications with
            // the same name.
            set 
            {
                _MaintenanceRealCost = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(MaintenanceRealCostPropertyName));
                }
            }
        }

        /// <summary>
        /// Separate flag from MaintenanceRealCost; this class keeps no rule between them.
        /// </summary>
        [DataMember]
        public bool MaintenanceRealCostManual
        {
            get { return _MaintenanceRealCostManual; }
            set
            {
                _MaintenanceRealCostManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(MaintenanceRealCostManualPropertyName));
                }
            }
        }

        [DataMember]
        public string RepairOrderLabel
        {
            get { return _RepairOrderLabel; }
            // Null is accepted and stored as is, then the event fires as for any other value.
            set
            {
                _RepairOrderLabel = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(RepairOrderLabelPropertyName));
                }
            }
        }

        [DataMember]
        public bool RepairOrderLabelManual
        {
            get { return _RepairOrderLabelManual; }
            set
            {
                _RepairOrderLabelManual = value;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new PropertyChangedEventArgs(RepairOrderLabelManualPropertyName));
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
        /// These initial values hold only after the constructor runs; DataContractSerializer skips
        /// initializers, so a payload without RepairOrderLabel leaves null there.
        /// </summary>
        double _MaintenanceRealCost = 0;
        bool _MaintenanceRealCostManual = false;
        string _RepairOrderLabel = string.Empty;
        bool _RepairOrderLabelManual = false;
        bool _IsManualRecord = false;
        bool _MoveRecordToNext = false;
        string _ID_Parent = string.Empty;
        string _ID_F_Third = string.Empty;

        public IKCC_Maintenance()
        {

        }


        /// <summary>
        /// Setters read these when raising, so each must match its property's name exactly, e.g.
        /// "RepairOrderLabel", for name-based listeners to react.
        /// </summary>
        public static string MaintenanceRealCostPropertyName = "MaintenanceRealCost";
        public static string MaintenanceRealCostManualPropertyName = "MaintenanceRealCostManual";
        public static string RepairOrderLabelPropertyName = "RepairOrderLabel";
        public static string RepairOrderLabelManualPropertyName = "RepairOrderLabelManual";
        public static string IsManualRecordPropertyName = "IsManualRecord";
        public static string MoveRecordToNextPropertyName = "MoveRecordToNext";
        public static string ID_ParentPropertyName = "ID_Parent";
        public static string ID_F_ThirdPropertyName = "ID_F_Third";

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: snapshot, combine, then CompareExchange stores the combined
            // delegate only if the field still equals the snapshot; otherwise the returned value
            // becomes the new snapshot and the loop repeats.
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Combine creates a fresh delegate and leaves handler2 intact, and combining
                    // with a null field simply yields value.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Remove drops the last matching entry, leaves the list as is when value was never
            // added, and yields null once empty, which makes every setter skip raising.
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
