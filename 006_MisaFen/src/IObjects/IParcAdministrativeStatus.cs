/*
 * Holds one status record as a plain data-contract class that DataContractSerializer writes and
 * reads under the fixed contract name IParcAdministrativeStatus in the namespace MisaFen.IObjects.
 * Every property simply wraps a field, with no checks and no change notification, so a view bound
 * to an instance will not refresh when a value is set after binding.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Media;
    using SL_Tools;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcAdministrativeStatus")]
    public class IParcAdministrativeStatus {
        
        private string _pkId;
        
        private string _labelCustom;
        
        /// <summary>
        /// Code is a byte, so it holds 0 to 255, and the setter accepts any of them.
        /// </summary>
        private byte _code;
        
        /// <summary>
        /// If it is never set, this holds DateTime.MinValue, the default for a DateTime field.
        /// </summary>
        private System.DateTime _auditTimeStamp;
        
        private System.Windows.Media.SolidColorBrush _labelForeground;
        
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
        public string LabelCustom {
            get {
                return this._labelCustom;
            }
            set {
                this._labelCustom = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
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
        
        /// <summary>
        /// The brush reference is stored and returned as given, so a change made through one holder
        /// of the same brush shows in every other holder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Windows.Media.SolidColorBrush LabelForeground {
            get {
                return this._labelForeground;
            }
            set {
                this._labelForeground = value;
            }
        }
    }
}
