/*
 * Carries an equipment item as a data contract, mostly through auto-properties that store values
 * unchecked. While one of IdentifiantParc and Name is still null or empty, a non-empty value
 * assigned to the other is copied into it. Those two, plus ID_EquipmentModel and EntryDate, raise
 * PropertyChanged with their own names. Subscribers are held in one delegate field updated by
 * compare-and-swap accessors, and all other properties never notify.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IOtherEquipment")]
    public class IOtherEquipment : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;

        #region Members

        /// <summary>
        /// These fields start as empty strings for new instances, and _entryDt starts as
        /// DateTime.MinValue. DataContractSerializer skips these initializers, so deserialized
        /// instances hold nulls until the setters run.
        /// </summary>
        private string _idParc = string.Empty;
        private string _name = string.Empty;
        private DateTime _entryDt;
        private string _idModel = string.Empty;

        #endregion
        #region Public properties

        /// <summary>
        /// Auto-properties such as PkId neither validate nor notify, so PropertyChanged subscribers
        /// never see changes to them.
        /// </summary>
        [DataMember()]
        public string PkId { get; set; }
        [DataMember()]
        public string IdentifiantParc
        {
            get
            {
                return _idParc;
            }
            set
            {
                _idParc = value;
                // Null or empty values are stored without mirroring, and once both names are
                // non-empty, changing one leaves the other as it was.
                if (!String.IsNullOrEmpty(value))
                {
                    // Example: on a new instance, setting IdentifiantParc to "P1" stores it, finds
                    // Name empty and sets Name to "P1". The Name setter then sees IdentifiantParc
                    // already "P1", so the mutual calls stop after one step. Subscribers receive
                    // "Name" first, then "IdentifiantParc".
                    if (String.IsNullOrEmpty(this.Name))
                    {
                        this.Name = value;
                    }
                }
                if (this.propertyChanged != null)
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs("IdentifiantParc"));
                }
            }
        }
        [DataMember()]
        public string Name {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Mirrors the IdentifiantParc rule in reverse. Because each side copies only into
                // an empty partner, the recursion ends at depth one.
                if (!String.IsNullOrEmpty(value))
                {
                    if (String.IsNullOrEmpty(this.IdentifiantParc))
                    {
                        this.IdentifiantParc = value;
                    }
                }
                if (this.propertyChanged != null)
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
        [DataMember()]
        public string ChassisNumber { get; set; }
        [DataMember()]
        public System.DateTime OutOfServiceDate { get; set; }
        [DataMember()]
        public DateTime ValidityDate { get; set; }
        [DataMember()]
        public DateTime Acquisistion { get; set; }
        [DataMember()]
        public DateTime SoldDate { get; set; }
        [DataMember()]
        public string ID_Brand { get; set; }
        [DataMember()]
        public string ID_EquipmentModel
        {
            get
            {
                return _idModel;
            }
            set
            {
                _idModel = value;

                // The event argument carries the property name as a literal string, so it must be
                // edited together with the property name; the same holds in the two name setters
                // and in EntryDate.
                if (this.propertyChanged != null)
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs("ID_EquipmentModel"));
                }
            }
        }
        [DataMember()]
        public string OwnerName { get; set; }
        [DataMember()]
        public string ID_Third { get; set; }
        [DataMember()]
        public string EquipmentType { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public byte EnergyType { get; set; }
        [DataMember()]
        public bool EquipmentMaintenance { get; set; }
        [DataMember()]
        public string Comments { get; set; }
        [DataMember()]
        public string MaintenanceContractNb { get; set; }
        [DataMember()]
        public DateTime MaintenanceValidityDate { get; set; }
        [DataMember()]
        public DateTime EntryDate { get
            {
                return _entryDt;
            }
            set
            {
                _entryDt = value;
                if (this.propertyChanged != null)
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs("EntryDate"));
                }
            }
        }
        [DataMember()]
        public DateTime LeaveDate { get; set; }
        [DataMember()]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember()]
        public DateTime MaintenanceBirthdayDt { get; set; }
        /// <summary>
        /// Byte arrays are held by reference, so a caller that modifies an array after assigning or
        /// reading it also changes this object's image data.
        /// </summary>
        [DataMember()]
        public byte[] OtherEquipmentImg { get; set; }
        [DataMember()]
        public string ID_FE_Enterprise { get; set; }
        [DataMember()]
        public string ID_Family { get; set; }
        [DataMember()]
        public string ID_SubFamily { get; set; }
        [DataMember()]
        public string ID_Unit { get; set; }
        [DataMember()]
        public string ID_Financing { get; set; }
        [DataMember()]
        public byte[] OtherEquipmentVignette { get; set; }
        [DataMember()]
        public int UsingHour { get; set; }
        [DataMember()]
        public int ProvidedAnnualHr { get; set; }
        [DataMember()]
        public int HourEntry { get; set; }
        [DataMember()]
        public int HourLeave { get; set; }
        [DataMember()]
        public string ID_P_ParamKilometerCostCalcul { get; set; }
        [DataMember()]
        public string CommunityLicenses { get; set; }
        /// <summary>
        /// NbAxles, like EnergyType, is a byte, which limits it to 0 through 255.
        /// </summary>
        [DataMember()]
        public Byte NbAxles { get; set; }
        [DataMember()]
        public DateTime DateUpdateUsingHour { get; set; }
        [DataMember()]
        public DateTime WarrantyDate { get; set; }

        #endregion
        #region Implement INotifyPropertyChanged interface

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
                    // Retries until no other thread has replaced propertyChanged between the read
                    // and the swap, so concurrent adds are never overwritten.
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
                    // Removal uses the same retry; removing an absent handler returns the current
                    // list unchanged.
                    var newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, oldValue);
                } while (handler != oldValue);
            }
        }

        #endregion
    }
}
