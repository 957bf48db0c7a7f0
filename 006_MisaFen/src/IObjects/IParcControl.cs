/*
 * Carries one control definition as a data-contract record: its identity, target type, periodicity
 * settings by time, km, hour and odometer, alert thresholds, two image byte arrays and a planning
 * delay. Each serialized property simply wraps a field with no validation, so zero or negative
 * counts and any byte code pass through unchanged. AlertTypeEnumValue is the only derived member.
 * It reads AlertType on each call and has no DataMember attribute, so it is never written to the
 * serialized form.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using SL_Tools.Enums;
    
    
    /// <summary>
    /// The contract name and namespace are fixed here, so renaming the class leaves the serialized
    /// form unchanged. Renaming any DataMember property does change its element name, because none
    /// of them sets Name and the property name is used.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcControl")]
    public class IParcControl {
        
        private string _pkId;
        
        private string _label;
        
        /// <summary>
        /// Type codes such as this one are kept as raw bytes, and only AlertType has a typed view
        /// in this class.
        /// </summary>
        private byte _controlTargetType;
        
        private byte _timePeriodicityType;
        
        private int _kmPeriodicityValue;
        
        private byte _alertType;
        
        private int _alertDaysBefore;
        
        /// <summary>
        /// ControlImg and ControlVignette store and return the same array reference they were
        /// given. Changing the contents of an array through any holder therefore changes it for all
        /// of them.
        /// </summary>
        private byte[] _controlImg;
        
        private System.DateTime _auditTimeStamp;
        
        private string _code;
        
        private string _idContact;
        
        private string _idThird;
        
        /// <summary>
        /// Like AuditTimeStamp, this holds DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime _specialDatetimeAlert;
        
        private byte _odometerPeriodicityType;
        
        private byte _timePeriodicityValueType;
        
        private int _timePeriodicityValue;
        
        private int _alertKmBefore;
        
        private byte[] _controlVignette;
        
        private int _hourPeriodicityValue;
        
        private int _alertHrBefore;
        
        private byte _hourPeriodicityType;
        
        /// <summary>
        /// UsePlanificationDelay and PlanificationDelay are stored separately, and nothing in this
        /// class reads one when the other is set.
        /// </summary>
        private bool _usePlanificationDelay;

        private int _planificationDelay;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PkId {
            get {
                return this._pkId;
            }
            set {
                this._pkId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label {
            get {
                return this._label;
            }
            set {
                this._label = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte ControlTargetType {
            get {
                return this._controlTargetType;
            }
            set {
                this._controlTargetType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte TimePeriodicityType {
            get {
                return this._timePeriodicityType;
            }
            set {
                this._timePeriodicityType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KmPeriodicityValue {
            get {
                return this._kmPeriodicityValue;
            }
            set {
                this._kmPeriodicityValue = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte AlertType {
            get {
                return this._alertType;
            }
            set {
                this._alertType = value;
            }
        }
        
        /// <summary>
        /// This is a plain cast from the stored byte with no range check. A byte that matches no
        /// EAlertType member still yields that number typed as EAlertType instead of throwing; for
        /// example, AlertType 3 gives (EAlertType)3 whether or not a member has that value. It has
        /// no setter, so change AlertType to change it.
        /// </summary>
        public EAlertType AlertTypeEnumValue {
            get {
                return ((EAlertType)(this.AlertType));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertDaysBefore {
            get {
                return this._alertDaysBefore;
            }
            set {
                this._alertDaysBefore = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ControlImg {
            get {
                return this._controlImg;
            }
            set {
                this._controlImg = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AuditTimeStamp {
            get {
                return this._auditTimeStamp;
            }
            set {
                this._auditTimeStamp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Contact {
            get {
                return this._idContact;
            }
            set {
                this._idContact = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Third {
            get {
                return this._idThird;
            }
            set {
                this._idThird = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SpecialDatetimeAlert {
            get {
                return this._specialDatetimeAlert;
            }
            set {
                this._specialDatetimeAlert = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte OdometerPeriodicityType {
            get {
                return this._odometerPeriodicityType;
            }
            set {
                this._odometerPeriodicityType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte TimePeriodicityValueType {
            get {
                return this._timePeriodicityValueType;
            }
            set {
                this._timePeriodicityValueType = value;
            }
        }
        
        /// <summary>
        /// This is a signed int stored as given. The class never combines it with
        /// TimePeriodicityType or TimePeriodicityValueType, so any such combination happens in the
        /// code that uses it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimePeriodicityValue {
            get {
                return this._timePeriodicityValue;
            }
            set {
                this._timePeriodicityValue = value;
            }
        }
        
        /// <summary>
        /// The days, km and hours alert thresholds are independent ints, and none is checked
        /// against its matching periodicity value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertKmBefore {
            get {
                return this._alertKmBefore;
            }
            set {
                this._alertKmBefore = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ControlVignette {
            get {
                return this._controlVignette;
            }
            set {
                this._controlVignette = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HourPeriodicityValue {
            get {
                return this._hourPeriodicityValue;
            }
            set {
                this._hourPeriodicityValue = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertHrBefore {
            get {
                return this._alertHrBefore;
            }
            set {
                this._alertHrBefore = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte HourPeriodicityType {
            get {
                return this._hourPeriodicityType;
            }
            set {
                this._hourPeriodicityType = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePlanificationDelay {
            get {
                return this._usePlanificationDelay;
            }
            set {
                this._usePlanificationDelay = value;
            }
        }

        /// <summary>
        /// Accepts any int, including zero or negative values, whatever UsePlanificationDelay
        /// holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanificationDelay {
            get {
                return this._planificationDelay;
            }
            set {
                 this._planificationDelay = value;
            }
        }
    }
}
