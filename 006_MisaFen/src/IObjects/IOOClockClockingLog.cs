/*
 * Carries one clock-log entry as a data contract: a card number, a date, an integer clock state,
 * and two sets of four integer counters, recorded and adjusted, for rest, available, work and
 * drive. The setters only store values, and no arithmetic ties the recorded figures to the
 * adjusted ones. The class exposes INotifyPropertyChanged through a hand-written lock-free
 * add/remove pair, yet none of its setters raise the event. Subscribers therefore get no notice of
 * changes made through these properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SL_ToolsSLV.Constants;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract namespace here is SL_IContainersSpid, not the MisaFen one the
    /// other records use. It is part of the wire identity, so both ends must use exactly this
    /// string.
    /// </summary>
    [DataContract(Namespace = "SL_IContainersSpid.IObjects", Name = "IOOClockClockingLog")]
    public class IOOClockClockingLog : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing delegate for the PropertyChanged event. It starts null and is only ever
        /// replaced as a whole by the compare-and-swap loops below.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        #region Private fields
        /// <summary>
        /// Field initializers give a new instance an empty card number, the EmptyValues.DATETIME
        /// date and zero counters instead of null. DataContractSerializer runs neither initializers
        /// nor constructors when it deserializes, so there, members absent from the incoming data
        /// keep null or default values.
        /// </summary>
        private string cardNumberField = string.Empty;
        private System.DateTime dateField = EmptyValues.DATETIME;
        private int clockStateField = 0;
        private int recordedRestField = 0;
        private int recordedAvailableField = 0;
        private int recordedWorkField = 0;
        private int recordedDriveField = 0;
        private int adjustedRestField = 0;
        private int adjustedAvailableField = 0;
        private int adjustedWorkField = 0;
        private int adjustedDriveField = 0;

        #endregion Private fields
        [DataMember]
        public string CardNumber
        {
            get
            {
                return cardNumberField;
            }
            set
            {
                cardNumberField = value;
            }
        }
        [DataMember]
        public System.DateTime Date
        {
            get
            {
                return dateField;
            }
            set
            {
                dateField = value;
            }
        }
        [DataMember]
        public int ClockState
        {
            get
            {
                return clockStateField;
            }
            set
            {
                clockStateField = value;
            }
        }
        [DataMember]
        public int RecordedRest
        {
            get
            {
                return recordedRestField;
            }
            set
            {
                recordedRestField = value;
            }
        }
        [DataMember]
        public int RecordedAvailable
        {
            get
            {
                return recordedAvailableField;
            }
            set
            {
                recordedAvailableField = value;
            }
        }
        [DataMember]
        public int RecordedWork
        {
            get
            {
                return recordedWorkField;
            }
            set
            {
                recordedWorkField = value;
            }
        }
        [DataMember]
        public int RecordedDrive
        {
            get
            {
                return recordedDriveField;
            }
            set
            {
                recordedDriveField = value;
            }
        }
        [DataMember]
        public int AdjustedRest
        {
            get
            {
                return adjustedRestField;
            }
            set
            {
                adjustedRestField = value;
            }
        }
        [DataMember]
        public int AdjustedAvailable
        {
            get
            {
                return adjustedAvailableField;
            }
            set
            {
                adjustedAvailableField = value;
            }
        }
        [DataMember]
        public int AdjustedWork
        {
            get
            {
                return adjustedWorkField;
            }
            set
            {
                adjustedWorkField = value;
            }
        }
        [DataMember]
        public int AdjustedDrive
        {
            get
            {
                return adjustedDriveField;
            }
            set
            {
                adjustedDriveField = value;
            }
        }

        /// <summary>
        /// The empty constructor adds no work of its own; the field initializers run as part of any
        /// construction with new.
        /// </summary>
        public IOOClockClockingLog()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler oldValue;
                do
                {
                    oldValue = handler;
                    var newValue = (PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
                    // CompareExchange stores newValue only if propertyChanged still equals
                    // oldValue, and it returns whatever it found. Example: if another thread
                    // turned list A into A+B in the meantime, the returned A+B differs from
                    // oldValue A, so the loop retries by combining onto A+B and no subscription is
                    // lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, oldValue);
                } while (handler != oldValue);
            }
            remove
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler oldValue;
                do
                {
                    oldValue = handler;
                    // Delegate.Remove returns the list without the last occurrence of value, or
                    // the list unchanged if value is absent; the same retry loop then publishes
                    // it.
                    var newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, oldValue);
                } while (handler != oldValue);
            }
        }
    }
}
