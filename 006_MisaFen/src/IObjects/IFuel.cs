using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;

using System.Runtime.Serialization;


namespace MisaFen.IObjects {
/// <summary>
/// Objet de passageen client/server
/// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFuel")]
    public class IFuel : INotifyPropertyChanged {
        /// <summary>
        /// Property names sent in PropertyChangedEventArgs. Each must equal its property name
        /// exactly, or bound views miss the change. Only PriceLiterProperty is raised here.
        /// </summary>
        public const string Idproperty = "Id";
        public const string LabelProperty = "Label";
        public const string ShortLabelProperty = "ShortLabel";
        public const string SearchTextProperty = "SearchText";
        public const string PriceLiterProperty = "PriceLiter";

        #region PropertyChanged

        /// <summary>
        /// Handler list for PropertyChanged, updated lock-free by add and remove below. It is not
        /// serialized.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Evenement sur le changement de propriété
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler l;
                do {
                    l = PropertyChangedEvent;
                    var lNew = (PropertyChangedEventHandler)Delegate.Combine(l, value);
                    // The swap succeeds only if the field still holds the list read above.
                    // Otherwise the loop combines again on the newer list.
                    if (l == Interlocked.CompareExchange(ref PropertyChangedEvent, lNew, l)) {
                        break;
                    }
                } while (true);
            }
            remove {
                PropertyChangedEventHandler l;
                do {
                    l = PropertyChangedEvent;
                    var lNew = (PropertyChangedEventHandler)Delegate.Remove(l, value);
                    if (l == Interlocked.CompareExchange(ref PropertyChangedEvent, lNew, l)) {
                        break;
                    }
                } while (true);
            }
        }

        #endregion
        /// <summary>
        /// Obtient ou défini PkId
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// Obtient ou défini Id
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Obtient ou défini Label
        /// </summary>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Obtient ou défini ShortLabel
        /// </summary>
        [DataMember]
        public string ShortLabel { get; set; }

        /// <summary>
        /// Obtient ou défini SearchText
        /// </summary>
        [DataMember]
        public string SearchText { get; set; }

        /// <summary>
        /// Obtient ou défini PriceLiter
        /// </summary>
        [DataMember]
        public double PriceLiter {
            get { return _priceLiter; }
            set {
                _priceLiter = value;
                // Raised on every set, even when the value is unchanged: setting 1.5 over 1.5
                // still notifies. The deserializer also goes through this setter, but a received
                // copy has no handlers yet.
                if (PropertyChangedEvent != null)
                    PropertyChangedEvent(this, new PropertyChangedEventArgs(PriceLiterProperty));
            }
        }

        /// <summary>
        /// Obtient ou défini HaveChange
        /// </summary>
        [DataMember]
        public bool HaveChange { get; set; }
        /// <summary>
        /// Zero is the default of double, so skipping this initializer during deserialization
        /// changes nothing.
        /// </summary>
        private double _priceLiter = 0;
    }
}
