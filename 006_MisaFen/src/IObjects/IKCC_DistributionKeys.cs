/*
 * Carries DistanceKmMonth, NbDaysActivityMonth and SalesRevenueMonth, each paired with a bool
 * Manual flag, together with DistanceKmUseful, SalesRevenueUseful, PkId, DtRefMonth, ID_Material,
 * MaterialModel and AuditTimeStamp. Every property is a [DataMember], so DataContractSerializer
 * reads and writes all twelve. Listeners subscribe through PropertyChanged, whose delegate __pc is
 * updated by compare-and-swap loops. Only the three figures and their flags raise the event, each
 * right after it stores its value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading;






namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKCC_DistributionKeys")]
    public class IKCC_DistributionKeys : INotifyPropertyChanged
    {
    	#region Variables locales

        /// <summary>
        /// Combined PropertyChanged subscribers, or null when there are none, which is why every
        /// notifying setter tests it first. It has no [DataMember], so subscriptions are not
        /// serialized and a deserialized instance starts with none.
        /// </summary>
        private PropertyChangedEventHandler __pc;

        /// <summary>
        /// Setters read these strings as the PropertyName of each event, so each must equal its
        /// property's name for listeners that match on the name to react.
        /// </summary>
        static public string DistanceKmMonthPropertyName = "DistanceKmMonth";
        static public string DistanceKmMonthManualPropertyName = "DistanceKmMonthManual";
        static public string NbDaysActivityMonthPropertyName = "NbDaysActivityMonth";
        static public string NbDaysActivityMonthManualPropertyName = "NbDaysActivityMonthManual";
        static public string SalesRevenueMonthPropertyName = "SalesRevenueMonth";
        static public string SalesRevenueMonthManualPropertyName = "SalesRevenueMonthManual";

        private string _PkId;

        private DateTime _DtRefMonth;

        private string _ID_Material;

        private byte _MaterialModel;

        private DateTime _AuditTimeStamp;

        /// <summary>
        /// The zero and false initializers equal the type defaults, so values are the same whether
        /// the instance comes from new or from the serializer, which runs no field initializers.
        /// </summary>
        private int _DistanceKmMonth = 0;

        private bool _DistanceKmMonthManual = false;

        /// <summary>
        /// Unlike DistanceKmMonth, this value and SalesRevenueUseful raise no PropertyChanged when
        /// set, so listeners are not told of changes.
        /// </summary>
        private int _DistanceKmUseful;

        private int _NbDaysActivityMonth = 0;

        private bool _NbDaysActivityMonthManual = false;

        private double _SalesRevenueMonth = 0.0;

        private bool _SalesRevenueMonthManual = false;

        private double _SalesRevenueUseful;

        #endregion

        #region Constructeurs

        public IKCC_DistributionKeys() { }

        #endregion

        #region Événements

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler initialHandler = this.__pc;
                PropertyChangedEventHandler previousHandler;
                PropertyChangedEventHandler newHandler;

                // Retry loop: build a new delegate from the snapshot and publish it only if __pc
                // still holds that snapshot. CompareExchange returns what it found, and if another
                // thread changed __pc meanwhile, that becomes the next snapshot. Example: with
                // handler A, threads adding B and C both snapshot A; one publishes A+B, the other
                // fails, gets A+B back and publishes A+B+C.
                do
                {
                    previousHandler = initialHandler;

                    // Delegate.Combine builds a new delegate and leaves the snapshot untouched;
                    // with a null snapshot it returns value itself.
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

                    // Delegate.Remove drops the last occurrence of value; an unsubscribed value
                    // returns the same delegate, and removing the only handler yields null, which
                    // silences every setter.
                    newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(previousHandler, value);

                    initialHandler = System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, previousHandler);

                } while (
                    PropertyChangedEventHandler.ReferenceEquals(initialHandler, previousHandler) == false);
            }
        }

        #endregion


         #region "Propriété public"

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
        public int DistanceKmMonth
        {
            get { return _DistanceKmMonth; }
            set 
            {
                // The field is written before the event fires, so handlers reading DistanceKmMonth
                // see the new value; the event fires on every assignment, even an unchanged one.
                _DistanceKmMonth = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.DistanceKmMonthPropertyName));
            }
        }

        [DataMember]
        public bool DistanceKmMonthManual
        {
            get { return _DistanceKmMonthManual; }
            set 
            {
                _DistanceKmMonthManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.DistanceKmMonthManualPropertyName));
            }
        }

        [DataMember]
        public int DistanceKmUseful
        {
            get { return _DistanceKmUseful; }
            set { _DistanceKmUseful = value; }
        }

        [DataMember]
        public int NbDaysActivityMonth
        {
            get { return _NbDaysActivityMonth; }
            set 
            {
                _NbDaysActivityMonth = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.NbDaysActivityMonthPropertyName));
            }
        }

        [DataMember]
        public bool NbDaysActivityMonthManual
        {
            get { return _NbDaysActivityMonthManual; }
            set 
            {
                _NbDaysActivityMonthManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.NbDaysActivityMonthManualPropertyName));
            }
        }

        [DataMember]
        public double SalesRevenueMonth
        {
            get { return _SalesRevenueMonth; }
            set 
            {
                _SalesRevenueMonth = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.SalesRevenueMonthPropertyName));
            }
        }

        [DataMember]
        public bool SalesRevenueMonthManual
        {
            get { return _SalesRevenueMonthManual; }
            set 
            {
                _SalesRevenueMonthManual = value;

                if ((__pc != null)) __pc(this, new PropertyChangedEventArgs(IKCC_DistributionKeys.SalesRevenueMonthManualPropertyName));
            }
        }

        [DataMember]
        public double SalesRevenueUseful
        {
            get { return _SalesRevenueUseful; }
            set { _SalesRevenueUseful = value; }
        }


        #endregion

    }
}
