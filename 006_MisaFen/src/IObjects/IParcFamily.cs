/*
 * Holds one family record as a data contract that also implements INotifyPropertyChanged for data
 * binding. Only Label, Code and IsActive raise PropertyChanged when set, each passing its matching
 * name constant; the other members store values silently. Subscribers attach through a custom
 * event accessor that updates the shared delegate field with a lock-free compare-and-swap loop.
 * The setters read that same field to decide whether anyone is listening.
 */
namespace MisaFen.IObjects
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MisaFen.IObjects", Name="IParcFamily")]
    public class IParcFamily : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The setters pass these constants to PropertyChangedEventArgs, and bindings match on the
        /// string, so each constant must stay equal to its property name. Because they are const,
        /// other assemblies copy their values in at compile time.
        /// </summary>
        public const string LabelProperty = "Label";
        
        /// <summary>
        /// Label and Code start as empty strings rather than null when an instance is built with
        /// new.
        /// </summary>
        private string _Label = string.Empty;

        public const string CodeProperty = "Code";

        private string _Code = string.Empty;

        public const string IsActiveProperty = "IsActive";

        private bool _isActive = false;
        
        /// <summary>
        /// This is the backing delegate for PropertyChanged. It is null while there are no
        /// subscribers, and the setters test for that before raising.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        private string _pkId;
        
        private bool _isBillingLevel;
        
        private System.DateTime _auditTimeStamp;
        
        private bool _isTireFamily;
        
        private byte _familyMaterial;
        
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
                // The event fires on every set, even when the new value equals the old one, and
                // its handlers run synchronously on the setter's thread.
                this._Label = value;
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(LabelProperty));
                }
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
        public bool IsTireFamily {
            get {
                return this._isTireFamily;
            }
            set {
                this._isTireFamily = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte FamilyMaterial {
            get {
                return this._familyMaterial;
            }
            set {
                this._familyMaterial = value;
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
        /// Each accessor reads the delegate, builds a combined or reduced copy, and swaps it in
        /// with Interlocked.CompareExchange only if the field still holds what was read. If the
        /// field changed, the accessor retries with the value it just saw. For example, threads
        /// adding A and B to a null field at once: if B's swap lands first, A's exchange returns B
        /// instead of null, so A loops and stores B combined with A.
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
                    // Removing the last handler yields null, which stops the setters from raising.
                    // Removing a handler that was never added leaves the delegate as it was, and
                    // the loop ends after one pass.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
    }
}
