/*
 * Carries a glossary entry (identifier, label, code and a byte-sized type) as a data contract that
 * can also be bound to a view. Libelle, Code and TypeGlossary store the new value and then raise
 * PropertyChanged with their own name. PkId stores its value without notifying, so bound views do
 * not see identifier changes.
 */
namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IGlossary")]
    public class IGlossary : INotifyPropertyChanged
    {
        private string _PkId;

        //	"PkId" varchar(15) NOT NULL,
        [DataMemberAttribute()]
        public string PkId
        {
            get { return this._PkId; }
            set { this._PkId = value; }
        }

        //	"Libelle" varchar(50) NOT NULL,
        private string _Libelle = string.Empty;
        [DataMemberAttribute()]
        public string Libelle
        {
            get
            {
                return this._Libelle;
            }
            set
            {
                this._Libelle = value;
                // The event fires on every assignment, even when the new label equals the old one,
                // because no comparison is made first.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Libelle"));
            }
        }

        private string _Code = string.Empty;
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Code"));
            }
        }


        /// <summary>
        /// Starts at 0 until set, and a byte only holds values from 0 to 255.
        /// </summary>
        private byte _TypeGlossary = 0;
        [DataMemberAttribute()]
        public byte TypeGlossary
        {
            get
            {
                return this._TypeGlossary;
            }
            set
            {
                this._TypeGlossary = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("TypeGlossary"));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
