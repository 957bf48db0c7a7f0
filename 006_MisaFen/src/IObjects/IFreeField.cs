/*
 * Describes a free field as a data contract: code, label, a type byte, an ID_PFFT reference and a
 * nested IRFreeField object. Only IRFreeField raises PropertyChanged, under the literal
 * "IRFreeField". The other auto-properties change without notice.
 */
using System.ComponentModel;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFreeField")]
    public class IFreeField : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts null, so readers must handle a field with no IRFreeField attached.
        /// </summary>
        private IRFreeField _IRFreeField = null;
     
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Label { get; set; }
                
        [DataMember]
        public string ID_PFFT { get; set; }

        [DataMember]
        public byte TypeField { get; set; }

        [DataMember]
        public IRFreeField IRFreeField
        {
            get { return _IRFreeField; }
            set
            {
                _IRFreeField = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IRFreeField"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
