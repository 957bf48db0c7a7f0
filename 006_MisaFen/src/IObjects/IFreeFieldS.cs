/*
 * Describes a free field as a data contract: code, label, a type byte, an ID_PFFTS reference and a
 * nested IRFreeFieldS object. Only IRFreeFieldS raises PropertyChanged, under the literal
 * "IRFreeFieldS". The other auto-properties change silently.
 */
using System.ComponentModel;

using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFreeFieldS")]
    public class IFreeFieldS : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts null, so readers must handle an instance with no IRFreeFieldS attached.
        /// </summary>
        private IRFreeFieldS _IRFreeFieldS = null;
     
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Label { get; set; }
                
        [DataMember]
        public string ID_PFFTS { get; set; }

        [DataMember]
        public byte TypeField { get; set; }

        [DataMember]
        public IRFreeFieldS IRFreeFieldS
        {
            get { return _IRFreeFieldS; }
            set
            {
                _IRFreeFieldS = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IRFreeFieldS"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }
}
