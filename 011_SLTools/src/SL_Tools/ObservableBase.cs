using System.ComponentModel;
using System.Runtime.Serialization;

namespace SL_Tools
{
    [DataContract]
    public abstract class ObservableBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Implémente l'interface INotifyPropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Appeler la méthode RaisedPropertyChanged dans les setters de toutes les properties 
        /// qui doivent notifier le changement  de valeur.
        /// </summary>
        /// <param name="propertyName">Nom de la property</param>
        public void RaisePropertyChanged(string propertyName)
        {
            // Without this check, raising the event with no subscribers would throw a
            // NullReferenceException; reading the field twice is not safe when subscribers change
            // on another thread.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
