using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Ligne de carburant (table R_FuelLine, clé PK_RFL) : prise (TakingTime), facture, produit, volume, montants, kilométrage et consommation calculés, véhicule, personne et station rattachés
    /// </summary>
    public class FuelLine : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_FuelLine";
        private const string PrimaryKeyColumn = "PK_RFL";
        public const string PrimaryKeyWithTableName = "R_FuelLine.PK_RFL";

        public static readonly string ContractNumberFullStr = FuelLine.DatatableName + ".ContractNumber";
        public string ContractNumber
        {
            get { return _ContractNumber; }
            set { _ContractNumber = value; }
        }
        string _ContractNumber = EmptyValues.STRING;

        public static readonly string VehicleCardFullStr = FuelLine.DatatableName + ".VehicleCard";
        public int VehicleCard
        {
            get { return _VehicleCard; }
            set { _VehicleCard = value; }
        }
        int _VehicleCard = EmptyValues.INT32;

        public static readonly string DriverCardFullStr = FuelLine.DatatableName + ".DriverCard";
        public int DriverCard
        {
            get { return _DriverCard; }
            set { _DriverCard = value; }
        }
        int _DriverCard = EmptyValues.INT32;

        public static readonly string ProductCodeFullStr = FuelLine.DatatableName + ".ProductCode";
        public int ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        int _ProductCode = EmptyValues.INT32;

        /// <summary>
        /// Code produit interne, pris quand le fichier ne donne pas de code produit (0)
        /// </summary>
        public static readonly string ProductCodeInternalFullStr = FuelLine.DatatableName + ".ProductCodeInternal";
        public int ProductCodeInternal
        {
            get { return _ProductCodeInternal; }
            set { _ProductCodeInternal = value; }
        }
        int _ProductCodeInternal = EmptyValues.INT32;

        public static readonly string ProductNameFullStr = FuelLine.DatatableName + ".ProductName";
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        string _ProductName = EmptyValues.STRING;

        public static readonly string VolumeFullStr = FuelLine.DatatableName + ".Volume";
        public double Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        double _Volume = EmptyValues.DOUBLE;

        public static readonly string TakingTimeFullStr = FuelLine.DatatableName + ".TakingTime";
        public DateTime TakingTime
        {
            get { return _TakingTime; }
            set { _TakingTime = value; }
        }
        DateTime _TakingTime = EmptyValues.DATETIME;

        public static readonly string CountryCodeFullStr = FuelLine.DatatableName + ".CountryCode";
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
        string _CountryCode = EmptyValues.STRING;

        public static readonly string StationNumberFullStr = FuelLine.DatatableName + ".StationNumber";
        public string StationNumber
        {
            get { return _StationNumber; }
            set { _StationNumber = value; }
        }
        string _StationNumber = EmptyValues.STRING;

        public static readonly string StationNameFullStr = FuelLine.DatatableName + ".StationName";
        public string StationName
        {
            get { return _StationName; }
            set { _StationName = value; }
        }
        string _StationName = EmptyValues.STRING;

        public static readonly string InvoiceTimeFullStr = FuelLine.DatatableName + ".InvoiceTime";
        public DateTime InvoiceTime
        {
            get { return _InvoiceTime; }
            set { _InvoiceTime = value; }
        }
        DateTime _InvoiceTime = EmptyValues.DATETIME;

        public static readonly string InvoiceNumberFullStr = FuelLine.DatatableName + ".InvoiceNumber";
        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        string _InvoiceNumber = EmptyValues.STRING;

        public static readonly string AbductionVATRateFullStr = FuelLine.DatatableName + ".AbductionVATRate";
        public double AbductionVATRate
        {
            get { return _AbductionVATRate; }
            set { _AbductionVATRate = value; }
        }
        double _AbductionVATRate = EmptyValues.DOUBLE;

        public static readonly string AbductionCurrencyCodeFullStr = FuelLine.DatatableName + ".AbductionCurrencyCode";
        public string AbductionCurrencyCode
        {
            get { return _AbductionCurrencyCode; }
            set { _AbductionCurrencyCode = value; }
        }
        string _AbductionCurrencyCode = EmptyValues.STRING;

        public static readonly string AbductionWithoutVATAmountFullStr = FuelLine.DatatableName + ".AbductionWithoutVATAmount";
        public double AbductionWithoutVATAmount
        {
            get { return _AbductionWithoutVATAmount; }
            set { _AbductionWithoutVATAmount = value; }
        }
        double _AbductionWithoutVATAmount = EmptyValues.DOUBLE;

        public static readonly string AbductionVATAmountFullStr = FuelLine.DatatableName + ".AbductionVATAmount";
        public double AbductionVATAmount
        {
            get { return _AbductionVATAmount; }
            set { _AbductionVATAmount = value; }
        }
        double _AbductionVATAmount = EmptyValues.DOUBLE;

        public static readonly string AbductionAmountFullStr = FuelLine.DatatableName + ".AbductionAmount";
        public double AbductionAmount
        {
            get { return _AbductionAmount; }
            set { _AbductionAmount = value; }
        }
        double _AbductionAmount = EmptyValues.DOUBLE;

        public static readonly string PaymentCurrencyCodeFullStr = FuelLine.DatatableName + ".PaymentCurrencyCode";
        public string PaymentCurrencyCode
        {
            get { return _PaymentCurrencyCode; }
            set { _PaymentCurrencyCode = value; }
        }
        string _PaymentCurrencyCode = EmptyValues.STRING;

        public static readonly string PaymentWithoutVATAmountFullStr = FuelLine.DatatableName + ".PaymentWithoutVATAmount";
        public double PaymentWithoutVATAmount
        {
            get { return _PaymentWithoutVATAmount; }
            set { _PaymentWithoutVATAmount = value; }
        }
        double _PaymentWithoutVATAmount = EmptyValues.DOUBLE;

        public static readonly string PaymentVATAmountFullStr = FuelLine.DatatableName + ".PaymentVATAmount";
        public double PaymentVATAmount
        {
            get { return _PaymentVATAmount; }
            set { _PaymentVATAmount = value; }
        }
        double _PaymentVATAmount = EmptyValues.DOUBLE;

        public static readonly string PaymentAmountFullStr = FuelLine.DatatableName + ".PaymentAmount";
        public double PaymentAmount
        {
            get { return _PaymentAmount; }
            set { _PaymentAmount = value; }
        }
        double _PaymentAmount = EmptyValues.DOUBLE;

        public static readonly string OdometerValueFullStr = FuelLine.DatatableName + ".OdometerValue";
        public int OdometerValue
        {
            get { return _OdometerValue; }
            set { _OdometerValue = value; }
        }
        int _OdometerValue = EmptyValues.INT32;

        public static readonly string VRNFullStr = FuelLine.DatatableName + ".VRN";
        public string VRN
        {
            get { return _VRN; }
            set { _VRN = value; }
        }
        string _VRN = EmptyValues.STRING;

        public static readonly string ArticleTypeFullStr = FuelLine.DatatableName + ".ArticleType";
        public string ArticleType
        {
            get { return _ArticleType; }
            set { _ArticleType = value; }
        }
        string _ArticleType = EmptyValues.STRING;

        public static readonly string ServiceFullStr = FuelLine.DatatableName + ".Service";
        public string Service
        {
            get { return _Service; }
            set { _Service = value; }
        }
        string _Service = EmptyValues.STRING;

        public static readonly string UnitPriceFullStr = FuelLine.DatatableName + ".UnitPrice";
        public double UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        double _UnitPrice = EmptyValues.DOUBLE;

        public static readonly string DurationFullStr = FuelLine.DatatableName + ".Duration";
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        int _Duration = EmptyValues.INT32;

        public static readonly string TraveledKmFullStr = FuelLine.DatatableName + ".TraveledKm";
        public int TraveledKm
        {
            get { return _TraveledKm; }
            set { _TraveledKm = value; }
        }
        int _TraveledKm = EmptyValues.INT32;

        public static readonly string FuelKmConsumingFullStr = FuelLine.DatatableName + ".FuelKmConsuming";
        public double FuelKmConsuming
        {
            get { return _FuelKmConsuming; }
            set { _FuelKmConsuming = value; }
        }
        double _FuelKmConsuming = EmptyValues.DOUBLE;

        public static readonly string OdometerHourValueFullStr = FuelLine.DatatableName + ".OdometerHourValue";
        public double OdometerHourValue
        {
            get { return _OdometerHourValue; }
            set { _OdometerHourValue = value; }
        }
        double _OdometerHourValue = EmptyValues.DOUBLE;

        public static readonly string TraveledHourFullStr = FuelLine.DatatableName + ".TraveledHour";
        public double TraveledHour
        {
            get { return _TraveledHour; }
            set { _TraveledHour = value; }
        }
        double _TraveledHour = EmptyValues.DOUBLE;

        public static readonly string FuelHourConsumingFullStr = FuelLine.DatatableName + ".FuelHourConsuming";
        public double FuelHourConsuming
        {
            get { return _FuelHourConsuming; }
            set { _FuelHourConsuming = value; }
        }
        double _FuelHourConsuming = EmptyValues.DOUBLE;

        public static readonly string InputTypeSourceFullStr = FuelLine.DatatableName + ".InputTypeSource";
        public byte InputTypeSource
        {
            get { return _InputTypeSource; }
            set { _InputTypeSource = value; }
        }
        byte _InputTypeSource = EmptyValues.BYTE;

        public static readonly string PersonIdentityFullStr = FuelLine.DatatableName + ".PersonIdentity";
        public string PersonIdentity
        {
            get { return _PersonIdentity; }
            set { _PersonIdentity = value; }
        }
        string _PersonIdentity = EmptyValues.STRING;

        public static readonly string ID_VehicleFullStr = FuelLine.DatatableName + ".ID_Vehicle";
        public string ID_Vehicle
        {
            get { return _ID_Vehicle; }
            set { _ID_Vehicle = value; }
        }
        string _ID_Vehicle = EmptyValues.STRING;

        public static readonly string ID_F_PersonFullStr = FuelLine.DatatableName + ".ID_F_Person";
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }
        string _ID_F_Person = EmptyValues.STRING;

        public static readonly string ID_P_FuelStationFullStr = FuelLine.DatatableName + ".ID_P_FuelStation";
        public string ID_P_FuelStation
        {
            get { return _ID_P_FuelStation; }
            set { _ID_P_FuelStation = value; }
        }
        string _ID_P_FuelStation = EmptyValues.STRING;

        public static readonly string RefuelingFullStr = FuelLine.DatatableName + ".Refueling";
        public bool Refueling
        {
            get { return _Refueling; }
            set { _Refueling = value; }
        }
        bool _Refueling = EmptyValues.BOOLEAN;

        /// <summary>
        /// La ligne a été contrôlée
        /// </summary>
        public static readonly string IsControledFullStr = FuelLine.DatatableName + ".IsControled";
        public bool IsControled
        {
            get { return _IsControled; }
            set { _IsControled = value; }
        }
        bool _IsControled = EmptyValues.BOOLEAN;

        public static readonly string RefuelingVolumeFullStr = FuelLine.DatatableName + ".RefuelingVolume";
        public double RefuelingVolume
        {
            get { return _RefuelingVolume; }
            set { _RefuelingVolume = value; }
        }
        double _RefuelingVolume = EmptyValues.DOUBLE;

        public static readonly string RefuelingTravelerKmFullStr = FuelLine.DatatableName + ".RefuelingTravelerKm";
        public int RefuelingTravelerKm
        {
            get { return _RefuelingTravelerKm; }
            set { _RefuelingTravelerKm = value; }
        }
        int _RefuelingTravelerKm = EmptyValues.INT32;

        public static readonly string RefuelingPaymentAmountFullStr = FuelLine.DatatableName + ".RefuelingPaymentAmount";
        public double RefuelingPaymentAmount
        {
            get { return _RefuelingPaymentAmount; }
            set { _RefuelingPaymentAmount = value; }
        }
        double _RefuelingPaymentAmount = EmptyValues.DOUBLE;

        public static readonly string SourceFullStr = FuelLine.DatatableName + ".Source";
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }
        string _Source = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = FuelLine.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ContractNumberFullStr,
                                                                         VehicleCardFullStr,
                                                                         DriverCardFullStr,
                                                                         ProductCodeFullStr,
                                                                         ProductCodeInternalFullStr,
                                                                         ProductNameFullStr,
                                                                         VolumeFullStr,
                                                                         TakingTimeFullStr,
                                                                         CountryCodeFullStr,
                                                                         StationNumberFullStr,
                                                                         StationNameFullStr,
                                                                         InvoiceTimeFullStr,
                                                                         InvoiceNumberFullStr,
                                                                         AbductionVATRateFullStr,
                                                                         AbductionCurrencyCodeFullStr,
                                                                         AbductionWithoutVATAmountFullStr,
                                                                         AbductionVATAmountFullStr,
                                                                         AbductionAmountFullStr,
                                                                         PaymentCurrencyCodeFullStr,
                                                                         PaymentWithoutVATAmountFullStr,
                                                                         PaymentVATAmountFullStr,
                                                                         PaymentAmountFullStr,
                                                                         OdometerValueFullStr,
                                                                         VRNFullStr,
                                                                         ArticleTypeFullStr,
                                                                         ServiceFullStr,
                                                                         UnitPriceFullStr,
                                                                         DurationFullStr,
                                                                         TraveledKmFullStr,
                                                                         FuelKmConsumingFullStr,
                                                                         OdometerHourValueFullStr,
                                                                         TraveledHourFullStr,
                                                                         FuelHourConsumingFullStr,
                                                                         InputTypeSourceFullStr,
                                                                         PersonIdentityFullStr,
                                                                         ID_VehicleFullStr,
                                                                         ID_F_PersonFullStr,
                                                                         ID_P_FuelStationFullStr,
                                                                         RefuelingFullStr,
                                                                         IsControledFullStr,
                                                                         RefuelingVolumeFullStr,
                                                                         RefuelingTravelerKmFullStr,
                                                                         RefuelingPaymentAmountFullStr,
                                                                         SourceFullStr,
                                                                         AuditTimeStampFullStr};

        public static readonly string ContractNumberTsl = "ContractNumber";
        public static readonly string VehicleCardTsl = "VehicleCard";
        public static readonly string DriverCardTsl = "DriverCard";
        public static readonly string ProductCodeTsl = "ProductCode";
        public static readonly string ProductCodeInternalTsl = "ProductCodeInternal";
        public static readonly string ProductNameTsl = "ProductName";
        public static readonly string VolumeTsl = "Volume";
        public static readonly string TakingTimeTsl = "TakingTime";
        public static readonly string CountryCodeTsl = "CountryCode";
        public static readonly string StationNumberTsl = "StationNumber";
        public static readonly string StationNameTsl = "StationName";
        public static readonly string InvoiceTimeTsl = "InvoiceTime";
        public static readonly string InvoiceNumberTsl = "InvoiceNumber";
        public static readonly string AbductionVATRateTsl = "AbductionVATRate";
        public static readonly string AbductionCurrencyCodeTsl = "AbductionCurrencyCode";
        public static readonly string AbductionWithoutVATAmountTsl = "AbductionWithoutVATAmount";
        public static readonly string AbductionVATAmountTsl = "AbductionVATAmount";
        public static readonly string AbductionAmountTsl = "AbductionAmount";
        public static readonly string PaymentCurrencyCodeTsl = "PaymentCurrencyCode";
        public static readonly string PaymentWithoutVATAmountTsl = "PaymentWithoutVATAmount";
        public static readonly string PaymentVATAmountTsl = "PaymentVATAmount";
        public static readonly string PaymentAmountTsl = "PaymentAmount";
        public static readonly string OdometerValueTsl = "OdometerValue";
        public static readonly string VRNTsl = "VRN";
        public static readonly string ArticleTypeTsl = "ArticleType";
        public static readonly string ServiceTsl = "Service";
        public static readonly string UnitPriceTsl = "UnitPrice";
        public static readonly string DurationTsl = "Duration";
        public static readonly string TraveledKmTsl = "TraveledKm";
        public static readonly string FuelKmConsumingTsl = "FuelKmConsuming";
        public static readonly string OdometerHourValueTsl = "OdometerHourValue";
        public static readonly string TraveledHourTsl = "TraveledHour";
        public static readonly string FuelHourConsumingTsl = "FuelHourConsuming";
        public static readonly string InputTypeSourceTsl = "InputTypeSource";
        public static readonly string PersonIdentityTsl = "PersonIdentity";
        public static readonly string ID_VehicleTsl = "ID_Vehicle";
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string ID_P_FuelStationTsl = "ID_P_FuelStation";
        public static readonly string RefuelingTsl = "Refueling";
        public static readonly string IsControledTsl = "IsControled";
        public static readonly string RefuelingVolumeTsl = "RefuelingVolume";
        public static readonly string RefuelingTravelerKmTsl = "RefuelingTravelerKm";
        public static readonly string RefuelingPaymentAmountTsl = "RefuelingPaymentAmount";
        public static readonly string SourceTsl = "Source";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ContractNumberTsl,
                                                                    VehicleCardTsl,
                                                                    DriverCardTsl,
                                                                    ProductCodeTsl,
                                                                    ProductCodeInternalTsl,
                                                                    ProductNameTsl,
                                                                    VolumeTsl,
                                                                    TakingTimeTsl,
                                                                    CountryCodeTsl,
                                                                    StationNumberTsl,
                                                                    StationNameTsl,
                                                                    InvoiceTimeTsl,
                                                                    InvoiceNumberTsl,
                                                                    AbductionVATRateTsl,
                                                                    AbductionCurrencyCodeTsl,
                                                                    AbductionWithoutVATAmountTsl,
                                                                    AbductionVATAmountTsl,
                                                                    AbductionAmountTsl,
                                                                    PaymentCurrencyCodeTsl,
                                                                    PaymentWithoutVATAmountTsl,
                                                                    PaymentVATAmountTsl,
                                                                    PaymentAmountTsl,
                                                                    OdometerValueTsl,
                                                                    VRNTsl,
                                                                    ArticleTypeTsl,
                                                                    ServiceTsl,
                                                                    UnitPriceTsl,
                                                                    DurationTsl,
                                                                    TraveledKmTsl,
                                                                    FuelKmConsumingTsl,
                                                                    OdometerHourValueTsl,
                                                                    TraveledHourTsl,
                                                                    FuelHourConsumingTsl,
                                                                    InputTypeSourceTsl,
                                                                    PersonIdentityTsl,
                                                                    ID_VehicleTsl,
                                                                    ID_F_PersonTsl,
                                                                    ID_P_FuelStationTsl,
                                                                    RefuelingTsl,
                                                                    IsControledTsl,
                                                                    RefuelingVolumeTsl,
                                                                    RefuelingTravelerKmTsl,
                                                                    RefuelingPaymentAmountTsl,
                                                                    SourceTsl,
                                                                    AuditTimeStampTsl};

        public FuelLine():base()
        {
         InitFuelLine();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFuelLine()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ContractNumberTsl,
                                                  VehicleCardTsl,
                                                  DriverCardTsl,
                                                  ProductCodeTsl,
                                                  ProductCodeInternalTsl,
                                                  ProductNameTsl,
                                                  VolumeTsl,
                                                  TakingTimeTsl,
                                                  CountryCodeTsl,
                                                  StationNumberTsl,
                                                  StationNameTsl,
                                                  InvoiceTimeTsl,
                                                  InvoiceNumberTsl,
                                                  AbductionVATRateTsl,
                                                  AbductionCurrencyCodeTsl,
                                                  AbductionWithoutVATAmountTsl,
                                                  AbductionVATAmountTsl,
                                                  AbductionAmountTsl,
                                                  PaymentCurrencyCodeTsl,
                                                  PaymentWithoutVATAmountTsl,
                                                  PaymentVATAmountTsl,
                                                  PaymentAmountTsl,
                                                  OdometerValueTsl,
                                                  VRNTsl,
                                                  ArticleTypeTsl,
                                                  ServiceTsl,
                                                  UnitPriceTsl,
                                                  DurationTsl,
                                                  TraveledKmTsl,
                                                  FuelKmConsumingTsl,
                                                  OdometerHourValueTsl,
                                                  TraveledHourTsl,
                                                  FuelHourConsumingTsl,
                                                  InputTypeSourceTsl,
                                                  PersonIdentityTsl,
                                                  ID_VehicleTsl,
                                                  ID_F_PersonTsl,
                                                  ID_P_FuelStationTsl,
                                                  RefuelingTsl,
                                                  IsControledTsl,
                                                  RefuelingVolumeTsl,
                                                  RefuelingTravelerKmTsl,
                                                  RefuelingPaymentAmountTsl,
                                                  SourceTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
