/*
 * Carries the DriverCostAmount, ServiceDurationPersonMaterial, ChargedPayAmount,
 * OtherExpensesAmount, Description and DistributionKey values, each with a bool Manual flag. It
 * also holds the record-level flags IsManualRecord and MoveRecordToNext, the links ID_Parent and
 * ID_F_PersonParc, and the PkId, DtRefMonth, ID_Material, MaterialModel, AuditTimeStamp,
 * ID_R_OtherExpenses and ID_POtherExpense fields. All properties are [DataMember]s for
 * DataContractSerializer. The event delegate __pc is swapped in by compare-and-swap loops. Sixteen
 * setters store their value and then raise PropertyChanged under the matching name from the static
 * strings. The other seven only store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading;






namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_DriverCost")]
    public class IKCC_DriverCost : INotifyPropertyChanged
    {
    	#region Variables locales

        /// <summary>
        /// Combined PropertyChanged subscribers, or null when none; not a data member, so it is
        /// neither serialized nor restored.
        /// </summary>
        private PropertyChangedEventHandler __pc;

        /// <summary>
        /// One name per notifying property, sixteen in all; each setter reads its string at raise
        /// time, so the text must match the property name for name-based listeners.
        /// </summary>
        static public string DriverCostAmountPropertyName = "DriverCostAmount";
        static public string DriverCostAmountManualPropertyName = "DriverCostAmountManual";
        static public string ServiceDurationPersonMaterialPropertyName = "ServiceDurationPersonMaterial";
        static public string ServiceDurationPersonMaterialManualPropertyName = "ServiceDurationPersonMaterialManual";
        static public string ChargedPayAmountPropertyName = "ChargedPayAmount";
        static public string ChargedPayAmountManualPropertyName = "ChargedPayAmountManual";
        static public string OtherExpensesAmountPropertyName = "OtherExpensesAmount";
        static public string OtherExpensesAmountManualPropertyName = "OtherExpensesAmountManual";
        static public string DescriptionPropertyName = "Description";
        static public string DescriptionManualPropertyName = "DescriptionManual";
        static public string IsManualRecordPropertyName = "IsManualRecord";
        static public string MoveRecordToNextPropertyName = "MoveRecordToNext";
        static public string ID_ParentPropertyName = "ID_Parent";
        static public string ID_F_PersonParcPropertyName = "ID_F_PersonParc";
        static public string DistributionKeyPropertyName = "DistributionKey";
        static public string DistributionKeyManualPropertyName = "DistributionKeyManual";

        private string _PkId;

        private DateTime _DtRefMonth;

        private string _ID_Material;

        private byte _MaterialModel;

        private DateTime _AuditTimeStamp;

        /// <summary>
        /// This and _ID_POtherExpense have no initializer and start as null, unlike _ID_Parent and
        /// _ID_F_PersonParc; their setters raise no event.
        /// </summary>
        private string _ID_R_OtherExpenses;

        private string _ID_POtherExpense;

        private double _DriverCostAmount = 0.0;

        private bool _DriverCostAmountManual = false;

        private int _ServiceDurationPersonMaterial = 0;

        private bool _ServiceDurationPersonMaterialManual = false;

        private double _ChargedPayAmount = 0.0;

        private bool _ChargedPayAmountManual = false;

        private double _OtherExpensesAmount = 0.0;

        private bool _OtherExpensesAmountManual = false;

        /// <summary>
        /// _Description, _ID_Parent and _ID_F_PersonParc start as string.Empty only for instances
        /// built with new. DataContractSerializer skips field initializers, so an instance read
        /// from data lacking these members holds null, and readers may meet either.
        /// </summary>
        private string _Description = string.Empty;

        private bool _DescriptionManual = false;

        /// <summary>
        /// IsManualRecord and MoveRecordToNext are record-level flags, separate from the per-value
        /// Manual flags; this class only stores and announces them.
        /// </summary>
        private bool _IsManualRecord = false;

        private bool _MoveRecordToNext = false;

        private string _ID_Parent = string.Empty;

        private string _ID_F_PersonParc = string.Empty;

        private int _DistributionKey = 0;

        private bool _DistributionKeyManual = false;

        #endregion

        #region Constructeurs

        public IKCC_DriverCost() { }

        #endregion

        #region Événements

        /// <summary>
        /// Custom accessors replace the default field-like event so that subscribing and
        /// unsubscribing swap __pc with Interlocked.CompareExchange instead of taking a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler initialHandler = this.__pc;
                PropertyChangedEventHandler previousHandler;
                PropertyChangedEventHandler newHandler;

                // Snapshot, combine, then publish only if __pc still references the snapshot.
                // CompareExchange returns the value it found, and a mismatch means another thread
                // changed __pc, so the loop rebuilds from that value. No subscription is lost and
                // no lock is held.
                do
                {
                    previousHandler = initialHandler;

                    newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(previousHandler, value);

                    initialHandler = System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, previousHandler);

                } while (
                    PropertyChangedEventHandler.ReferenceEquals(initialHandler, previousHandler) == false);
            }
            remove
            {
                PropertyChangedEventHandler initialHandler = this.__pc;
                PropertyChangedEventHandler previousHandler;
                PropertyChangedEventHandler newHandler;

                // Same retry scheme for removal. Example: with A+B subscribed, one thread removes
                // A while another adds C. If the add lands first, the removal's exchange returns
                // A+B+C, and its retry publishes B+C.
                do
                {
                    previousHandler = initialHandler;

                    // Remove returns the snapshot unchanged when value was never added, and null
                    // once the last handler goes, after which setters skip raising.
                    newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(previousHandler, value);

                    initialHandler = System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, previousHandler);

                } while (
                    PropertyChangedEventHandler.ReferenceEquals(initialHandler, previousHandler) == false);
            }
        }

        #endregion


         #region "Propriété public"

        /// <summary>
        /// PkId, DtRefMonth, ID_Material, MaterialModel, AuditTimeStamp and both expense
        /// identifiers are plain stores that raise no PropertyChanged.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

        [DataMember]
        public DateTime DtRefMonth
        {
            get { return _DtRefMonth; }
            set { _DtRefMonth = value; }
        }

        [DataMember]
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }

        [DataMember]
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }

        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        [DataMember]
        public string ID_R_OtherExpenses
        {
            get { return _ID_R_OtherExpenses; }
            set { _ID_R_OtherExpenses = value; }
        }

        [DataMember]
        public string ID_POtherExpense
        {
            get { return _ID_POtherExpense; }
            set { _ID_POtherExpense = value; }
        }

        [DataMember]
        public double DriverCostAmount
        {
            get { return _DriverCostAmount; }
            set 
            {
                // Stores first and then notifies, so handlers reading DriverCostAmount see the new
                // value. The event fires even for an unchanged value, and a handler that assigns
                // this property re-enters the setter and raises it again.
                _DriverCostAmount = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DriverCostAmountPropertyName));
            }
        }

        [DataMember]
        public bool DriverCostAmountManual
        {
            get { return _DriverCostAmountManual; }
            set 
            {
                _DriverCostAmountManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DriverCostAmountManualPropertyName));
            }
        }

        [DataMember]
        public int ServiceDurationPersonMaterial
        {
            get { return _ServiceDurationPersonMaterial; }
            set 
            {
                _ServiceDurationPersonMaterial = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ServiceDurationPersonMaterialPropertyName));
            }
        }

        [DataMember]
        public bool ServiceDurationPersonMaterialManual
        {
            get { return _ServiceDurationPersonMaterialManual; }
            set 
            {
                _ServiceDurationPersonMaterialManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ServiceDurationPersonMaterialManualPropertyName));
            }
        }

        [DataMember]
        public double ChargedPayAmount
        {
            get { return _ChargedPayAmount; }
            set 
            {
                _ChargedPayAmount = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ChargedPayAmountPropertyName));
            }
        }

        [DataMember]
        public bool ChargedPayAmountManual
        {
            get { return _ChargedPayAmountManual; }
            set 
            {
                _ChargedPayAmountManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ChargedPayAmountManualPropertyName));
            }
        }

        [DataMember]
        public double OtherExpensesAmount
        {
            get { return _OtherExpensesAmount; }
            set 
            {
                _OtherExpensesAmount = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.OtherExpensesAmountPropertyName));
            }
        }

        [DataMember]
        public bool OtherExpensesAmountManual
        {
            get { return _OtherExpensesAmountManual; }
            set 
            {
                _OtherExpensesAmountManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.OtherExpensesAmountManualPropertyName));
            }
        }

        /// <summary>
        /// Stores whatever string arrives, null included, with no check or trimming.
        /// </summary>
        [DataMember]
        public string Description
        {
            get { return _Description; }
            set 
            {
                _Description = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DescriptionPropertyName));
            }
        }

        [DataMember]
        public bool DescriptionManual
        {
            get { return _DescriptionManual; }
            set 
            {
                _DescriptionManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DescriptionManualPropertyName));
            }
        }

        [DataMember]
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set 
            {
                _IsManualRecord = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.IsManualRecordPropertyName));
            }
        }

        [DataMember]
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set 
            {
                _MoveRecordToNext = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.MoveRecordToNextPropertyName));
            }
        }

        /// <summary>
        /// Notifies like the amount properties, unlike PkId and the identifier fields at the top.
        /// </summary>
        [DataMember]
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set 
            {
                _ID_Parent = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ID_ParentPropertyName));
            }
        }

        [DataMember]
        public string ID_F_PersonParc
        {
            get { return _ID_F_PersonParc; }
            set 
            {
                _ID_F_PersonParc = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.ID_F_PersonParcPropertyName));
            }
        }

        /// <summary>
        /// Stored as given with no range check. DistributionKeyManual is a separate property, and
        /// this setter leaves it unchanged.
        /// </summary>
        [DataMember]
        public int DistributionKey
        {
            get { return _DistributionKey; }
            set 
            {
                _DistributionKey = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DistributionKeyPropertyName));
            }
        }

        [DataMember]
        public bool DistributionKeyManual
        {
            get { return _DistributionKeyManual; }
            set 
            {
                _DistributionKeyManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DriverCost.DistributionKeyManualPropertyName));
            }
        }


        #endregion

    }
}
