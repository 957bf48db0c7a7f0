/*
 * Holds one sub-family record as a data contract with change notification for binding, linked to a
 * family through the ID_Family string. Label, Code, IsActive, TypeSubFamily and IsChecked raise
 * PropertyChanged on every set. PkId, ID_Family, IsBillingLevel and AuditTimeStamp do not, so a
 * bound view will not notice changes to them. The event accessor keeps the delegate field
 * consistent under concurrent subscription with a compare-and-swap retry loop, and the setters
 * read that field to skip raising when there are no listeners.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcSubFamily")]
    public class IParcSubFamily : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each constant is the string the setters send with PropertyChanged, and bindings match on
        /// it, so it must keep equal to its property name.
        /// </summary>
        public const string LabelProperty = "Label";
        
        private string _Label = string.Empty;
        
        public const string CodeProperty = "Code";
        
        private string _Code = string.Empty;

        public const string IsActiveProperty = "IsActive";

        private bool _isActive = false;
        
        public const string TypeSubFamilyProperty = "TypeSubFamily";
        
        /// <summary>
        /// TypeSubFamily is a plain int with no range check, and a new instance starts at 0.
        /// </summary>
        private int _TypeSubFamily = 0;
        
        public const string IsCheckedProperty = "IsChecked";
        
        /// <summary>
        /// IsChecked carries a DataMember attribute, so the checked state is serialized along with
        /// the rest of the record.
        /// </summary>
        private bool _IsChecked = false;
        
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        private string _pkId;
        
        /// <summary>
        /// ID_Family is stored as given, and nothing here checks that it matches the PkId of any
        /// family.
        /// </summary>
        private string _idFamily;
        
        private bool _isBillingLevel;
        
        private System.DateTime _auditTimeStamp;
        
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
                return this._Label;
            }
            set {
                this._Label = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(LabelProperty));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Family {
            get {
                return this._idFamily;
            }
            set {
                this._idFamily = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillingLevel {
            get {
                return this._isBillingLevel;
            }
            set {
                this._isBillingLevel = value;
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
                return this._Code;
            }
            set {
                this._Code = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(CodeProperty));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                this._isActive = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(IsActiveProperty));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeSubFamily {
            get {
                return this._TypeSubFamily;
            }
            set {
                this._TypeSubFamily = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(TypeSubFamilyProperty));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChecked {
            get {
                return this._IsChecked;
            }
            set {
                // Setting the same value again still raises the event, so a handler that writes
                // back to this property re-enters the setter.
                this._IsChecked = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(IsCheckedProperty));
                }
            }
        }
        
        /// <summary>
        /// Each accessor reads the delegate, builds a combined or reduced copy, and publishes it
        /// with Interlocked.CompareExchange only if the field still holds what was read. Otherwise
        /// it retries with the value just returned, so concurrent adds or removes never drop each
        /// other's handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    // Removing the final handler leaves null, so the setters stop raising.
                    // Removing one that was never added returns the same delegate, and the loop
                    // exits after one pass.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
    }
}
