/*
 * Holds one serializable record and tells bound views when its backed values are assigned. The
 * plain auto-properties carry keys and timestamps and raise no event. The backed properties raise
 * PropertyChanged on every assignment, even when the value stored is the same. Each notifying
 * property has a private field that holds its default and a public static field that gives the
 * name sent in the event. No member reads one property in order to set another.
 */
using System;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract name and namespace are fixed here, so renaming the class or its namespace
    /// leaves the serialized form unchanged. The members give no Name of their own, so they
    /// serialize under their property names, and renaming a property does change the wire form.
    /// </summary>
    [DataContractAttribute(Namespace = "MisaFen.IObjects", Name = "IKCC_OtherExpenses")]
    public class IKCC_OtherExpenses : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// An auto-property with no change notification, so edits to it go unseen by bound views.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public DateTime DtRefMonth { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        /// <summary>
        /// Being a byte, it holds only 0 to 255.
        /// </summary>
        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_R_OtherExpenses { get; set; }

        [DataMember]
        public string P_OtherExpenses { get; set; }


        /// <summary>
        /// Stores first and notifies second, with no equality check. Setting 5.0 over 5.0 still
        /// raises the event.
        /// </summary>
        [DataMember]
        public double MonthCost 
        { 
            get
            {
                return _MonthCost;
            }
            set
            {
                _MonthCost = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(MonthCostPropertyName));
                }
                
            }
        }
        /// <summary>
        /// This field is not readonly. The event carries whatever it holds at the time of the set,
        /// so changing it changes the name every listener sees.
        /// </summary>
        public static string MonthCostPropertyName = "MonthCost";
        /// <summary>
        /// DataContractSerializer skips field initializers when it builds an object. This default
        /// applies only to instances made with new, and a value present in the data arrives through
        /// the setter.
        /// </summary>
        private double _MonthCost = 0.0;

        [DataMember]
        public bool MonthCostManual 
        { 
            get
            {
                return _MonthCostManual;
            }
            set
            {
                _MonthCostManual = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(MonthCostManualPropertyName));
                }
            }
        }
        public static string MonthCostManualPropertyName = "MonthCostManual";
        private bool _MonthCostManual = false;

        
        [DataMember]
        public string Designation 
        { 
            get
            {
                return _Designation;
            }
            set
            {
                _Designation = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(DesignationPropertyName));
                }
            }
        }
        public static string DesignationPropertyName = "Designation";
        /// <summary>
        /// New instances start with an empty string, but a deserialized object that lacks this
        /// member keeps null, so readers should allow both.
        /// </summary>
        private string _Designation = String.Empty;


        [DataMember]
        public bool DesignationManual 
        { 
            get
            {
                return _DesignationManual;
            }
            set
            {
                _DesignationManual = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(DesignationManualPropertyName));
                }
            }
        }
        public static string DesignationManualPropertyName = "DesignationManual";
        private bool _DesignationManual = false;


        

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
        private string _ID_Parent = String.Empty;

        /// <summary>
        /// Null until a handler subscribes. Each setter checks it first, so on an object with no
        /// listener an assignment only stores the value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    }
}
