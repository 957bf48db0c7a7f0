/*
 * Defines the data contracts that carry a chassis, the links between maintenances and groups or
 * hardware controls, a consumable, a contact-address pair and an order-article pair, all under the
 * MisaFen.IObjects contract namespace. Most types are plain property bags. IChassis and
 * ICMaintenance_FHardwareControl also raise PropertyChanged from some setters. In IChassis,
 * IdentifiantParc, Code and VRN fill one another: the first non-empty value assigned to any of
 * them is copied into whichever of the other two is still empty.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using SL_Tools;

namespace MisaFen.IObjects {
    /// <summary>
    /// Object that represents  a Chassis
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IChassis")]
    public class IChassis : INotifyPropertyChanged {
        #region IObject

        /// <summary>
        /// Plain auto property, so changing the key raises no PropertyChanged, unlike the
        /// identifiers below.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// Starts as an empty string, so a newly constructed chassis returns "" rather than null
        /// until null is assigned.
        /// </summary>
        string _idParc = string.Empty;

        [DataMember]
        public string IdentifiantParc {
            get {
                return _idParc;
            }
            set {
                // The field is stored before the cross-filling so that the nested Code and VRN
                // setters read this value as non-empty and do not call back into this setter;
                // without this order the three setters would recurse without end.
                _idParc = value;
                // Only a non-empty value spreads. Assigning null or "" clears this field alone and
                // leaves Code and VRN untouched. Only empty targets are filled, so an existing VRN
                // or Code is never overwritten.
                if (!string.IsNullOrEmpty(value)) {
                    if (string.IsNullOrEmpty(VRN)) {
                        // Example on a fresh chassis: IdentifiantParc = "AB" sets VRN to "AB". The
                        // VRN setter then sets Code to "AB" and finds IdentifiantParc already
                        // filled. Back here, Code is no longer empty, so the next branch is
                        // skipped.
                        VRN = value;
                    }
                    if (string.IsNullOrEmpty(Code)) {
                        Code = value;
                    }
                }
                // Raised only when there are subscribers. Because of the nested assignments, the
                // Code and VRN events fire before this one.
                if (null != PropertyChanged)
                    PropertyChanged(this, new PropertyChangedEventArgs("IdentifiantParc"));
            }
        }

        string _code = string.Empty;

        [DataMember]
        public string Code {
            get {
                return _code;
            }
            set {
                // Same cross-filling as IdentifiantParc, with VRN tried first and then
                // IdentifiantParc.
                _code = value;
                if (!string.IsNullOrEmpty(value)) {
                    if (string.IsNullOrEmpty(VRN)) {
                        VRN = value;
                    }
                    if (string.IsNullOrEmpty(IdentifiantParc)) {
                        IdentifiantParc = value;
                    }
                }
                if (null != PropertyChanged)
                    PropertyChanged(this, new PropertyChangedEventArgs("Code"));
            }
        }

        string _vrn = string.Empty;

        [DataMember]
        public string VRN {
            get {
                return _vrn;
            }
            set {
                // Same rule again: a non-empty VRN fills an empty Code first, whose setter may in
                // turn fill IdentifiantParc.
                _vrn = value;
                if (!string.IsNullOrEmpty(value)) {
                    if (string.IsNullOrEmpty(Code)) {
                        Code = value;
                    }
                    if (string.IsNullOrEmpty(IdentifiantParc)) {
                        IdentifiantParc = value;
                    }
                }
                if (null != PropertyChanged)
                    PropertyChanged(this, new PropertyChangedEventArgs("VRN"));
            }
        }

        [DataMember]
        public string OldVRN { get; set; }

        [DataMember]
        public DateTime OldVRNDate { get; set; }

        /// <summary>
        /// The data member is the private field, not the property. The value travels under the name
        /// "_OdometerKm" and is written straight into the field on deserialization, so no
        /// OdometerKm change event is raised then.
        /// </summary>
        [DataMember]
        int _OdometerKm = 0;

        public int OdometerKm {
            get {
                return _OdometerKm;
            }
            set {
                _OdometerKm = value;
                if (null != PropertyChanged)
                    PropertyChanged(this, new PropertyChangedEventArgs("OdometerKm"));
            }
        }

        [DataMember]
        public byte[] ChassisImg { get; set; }

        [DataMember]
        public string ID_GrayCard { get; set; }

        [DataMember]
        public string OwnerName { get; set; }

        [DataMember]
        public string ID_Third { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int MaxWeightCharge { get; set; }

        [DataMember]
        public int MaxVolumeCharge { get; set; }

        [DataMember]
        public int MaxLitrageCharge { get; set; }

        [DataMember]
        public int MaxLengthCharge { get; set; }

        [DataMember]
        public int InsideHeight { get; set; }

        [DataMember]
        public int InsideWidth { get; set; }

        [DataMember]
        public int InsideLength { get; set; }

        [DataMember]
        public int OutsideHeight { get; set; }

        [DataMember]
        public int OutsideWidth { get; set; }

        [DataMember]
        public int OutsideLength { get; set; }

        [DataMember]
        public int EntranceHeight { get; set; }

        [DataMember]
        public double ExpensePerKm { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Has no initializer, so EntryDate reads as DateTime.MinValue until it is set.
        /// </summary>
        DateTime _entryDt;

        [DataMember]
        public DateTime EntryDate {
            get {
                return _entryDt;
            }
            set {
                _entryDt = value;
                if (null != PropertyChanged)
                    PropertyChanged(this, new PropertyChangedEventArgs("EntryDate"));
            }
        }

        /// <summary>
        /// This and the other auto-implemented members raise no PropertyChanged. A DateTime that is
        /// never set stays DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LeaveDate { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public DateTime KilometerCostingBegin { get; set; }

        [DataMember]
        public DateTime KilometerCostingEnd { get; set; }

        [DataMember]
        public double KilometerCostingAmount { get; set; }

        [DataMember]
        public bool BoardComputerKmActivated { get; set; }

        [DataMember]
        public bool AxleKmActivated { get; set; }

        [DataMember]
        public byte ChassisType { get; set; }

        [DataMember]
        public DateTime BuildDate { get; set; }

        [DataMember]
        public DateTime OutOfService { get; set; }

        [DataMember]
        public int OdometerKmEntry { get; set; }

        [DataMember]
        public int OdometerKmLeave { get; set; }

        [DataMember]
        public string ID_Financing { get; set; }

        [DataMember]
        public DateTime WarrantyDate { get; set; }

        [DataMember]
        public int WarrantyKm { get; set; }

        [DataMember]
        public DateTime MaintenanceBirthdayDt { get; set; }

        [DataMember]
        public double RealKilometerCostingAmount { get; set; }

        [DataMember]
        public string ID_Family { get; set; }

        [DataMember]
        public string ID_SubFamily { get; set; }

        [DataMember]
        public string ID_Unit { get; set; }

        [DataMember]
        public string ID_FE_Enterprise { get; set; }

        [DataMember]
        public byte[] ChassisVignette { get; set; }

        [DataMember]
        public int ProvidedAnnualKm { get; set; }

        [DataMember]
        public int UsingHour { get; set; }

        [DataMember]
        public int HourEntry { get; set; }

        [DataMember]
        public int HourLeave { get; set; }

        [DataMember]
        public string ID_P_ParamKilometerCostCalcul { get; set; }

        [DataMember]
        public string CommunityLicenses { get; set; }

        [DataMember]
        public byte NbAxles { get; set; }

        [DataMember]
        public DateTime DateUpdateUsingHour { get; set; }

        #endregion

        /// <summary>
        /// Shared by the OdometerKm, EntryDate, IdentifiantParc, Code and VRN setters, each of
        /// which passes its property name as a string literal; renaming one of those properties
        /// needs its literal changed too.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Object that represents  a MaintenanceGroupLink
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ICMaintenanceGroupLinks")]
    public class ICMaintenanceGroupLinks {
        #region IObject

        /// <summary>
        /// Plain record tying a maintenance to a maintenance group by their ids; no change
        /// notification.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }

        [DataMember]
        public string ID_MaintenanceGroup { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        #endregion
    }

    /// <summary>
    /// Object that represents  a Maintenance_FHardwareControl
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ICMaintenance_FHardwareControl")]
    public class ICMaintenance_FHardwareControl : ObservableBase {
        #region IObject

        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// Starts as an empty string for a constructed instance.
        /// </summary>
        string _ID_RMaintenance = string.Empty;

        [DataMember]
        public string ID_RMaintenance {
            get {
                return _ID_RMaintenance;
            }
            set {
                _ID_RMaintenance = value;
                // Raises the change through the ObservableBase helper, naming the property with a
                // lambda that selects it rather than with a string literal.
                this.RaisePropertyChanged<ICMaintenance_FHardwareControl, string>(p => p.ID_RMaintenance);
            }
        }

        string _ID_FHardwareControl = string.Empty;

        [DataMember]
        public string ID_FHardwareControl {
            get {
                return _ID_FHardwareControl;
            }
            set {
                _ID_FHardwareControl = value;
                // Same pattern as ID_RMaintenance: the field is stored first, then the change is
                // raised.
                this.RaisePropertyChanged<ICMaintenance_FHardwareControl, string>(p => p.ID_FHardwareControl);
            }
        }

        #endregion
    }

    /// <summary>
    /// Object that represents  a Consumable
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IConsumable")]
    public class IConsumable {
        #region IObject

        /// <summary>
        /// Plain record: key, label, detail text and a store id, with no change notification.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string DetailConsumables { get; set; }

        [DataMember]
        public string ID_F_Store { get; set; }

        #endregion
    }

    /// <summary>
    /// Object that represents  a ContactAddress
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IContactAddress")]
    public class IContactAddress {
        #region IObject

        /// <summary>
        /// Pairs a contact with an address by their ids.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Contact { get; set; }

        [DataMember]
        public string ID_Address { get; set; }

        #endregion
    }

    /// <summary>
    /// Object that represents  an OrderArticle
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ICOrderArticle")]
    public class ICOrderArticle : INotifyPropertyChanged {
        #region IObject
        /// <summary>
        /// Pairs an article with an order by their ids.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Article { get; set; }

        [DataMember]
        public string ID_Order { get; set; }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
