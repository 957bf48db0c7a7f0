/*
 * Carries one record of application-wide settings across a data contract under the namespace
 * MisaFen.IObjects. The record holds an identifier, several feature flags, an operation period
 * given by two dates, a group of byte mode selectors, time-zone related values, three wear-rate
 * thresholds, a byte array of further parameters and a few "last used" reference strings. The
 * class is a pure property bag with no methods: each public property reads and writes a private
 * field, and the serializer goes through the properties. No value is checked or related to
 * another, so for instance an end date before the begin date, or wear rates in any order, are
 * stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract Namespace and Name are set explicitly, so renaming or moving the class leaves
    /// its wire identity intact, while editing these strings breaks exchange with existing peers.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects",Name = "IParamParcDB")]
    public class IParamParcDB
    {
        #region Propriétés

        #region string pkId
        private string pkId;
        /// <summary>
        /// No DataMember in this class sets Name, IsRequired or Order. Each element is therefore
        /// named after its property, and a member missing from input keeps its field default: null,
        /// false, 0 or DateTime.MinValue.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get
            {
                return pkId;
            }
            set
            {
                pkId = value;
            }
        }
        #endregion
        #region bool billReportMadeState
        private bool billReportMadeState;
        [DataMember]
        public bool BillReportMadeState
        {
            get
            {
                return billReportMadeState;
            }
            set
            {
                billReportMadeState = value;
            }
        }
        #endregion
        #region DateTime operationBeginDt
        /// <summary>
        /// If it is never assigned, this is DateTime.MinValue. The class does not require
        /// OperationBeginDt to precede OperationEndDt.
        /// </summary>
        private DateTime operationBeginDt;
        [DataMember]
        public DateTime OperationBeginDt
        {
            get
            {
                return operationBeginDt;
            }
            set
            {
                operationBeginDt = value;
            }
        }
        #endregion
        #region DateTime operationEndDt
        /// <summary>
        /// This end date is stored independently of OperationBeginDt, and no ordering or span is
        /// enforced between them.
        /// </summary>
        private DateTime operationEndDt;
        [DataMember]
        public DateTime OperationEndDt
        {
            get
            {
                return operationEndDt;
            }
            set
            {
                operationEndDt = value;
            }
        }
        #endregion
        #region bool crkForecastIsPreviousOperationYear
        /// <summary>
        /// The property name uses an upper-case CRK, unlike its field. The serialized element takes
        /// the property's spelling, CRKForecastIsPreviousOperationYear.
        /// </summary>
        private bool crkForecastIsPreviousOperationYear;
        [DataMember]
        public bool CRKForecastIsPreviousOperationYear
        {
            get
            {
                return crkForecastIsPreviousOperationYear;
            }
            set
            {
                crkForecastIsPreviousOperationYear = value;
            }
        }
        #endregion
        #region byte workHoursActivitiesTaken
        /// <summary>
        /// This byte is not interpreted here; any value from 0 to 255 is accepted.
        /// </summary>
        private byte workHoursActivitiesTaken;
        [DataMember]
        public byte WorkHoursActivitiesTaken
        {
            get
            {
                return workHoursActivitiesTaken;
            }
            set
            {
                workHoursActivitiesTaken = value;
            }
        }
        #endregion
        #region bool allowMessageBoxShow
        private bool allowMessageBoxShow;
        [DataMember]
        public bool AllowMessageBoxShow
        {
            get
            {
                return allowMessageBoxShow;
            }
            set
            {
                allowMessageBoxShow = value;
            }
        }
        #endregion
        #region string idPcCountry
        private string idPcCountry;
        /// <summary>
        /// The contract element is named ID_PC_Country after the property, not idPcCountry after
        /// the field, so that exact spelling must match on both ends.
        /// </summary>
        [DataMember]
        public string ID_PC_Country
        {
            get
            {
                return idPcCountry;
            }
            set
            {
                idPcCountry = value;
            }
        }
        #endregion
        #region byte motorShowingMode
        /// <summary>
        /// MotorShowingMode, ApplicationRunningMode and MaterialIdentificationMode are plain byte
        /// selectors. The codes they accept are not defined or checked in this class.
        /// </summary>
        private byte motorShowingMode;
        [DataMember]
        public byte MotorShowingMode
        {
            get
            {
                return motorShowingMode;
            }
            set
            {
                motorShowingMode = value;
            }
        }
        #endregion
        #region byte applicationRunningMode
        private byte applicationRunningMode;
        [DataMember]
        public byte ApplicationRunningMode
        {
            get
            {
                return applicationRunningMode;
            }
            set
            {
                applicationRunningMode = value;
            }
        }
        #endregion
        #region byte materialIdentificationMode
        private byte materialIdentificationMode;
        [DataMember]
        public byte MaterialIdentificationMode
        {
            get
            {
                return materialIdentificationMode;
            }
            set
            {
                materialIdentificationMode = value;
            }
        }
        #endregion
        #region int gmtTime
        /// <summary>
        /// This is a plain int with no range check and no unit stated here. The class never
        /// combines it with SummerTime; any adjustment happens elsewhere.
        /// </summary>
        private int gmtTime;
        [DataMember]
        public int GMTTime
        {
            get
            {
                return gmtTime;
            }
            set
            {
                gmtTime = value;
            }
        }
        #endregion
        #region bool summerTime
        /// <summary>
        /// This flag is stored separately from GMTTime, and nothing in the class derives one from
        /// the other.
        /// </summary>
        private bool summerTime;
        [DataMember]
        public bool SummerTime
        {
            get
            {
                return summerTime;
            }
            set
            {
                summerTime = value;
            }
        }
        #endregion
        #region byte companyTypeTruckOrBus
        private byte companyTypeTruckOrBus;
        [DataMember]
        public byte CompanyTypeTruckOrBus
        {
            get
            {
                return companyTypeTruckOrBus;
            }
            set
            {
                companyTypeTruckOrBus = value;
            }
        }
        #endregion
        #region double wearRateGreen
        /// <summary>
        /// The three wear-rate doubles are independent fields. No ordering among green, orange and
        /// red is enforced, and NaN or negative values are accepted.
        /// </summary>
        private double wearRateGreen;
        [DataMember]
        public double WearRateGreen
        {
            get
            {
                return wearRateGreen;
            }
            set
            {
                wearRateGreen = value;
            }
        }
        #endregion
        #region double wearRateOrange
        private double wearRateOrange;
        [DataMember]
        public double WearRateOrange
        {
            get
            {
                return wearRateOrange;
            }
            set
            {
                wearRateOrange = value;
            }
        }
        #endregion
        #region double wearRateRed
        private double wearRateRed;
        [DataMember]
        public double WearRateRed
        {
            get
            {
                return wearRateRed;
            }
            set
            {
                wearRateRed = value;
            }
        }
        #endregion
        #region int periodSupplementaryForServicingAndRepair
        /// <summary>
        /// This int accepts any value, including negatives, unlike the month counts that
        /// IParamKilometerCostCalcul.ControlFields clamps.
        /// </summary>
        private int periodSupplementaryForServicingAndRepair;
        [DataMember]
        public int PeriodSupplementaryForServicingAndRepair
        {
            get
            {
                return periodSupplementaryForServicingAndRepair;
            }
            set
            {
                periodSupplementaryForServicingAndRepair = value;
            }
        }
        #endregion
        #region byte[] parametersArrayParc
        /// <summary>
        /// The getter returns the stored array reference itself and the setter keeps the caller's
        /// reference. Changing the array's elements after get or set therefore changes this
        /// object's data without going through the setter, and null is allowed.
        /// </summary>
        private byte[] parametersArrayParc;
        [DataMember]
        public byte[] ParametersArrayParc
        {
            get
            {
                return parametersArrayParc;
            }
            set
            {
                parametersArrayParc = value;
            }
        }
        #endregion
        #region string lastOrderCodeOrder
        /// <summary>
        /// The "last" reference strings below are stored as given, with no format check, and are
        /// null until they are set or deserialized.
        /// </summary>
        private string lastOrderCodeOrder;
        [DataMember]
        public string LastOrderCodeOrder
        {
            get
            {
                return lastOrderCodeOrder;
            }
            set
            {
                lastOrderCodeOrder = value;
            }
        }
        #endregion
        #region string lastMaintenanceReference
        private string lastMaintenanceReference;
        [DataMember]
        public string LastMaintenanceReference
        {
            get
            {
                return lastMaintenanceReference;
            }
            set
            {
                lastMaintenanceReference = value;
            }
        }
        #endregion
        #region int fuelLineMaxKm
        /// <summary>
        /// This is a plain int with no bounds; zero or negative values pass through unchanged.
        /// </summary>
        private int fuelLineMaxKm;
        [DataMember]
        public int FuelLineMaxKm
        {
            get
            {
                return fuelLineMaxKm;
            }
            set
            {
                fuelLineMaxKm = value;
            }
        }
        #endregion
        #region string lastSinisterStump
        /// <summary>
        /// Like LastSinisterCode below, this string is kept verbatim, and the class does not
        /// generate or advance either value.
        /// </summary>
        private string lastSinisterStump;
        [DataMember]
        public string LastSinisterStump
        {
            get
            {
                return lastSinisterStump;
            }
            set
            {
                lastSinisterStump = value;
            }
        }
        #endregion
        #region string lastSinisterCode
        private string lastSinisterCode;
        [DataMember]
        public string LastSinisterCode
        {
            get
            {
                return lastSinisterCode;
            }
            set
            {
                lastSinisterCode = value;
            }
        }
        #endregion
        #endregion Propriétés
    }
}
