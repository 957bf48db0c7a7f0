/*
 * Carries FinancingAmount, RemainingCapitalAmount and LifeDurationMonths, each with a bool Manual
 * flag, the record flags IsManualRecord and MoveRecordToNext, ID_Parent, and the PkId, DtRefMonth,
 * ID_Material, MaterialModel and AuditTimeStamp fields. Every property is a [DataMember] for
 * DataContractSerializer. PropertyChanged subscriptions go into __pc through compare-and-swap
 * loops. Nine setters store and then raise the event under the matching static name; the five
 * identifying fields only store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading;






namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_Financing")]
    public class IKCC_Financing : INotifyPropertyChanged
    {
    	#region Variables locales

        /// <summary>
        /// Subscriber delegate, null when nobody listens; not serialized, so deserialized instances
        /// start without subscribers.
        /// </summary>
        private PropertyChangedEventHandler __pc;

        /// <summary>
        /// Nine names, one per notifying property; each event carries the string read from here, so
        /// it must match the property name.
        /// </summary>
        static public string FinancingAmountPropertyName = "FinancingAmount";
        static public string FinancingAmountManualPropertyName = "FinancingAmountManual";
        static public string RemainingCapitalAmountPropertyName = "RemainingCapitalAmount";
        static public string RemainingCapitalAmountManualPropertyName = "RemainingCapitalAmountManual";
        static public string LifeDurationMonthsPropertyName = "LifeDurationMonths";
        static public string LifeDurationMonthsManualPropertyName = "LifeDurationMonthsManual";
        static public string IsManualRecordPropertyName = "IsManualRecord";
        static public string MoveRecordToNextPropertyName = "MoveRecordToNext";
        static public string ID_ParentPropertyName = "ID_Parent";

        private string _PkId;

        private DateTime _DtRefMonth;

        private string _ID_Material;

        private byte _MaterialModel;

        private DateTime _AuditTimeStamp;

        private double _FinancingAmount = 0.0;

        private bool _FinancingAmountManual = false;

        private double _RemainingCapitalAmount = 0.0;

        private bool _RemainingCapitalAmountManual = false;

        private int _LifeDurationMonths = 0;

        private bool _LifeDurationMonthsManual = false;

        private bool _IsManualRecord = false;

        private bool _MoveRecordToNext = false;

        /// <summary>
        /// Starts as string.Empty only through new. The serializer runs no initializers, so an
        /// instance read from data without ID_Parent holds null instead.
        /// </summary>
        private string _ID_Parent = string.Empty;

        #endregion

        #region Constructeurs

        public IKCC_Financing() { }

        #endregion

        #region Événements

        /// <summary>
        /// Accessors update __pc lock-free rather than through the compiler's default event
        /// implementation.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler initialHandler = this.__pc;
                PropertyChangedEventHandler previousHandler;
                PropertyChangedEventHandler newHandler;

                // Retry until CompareExchange confirms __pc still held the snapshot the new
                // delegate was built from. Example: with A subscribed, two threads adding B and C
                // both start from A. One exchange fails and returns A+B, and the retry yields
                // A+B+C.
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

                do
                {
                    previousHandler = initialHandler;

                    // Removing a handler that was never added returns the same delegate; removing
                    // the last one leaves null, so no setter raises afterwards.
                    newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(previousHandler, value);

                    initialHandler = System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, previousHandler);

                } while (
                    PropertyChangedEventHandler.ReferenceEquals(initialHandler, previousHandler) == false);
            }
        }

        #endregion


         #region "Propriété public"

        /// <summary>
        /// PkId and the four fields after it are plain stores that fire no PropertyChanged.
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
        public double FinancingAmount
        {
            get { return _FinancingAmount; }
            set 
            {
                // The value is stored before the event fires, so handlers read the new amount. It
                // fires on every assignment, including one that repeats the current value.
                _FinancingAmount = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.FinancingAmountPropertyName));
            }
        }

        [DataMember]
        public bool FinancingAmountManual
        {
            get { return _FinancingAmountManual; }
            set 
            {
                _FinancingAmountManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.FinancingAmountManualPropertyName));
            }
        }

        [DataMember]
        public double RemainingCapitalAmount
        {
            get { return _RemainingCapitalAmount; }
            set 
            {
                _RemainingCapitalAmount = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.RemainingCapitalAmountPropertyName));
            }
        }

        [DataMember]
        public bool RemainingCapitalAmountManual
        {
            get { return _RemainingCapitalAmountManual; }
            set 
            {
                _RemainingCapitalAmountManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.RemainingCapitalAmountManualPropertyName));
            }
        }

        /// <summary>
        /// Any int is accepted, zero and negatives included; no check is made against the other
        /// amounts.
        /// </summary>
        [DataMember]
        public int LifeDurationMonths
        {
            get { return _LifeDurationMonths; }
            set 
            {
                _LifeDurationMonths = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.LifeDurationMonthsPropertyName));
            }
        }

        [DataMember]
        public bool LifeDurationMonthsManual
        {
            get { return _LifeDurationMonthsManual; }
            set 
            {
                _LifeDurationMonthsManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.LifeDurationMonthsManualPropertyName));
            }
        }

        [DataMember]
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set 
            {
                _IsManualRecord = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.IsManualRecordPropertyName));
            }
        }

        [DataMember]
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set 
            {
                _MoveRecordToNext = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.MoveRecordToNextPropertyName));
            }
        }

        /// <summary>
        /// Notifying, unlike PkId and the other identifying fields.
        /// </summary>
        [DataMember]
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set 
            {
                _ID_Parent = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_Financing.ID_ParentPropertyName));
            }
        }


        #endregion

    }
}
