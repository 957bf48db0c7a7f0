/*
 * Pairs a document with a repair order, as a serializable data contract that holds three string
 * ids in plain fields.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name="ICCheckListRepairOrder")]
    public class ICCheckListRepairOrder: INotifyPropertyChanged
    {
        /// <summary>
        /// These fields have no initializers, so the ids read as null until set, unlike the
        /// string.Empty defaults in the other classes here.
        /// </summary>
        private string pkId;
        private string iD_Document;
        private string id_repairOrder;
        [DataMember]
        public string PkId
        {
            get{ return pkId; }
            set{ pkId = value; }
        }
        [DataMember]
        public string ID_Document
        {
            get{ return iD_Document; }
            set{ iD_Document = value;}
        }

        [DataMember]
        public string ID_RepairOrder
        {
            get{ return id_repairOrder;}
            set{ id_repairOrder = value;}
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public ICCheckListRepairOrder(){}
    }
}
