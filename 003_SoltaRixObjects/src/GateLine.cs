using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Ligne de péage (table R_GateLine, clé PK_RGL) : passage d'entrée (Day) et de sortie (ExitDate), montants, véhicule et personne rattachés
    /// </summary>
    public class GateLine : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_GateLine";
        private const string PrimaryKeyColumn = "PK_RGL";
        public const string PrimaryKeyWithTableName = "R_GateLine.PK_RGL";

        public static readonly string CodeEnrFullStr = GateLine.DatatableName + ".CodeEnr";
        public string CodeEnr
        {
            get { return _CodeEnr; }
            set { _CodeEnr = value; }
        }
        string _CodeEnr = EmptyValues.STRING;

        public static readonly string SubFleetFullStr = GateLine.DatatableName + ".SubFleet";
        public string SubFleet
        {
            get { return _SubFleet; }
            set { _SubFleet = value; }
        }
        string _SubFleet = EmptyValues.STRING;

        public static readonly string PANFullStr = GateLine.DatatableName + ".PAN";
        public string PAN
        {
            get { return _PAN; }
            set { _PAN = value; }
        }
        string _PAN = EmptyValues.STRING;

        public static readonly string DayFullStr = GateLine.DatatableName + ".Day";
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value; }
        }
        DateTime _Day = EmptyValues.DATETIME;

        public static readonly string ExitDateFullStr = GateLine.DatatableName + ".ExitDate";
        public DateTime ExitDate
        {
            get { return _ExitDate; }
            set { _ExitDate = value; }
        }
        DateTime _ExitDate = EmptyValues.DATETIME;

        public static readonly string CompanyFullStr = GateLine.DatatableName + ".Company";
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        string _Company = EmptyValues.STRING;

        public static readonly string EntryGateFullStr = GateLine.DatatableName + ".EntryGate";
        public int EntryGate
        {
            get { return _EntryGate; }
            set { _EntryGate = value; }
        }
        int _EntryGate = EmptyValues.INT32;

        public static readonly string EntryGateNameFullStr = GateLine.DatatableName + ".EntryGateName";
        public string EntryGateName
        {
            get { return _EntryGateName; }
            set { _EntryGateName = value; }
        }
        string _EntryGateName = EmptyValues.STRING;

        public static readonly string EntryHighwayFullStr = GateLine.DatatableName + ".EntryHighway";
        public string EntryHighway
        {
            get { return _EntryHighway; }
            set { _EntryHighway = value; }
        }
        string _EntryHighway = EmptyValues.STRING;

        public static readonly string EntryDistributorFullStr = GateLine.DatatableName + ".EntryDistributor";
        public int EntryDistributor
        {
            get { return _EntryDistributor; }
            set { _EntryDistributor = value; }
        }
        int _EntryDistributor = EmptyValues.INT32;

        public static readonly string ExitGateFullStr = GateLine.DatatableName + ".ExitGate";
        public int ExitGate
        {
            get { return _ExitGate; }
            set { _ExitGate = value; }
        }
        int _ExitGate = EmptyValues.INT32;

        public static readonly string ExitGateNameFullStr = GateLine.DatatableName + ".ExitGateName";
        public string ExitGateName
        {
            get { return _ExitGateName; }
            set { _ExitGateName = value; }
        }
        string _ExitGateName = EmptyValues.STRING;

        public static readonly string ExitHighwayFullStr = GateLine.DatatableName + ".ExitHighway";
        public string ExitHighway
        {
            get { return _ExitHighway; }
            set { _ExitHighway = value; }
        }
        string _ExitHighway = EmptyValues.STRING;

        public static readonly string ExitDistributorFullStr = GateLine.DatatableName + ".ExitDistributor";
        public int ExitDistributor
        {
            get { return _ExitDistributor; }
            set { _ExitDistributor = value; }
        }
        int _ExitDistributor = EmptyValues.INT32;

        public static readonly string OdometerValueFullStr = GateLine.DatatableName + ".OdometerValue";
        public int OdometerValue
        {
            get { return _OdometerValue; }
            set { _OdometerValue = value; }
        }
        int _OdometerValue = EmptyValues.INT32;

        public static readonly string ClassNumberFullStr = GateLine.DatatableName + ".ClassNumber";
        public int ClassNumber
        {
            get { return _ClassNumber; }
            set { _ClassNumber = value; }
        }
        int _ClassNumber = EmptyValues.INT32;

        public static readonly string VRNFullStr = GateLine.DatatableName + ".VRN";
        public string VRN
        {
            get { return _VRN; }
            set { _VRN = value; }
        }
        string _VRN = EmptyValues.STRING;

        public static readonly string ServiceFullStr = GateLine.DatatableName + ".Service";
        public string Service
        {
            get { return _Service; }
            set { _Service = value; }
        }
        string _Service = EmptyValues.STRING;

        public static readonly string QuantityFullStr = GateLine.DatatableName + ".Quantity";
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        double _Quantity = EmptyValues.DOUBLE;

        public static readonly string VATRateFullStr = GateLine.DatatableName + ".VATRate";
        public double VATRate
        {
            get { return _VATRate; }
            set { _VATRate = value; }
        }
        double _VATRate = EmptyValues.DOUBLE;

        public static readonly string DutyFreeAmountFullStr = GateLine.DatatableName + ".DutyFreeAmount";
        public double DutyFreeAmount
        {
            get { return _DutyFreeAmount; }
            set { _DutyFreeAmount = value; }
        }
        double _DutyFreeAmount = EmptyValues.DOUBLE;

        public static readonly string VATAmountFullStr = GateLine.DatatableName + ".VATAmount";
        public double VATAmount
        {
            get { return _VATAmount; }
            set { _VATAmount = value; }
        }
        double _VATAmount = EmptyValues.DOUBLE;

        public static readonly string AmountFullStr = GateLine.DatatableName + ".Amount";
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        double _Amount = EmptyValues.DOUBLE;

        public static readonly string TypeFullStr = GateLine.DatatableName + ".Type";
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        string _Type = EmptyValues.STRING;

        public static readonly string BadgeNumberFullStr = GateLine.DatatableName + ".BadgeNumber";
        public string BadgeNumber
        {
            get { return _BadgeNumber; }
            set { _BadgeNumber = value; }
        }
        string _BadgeNumber = EmptyValues.STRING;

        public static readonly string BadgeTypeFullStr = GateLine.DatatableName + ".BadgeType";
        public string BadgeType
        {
            get { return _BadgeType; }
            set { _BadgeType = value; }
        }
        string _BadgeType = EmptyValues.STRING;

        public static readonly string CountryFullStr = GateLine.DatatableName + ".Country";
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        string _Country = EmptyValues.STRING;

        public static readonly string CurrencyFullStr = GateLine.DatatableName + ".Currency";
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        string _Currency = EmptyValues.STRING;

        public static readonly string PerformedKilometerFullStr = GateLine.DatatableName + ".PerformedKilometer";
        public int PerformedKilometer
        {
            get { return _PerformedKilometer; }
            set { _PerformedKilometer = value; }
        }
        int _PerformedKilometer = EmptyValues.INT32;

        public static readonly string PersonIdentityFullStr = GateLine.DatatableName + ".PersonIdentity";
        public string PersonIdentity
        {
            get { return _PersonIdentity; }
            set { _PersonIdentity = value; }
        }
        string _PersonIdentity = EmptyValues.STRING;

        public static readonly string DriverCardFullStr = GateLine.DatatableName + ".DriverCard";
        public int DriverCard
        {
            get { return _DriverCard; }
            set { _DriverCard = value; }
        }
        int _DriverCard = EmptyValues.INT32;

        public static readonly string VehicleCardFullStr = GateLine.DatatableName + ".VehicleCard";
        public int VehicleCard
        {
            get { return _VehicleCard; }
            set { _VehicleCard = value; }
        }
        int _VehicleCard = EmptyValues.INT32;

        public static readonly string ID_VehicleFullStr = GateLine.DatatableName + ".ID_Vehicle";
        public string ID_Vehicle
        {
            get { return _ID_Vehicle; }
            set { _ID_Vehicle = value; }
        }
        string _ID_Vehicle = EmptyValues.STRING;

        public static readonly string ID_F_PersonFullStr = GateLine.DatatableName + ".ID_F_Person";
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }
        string _ID_F_Person = EmptyValues.STRING;

        public static readonly string ID_F_EnterpriseFullStr = GateLine.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        /// <summary>
        /// Référence kilométrique du véhicule chez l'émetteur de la ligne (VehicleParc.IDDrivenKm)
        /// </summary>
        public static readonly string IDDrivenKmFullStr = GateLine.DatatableName + ".IDDrivenKm";
        public int IDDrivenKm
        {
            get { return _IDDrivenKm; }
            set { _IDDrivenKm = value; }
        }
        int _IDDrivenKm = EmptyValues.INT32;

        /// <summary>
        /// Porte d'entrée (P_Gate) de la ligne
        /// </summary>
        public static readonly string ID_P_GATE_ENTRYFullStr = GateLine.DatatableName + ".ID_P_GATE_ENTRY";
        public string ID_P_GATE_ENTRY
        {
            get { return _ID_P_GATE_ENTRY; }
            set { _ID_P_GATE_ENTRY = value; }
        }
        string _ID_P_GATE_ENTRY = EmptyValues.STRING;

        /// <summary>
        /// Porte de sortie (P_Gate) de la ligne
        /// </summary>
        public static readonly string ID_P_GATE_EXITFullStr = GateLine.DatatableName + ".ID_P_GATE_EXIT";
        public string ID_P_GATE_EXIT
        {
            get { return _ID_P_GATE_EXIT; }
            set { _ID_P_GATE_EXIT = value; }
        }
        string _ID_P_GATE_EXIT = EmptyValues.STRING;

        public static readonly string SourceFullStr = GateLine.DatatableName + ".Source";
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }
        string _Source = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = GateLine.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeEnrFullStr,
                                                                         SubFleetFullStr,
                                                                         PANFullStr,
                                                                         DayFullStr,
                                                                         ExitDateFullStr,
                                                                         CompanyFullStr,
                                                                         EntryGateFullStr,
                                                                         EntryGateNameFullStr,
                                                                         EntryHighwayFullStr,
                                                                         EntryDistributorFullStr,
                                                                         ExitGateFullStr,
                                                                         ExitGateNameFullStr,
                                                                         ExitHighwayFullStr,
                                                                         ExitDistributorFullStr,
                                                                         OdometerValueFullStr,
                                                                         ClassNumberFullStr,
                                                                         VRNFullStr,
                                                                         ServiceFullStr,
                                                                         QuantityFullStr,
                                                                         VATRateFullStr,
                                                                         DutyFreeAmountFullStr,
                                                                         VATAmountFullStr,
                                                                         AmountFullStr,
                                                                         TypeFullStr,
                                                                         BadgeNumberFullStr,
                                                                         BadgeTypeFullStr,
                                                                         CountryFullStr,
                                                                         CurrencyFullStr,
                                                                         PerformedKilometerFullStr,
                                                                         PersonIdentityFullStr,
                                                                         DriverCardFullStr,
                                                                         VehicleCardFullStr,
                                                                         ID_VehicleFullStr,
                                                                         ID_F_PersonFullStr,
                                                                         ID_F_EnterpriseFullStr,
                                                                         IDDrivenKmFullStr,
                                                                         ID_P_GATE_ENTRYFullStr,
                                                                         ID_P_GATE_EXITFullStr,
                                                                         SourceFullStr,
                                                                         AuditTimeStampFullStr};

        public static readonly string CodeEnrTsl = "CodeEnr";
        public static readonly string SubFleetTsl = "SubFleet";
        public static readonly string PANTsl = "PAN";
        public static readonly string DayTsl = "Day";
        public static readonly string ExitDateTsl = "ExitDate";
        public static readonly string CompanyTsl = "Company";
        public static readonly string EntryGateTsl = "EntryGate";
        public static readonly string EntryGateNameTsl = "EntryGateName";
        public static readonly string EntryHighwayTsl = "EntryHighway";
        public static readonly string EntryDistributorTsl = "EntryDistributor";
        public static readonly string ExitGateTsl = "ExitGate";
        public static readonly string ExitGateNameTsl = "ExitGateName";
        public static readonly string ExitHighwayTsl = "ExitHighway";
        public static readonly string ExitDistributorTsl = "ExitDistributor";
        public static readonly string OdometerValueTsl = "OdometerValue";
        public static readonly string ClassNumberTsl = "ClassNumber";
        public static readonly string VRNTsl = "VRN";
        public static readonly string ServiceTsl = "Service";
        public static readonly string QuantityTsl = "Quantity";
        public static readonly string VATRateTsl = "VATRate";
        public static readonly string DutyFreeAmountTsl = "DutyFreeAmount";
        public static readonly string VATAmountTsl = "VATAmount";
        public static readonly string AmountTsl = "Amount";
        public static readonly string TypeTsl = "Type";
        public static readonly string BadgeNumberTsl = "BadgeNumber";
        public static readonly string BadgeTypeTsl = "BadgeType";
        public static readonly string CountryTsl = "Country";
        public static readonly string CurrencyTsl = "Currency";
        public static readonly string PerformedKilometerTsl = "PerformedKilometer";
        public static readonly string PersonIdentityTsl = "PersonIdentity";
        public static readonly string DriverCardTsl = "DriverCard";
        public static readonly string VehicleCardTsl = "VehicleCard";
        public static readonly string ID_VehicleTsl = "ID_Vehicle";
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string IDDrivenKmTsl = "IDDrivenKm";
        public static readonly string ID_P_GATE_ENTRYTsl = "ID_P_GATE_ENTRY";
        public static readonly string ID_P_GATE_EXITTsl = "ID_P_GATE_EXIT";
        public static readonly string SourceTsl = "Source";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeEnrTsl,
                                                                    SubFleetTsl,
                                                                    PANTsl,
                                                                    DayTsl,
                                                                    ExitDateTsl,
                                                                    CompanyTsl,
                                                                    EntryGateTsl,
                                                                    EntryGateNameTsl,
                                                                    EntryHighwayTsl,
                                                                    EntryDistributorTsl,
                                                                    ExitGateTsl,
                                                                    ExitGateNameTsl,
                                                                    ExitHighwayTsl,
                                                                    ExitDistributorTsl,
                                                                    OdometerValueTsl,
                                                                    ClassNumberTsl,
                                                                    VRNTsl,
                                                                    ServiceTsl,
                                                                    QuantityTsl,
                                                                    VATRateTsl,
                                                                    DutyFreeAmountTsl,
                                                                    VATAmountTsl,
                                                                    AmountTsl,
                                                                    TypeTsl,
                                                                    BadgeNumberTsl,
                                                                    BadgeTypeTsl,
                                                                    CountryTsl,
                                                                    CurrencyTsl,
                                                                    PerformedKilometerTsl,
                                                                    PersonIdentityTsl,
                                                                    DriverCardTsl,
                                                                    VehicleCardTsl,
                                                                    ID_VehicleTsl,
                                                                    ID_F_PersonTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    IDDrivenKmTsl,
                                                                    ID_P_GATE_ENTRYTsl,
                                                                    ID_P_GATE_EXITTsl,
                                                                    SourceTsl,
                                                                    AuditTimeStampTsl};

        public GateLine():base()
        {
         InitGateLine();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitGateLine()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeEnrTsl,
                                                  SubFleetTsl,
                                                  PANTsl,
                                                  DayTsl,
                                                  ExitDateTsl,
                                                  CompanyTsl,
                                                  EntryGateTsl,
                                                  EntryGateNameTsl,
                                                  EntryHighwayTsl,
                                                  EntryDistributorTsl,
                                                  ExitGateTsl,
                                                  ExitGateNameTsl,
                                                  ExitHighwayTsl,
                                                  ExitDistributorTsl,
                                                  OdometerValueTsl,
                                                  ClassNumberTsl,
                                                  VRNTsl,
                                                  ServiceTsl,
                                                  QuantityTsl,
                                                  VATRateTsl,
                                                  DutyFreeAmountTsl,
                                                  VATAmountTsl,
                                                  AmountTsl,
                                                  TypeTsl,
                                                  BadgeNumberTsl,
                                                  BadgeTypeTsl,
                                                  CountryTsl,
                                                  CurrencyTsl,
                                                  PerformedKilometerTsl,
                                                  PersonIdentityTsl,
                                                  DriverCardTsl,
                                                  VehicleCardTsl,
                                                  ID_VehicleTsl,
                                                  ID_F_PersonTsl,
                                                  ID_F_EnterpriseTsl,
                                                  IDDrivenKmTsl,
                                                  ID_P_GATE_ENTRYTsl,
                                                  ID_P_GATE_EXITTsl,
                                                  SourceTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
