/*
 * Holds a software id, a target type, a theme code and a visibility flag as a data contract in
 * which every property notifies on set. Each setter stores its value first and then raises
 * PropertyChanged with the matching public name constant. A view bound to the object can therefore
 * react to each value as it changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFreeFieldFilter")]
    public class IFreeFieldFilter : INotifyPropertyChanged
    {
        /// <summary>
        /// Each constant must equal its property name, because bindings match PropertyName by
        /// string.
        /// </summary>
        public const string SoftwareIdProperty = "SoftwareId";
        public const string TargetTypeProperty = "TargetType";
        public const string ThemeCodeProperty = "ThemeCode";
        public const string IsVisibleProperty = "IsVisible";

        /// <summary>
        /// Defaults are zero, empty and false, so a new instance has ThemeCode empty rather than
        /// null and IsVisible off.
        /// </summary>
        private byte _SoftwareId = 0;
        private byte _TargetType = 0;
        private string _ThemeCode = String.Empty;
        private bool _IsVisible = false;

        [DataMember]
        public byte SoftwareId
        {
            get { return _SoftwareId; } 
            set
            {
                _SoftwareId = value;
                // Raised on every assignment, even when the value is unchanged.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IFreeFieldFilter.SoftwareIdProperty));
            }

        }

        [DataMember]
        public byte TargetType
        {
            get { return _TargetType; } 
            set
            {
                _TargetType = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IFreeFieldFilter.TargetTypeProperty));
            }
        }

        [DataMember]
        public string ThemeCode
        {
            get { return _ThemeCode; } 
            set
            {
                _ThemeCode = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IFreeFieldFilter.ThemeCodeProperty));
            }
        }

        [DataMember]
        public bool IsVisible
        {
            get { return _IsVisible; } 
            set
            {
                _IsVisible = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(IFreeFieldFilter.IsVisibleProperty));
            }
        }

        /// <summary>
        /// Not a DataMember, so handlers are not serialized and a deserialized instance starts with
        /// none.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
