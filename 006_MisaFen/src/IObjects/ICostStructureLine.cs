/*
 * Holds one serializable cost line tied to an enterprise record, with its type, amounts,
 * operating-year bounds and bill number; only changes to Cost are announced to listeners through
 * PropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects")]
    public class ICostStructureLine : INotifyPropertyChanged
    {
        /// <summary>
        /// Listeners can compare PropertyChangedEventArgs.PropertyName against this constant, so it
        /// must stay equal to the Cost property's name.
        /// </summary>
        public const string CostProperty = "Cost";

        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_EnterpriseParc { get; set; }

        [DataMember]
        public string CostType { get; set; }

        private double _cost = 0.0;
        [DataMember]
        public double Cost
        {
            get
            {
                return _cost;
            }
            set
            {
                // The event fires on every assignment, including one that stores the same value,
                // and is skipped while no handler is attached.
                _cost = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(CostProperty));
                }
            }
        }

        [DataMember]
        public DateTime OperationYearBegin { get; set; }

        [DataMember]
        public DateTime OperationYearEnd { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public DateTime DateCostStructure { get; set; }

        [DataMember]
        public double CostDutyFree { get; set; }

        [DataMember]
        public string BillNumber { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
