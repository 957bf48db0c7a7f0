/*
 * Holds one unit record as a data contract that implements INotifyPropertyChanged, with ID_Parent
 * kept as a plain string. Label, Code and IsActive raise PropertyChanged on each set, while the
 * remaining properties store values silently. Subscription goes through a lock-free
 * compare-and-swap loop on the shared delegate field, which the setters also test for null before
 * raising.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcUnit")]
    public class IParcUnit : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The setters send these constants with PropertyChanged, and bindings compare them to
        /// property names, so each must match its property. Their values are compiled into any
        /// assembly that uses them.
        /// </summary>
        public const string LabelProperty = "Label";
        
        private string _Label = string.Empty;

        public const string CodeProperty = "Code";

        /// <summary>
        /// On construction with new, Label and Code start as empty strings, while PkId and
        /// ID_Parent start as null.
        /// </summary>
        private string _Code = string.Empty;

        public const string IsActiveProperty = "IsActive";

        private bool _isActive = false;
        
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        private string _pkId;
        
        /// <summary>
        /// ID_Parent is stored without checks, so it may be null, empty or equal to PkId.
        /// </summary>
        private string _idParent;
        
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
                // The event is raised synchronously on every set, with no check for an unchanged
                // value, and only when at least one handler is attached.
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(LabelProperty));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Parent {
            get {
                return this._idParent;
            }
            set {
                this._idParent = value;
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
        
        /// <summary>
        /// Each accessor reads the delegate, creates a new combined or reduced delegate, and stores
        /// it with Interlocked.CompareExchange only if the field is unchanged since the read. For
        /// example, if another thread subscribed in between, the exchange returns that newer
        /// delegate, and the loop repeats using it so both handlers survive.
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
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Delegate.Remove returns null after the last handler goes, which stops the
                    // setters from raising. For a handler that was never added it returns the same
                    // delegate, and the loop ends.
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
    }
}
