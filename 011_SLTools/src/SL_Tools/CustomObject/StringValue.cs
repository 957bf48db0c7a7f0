using System.ComponentModel;

namespace SL_Tools.CustomObject
{
    public class StringValue : INotifyPropertyChanged
    {
        private string _Value= string.Empty;

        /// <summary>
        /// The event is raised on every assignment, even when the value is unchanged; the name
        /// "Value" must match the property for bindings.
        /// </summary>
        public string Value { get { return _Value; } set { _Value = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Value")); } }

        /// <summary>
        /// Utiliser pour le binding de la propriété Value
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
