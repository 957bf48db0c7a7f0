/*
 * Holds one operation status record with the same members as the administrative status contract,
 * under its own contract name IParcOperationStatus. Every property simply wraps a field, with no
 * checks and no change notification, so bound views will not see later changes.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Media;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcOperationStatus")]
    public class IParcOperationStatus {
        
        private string _pkId;
        
        private string _labelCustom;
        
        /// <summary>
        /// Code is a byte, so only 0 to 255 fit, and any of them is accepted.
        /// </summary>
        private byte _code;
        
        /// <summary>
        /// If it is never set, this holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _auditTimeStamp;
        
        /// <summary>
        /// The brush is kept by reference, so every holder of the same instance sees changes made
        /// to it.
        /// </summary>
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
