/*
 * Serializable description of an unavailability kind: a label, display color, code and default
 * duration, keyed by PkId. Each of those four setters raises
 * INotifyPropertyChanged.PropertyChanged, so a bound view refreshes when one is edited. PkId is an
 * auto-property and raises no notification.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SL_IContainers.IObjects
{
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPUnavailability")]
    public class IPUnavailability : INotifyPropertyChanged
    {
        /// <summary>
        /// These are the names passed in PropertyChanged, so listeners can compare the event's
        /// PropertyName against these constants instead of repeating string literals.
        /// </summary>
        public const string LabelProperty = "Label";
        public const string DisplayColorProperty = "DisplayColor";
        public const string CodeProperty = "Code";
        public const string DefaultDurationProperty = "DefaultDuration";

        public event PropertyChangedEventHandler PropertyChanged;

        private string _label = string.Empty;
        private int _displayColor = 0;
        private string _code = string.Empty;
        private int _defaultDuration = 0;

        [DataMember()]
        public string PkId { get; set; }

        [DataMember()]
        public string Label
        {
            set 
            { 
                // The event fires on every assignment, even when the new value equals the old one,
                // so listeners may see repeated notifications.
                _label = value;
                // With no subscribers the event field is null, and invoking it would throw, so
                // raising is skipped.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(LabelProperty));
                }
            }
            get { return _label; }
        }

        [DataMember()]
        public int DisplayColor
        {
            set
            {
                _displayColor = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DisplayColorProperty));
                }
            }
            get { return _displayColor; }
        }

        [DataMember()]
        public string Code
        {
            set
            {
                _code = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(CodeProperty));
                }
            }
            get { return _code; }
        }

        [DataMember()]
        public int DefaultDuration
        {
            set
            {
                _defaultDuration = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(DefaultDurationProperty));
                }
            }
            get { return _defaultDuration; }
        }

        public IPUnavailability()
        { }
    }
}
