using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Entretien ou réparation d'un matériel (table R_Maintenance, clé PK_PM) : échéance, statuts, coûts, tiers, facture et ordre de réparation
    /// </summary>
    public class Maintenance : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_Maintenance";
        private const string PrimaryKeyColumn = "PK_PM";
        public const string PrimaryKeyWithTableName = "R_Maintenance.PK_PM";

        public static readonly string ID_MaterialFullStr = Maintenance.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string ID_RepairOrderFullStr = Maintenance.DatatableName + ".ID_RepairOrder";
        public string ID_RepairOrder
        {
            get { return _ID_RepairOrder; }
            set { _ID_RepairOrder = value; }
        }
        string _ID_RepairOrder = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = Maintenance.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string IdentifiantParcFullStr = Maintenance.DatatableName + ".IdentifiantParc";
        public string IdentifiantParc
        {
            get { return _IdentifiantParc; }
            set { _IdentifiantParc = value; }
        }
        string _IdentifiantParc = EmptyValues.STRING;

        public static readonly string ExpiryDateFullStr = Maintenance.DatatableName + ".ExpiryDate";
        public DateTime ExpiryDate
        {
            get { return _ExpiryDate; }
            set { _ExpiryDate = value; }
        }
        DateTime _ExpiryDate = EmptyValues.DATETIME;

        public static readonly string ID_OperationStatusFullStr = Maintenance.DatatableName + ".ID_OperationStatus";
        public string ID_OperationStatus
        {
            get { return _ID_OperationStatus; }
            set { _ID_OperationStatus = value; }
        }
        string _ID_OperationStatus = EmptyValues.STRING;

        public static readonly string ID_AdministrativeStatusFullStr = Maintenance.DatatableName + ".ID_AdministrativeStatus";
        public string ID_AdministrativeStatus
        {
            get { return _ID_AdministrativeStatus; }
            set { _ID_AdministrativeStatus = value; }
        }
        string _ID_AdministrativeStatus = EmptyValues.STRING;

        public static readonly string ExpectedCostFullStr = Maintenance.DatatableName + ".ExpectedCost";
        public double ExpectedCost
        {
            get { return _ExpectedCost; }
            set { _ExpectedCost = value; }
        }
        double _ExpectedCost = EmptyValues.DOUBLE;

        public static readonly string RealCostFullStr = Maintenance.DatatableName + ".RealCost";
        public double RealCost
        {
            get { return _RealCost; }
            set { _RealCost = value; }
        }
        double _RealCost = EmptyValues.DOUBLE;

        public static readonly string MaintenanceTypeFullStr = Maintenance.DatatableName + ".MaintenanceType";
        public byte MaintenanceType
        {
            get { return _MaintenanceType; }
            set { _MaintenanceType = value; }
        }
        byte _MaintenanceType = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = Maintenance.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ExpiryKmFullStr = Maintenance.DatatableName + ".ExpiryKm";
        public int ExpiryKm
        {
            get { return _ExpiryKm; }
            set { _ExpiryKm = value; }
        }
        int _ExpiryKm = EmptyValues.INT32;

        public static readonly string IsWarrantyFullStr = Maintenance.DatatableName + ".IsWarranty";
        public bool IsWarranty
        {
            get { return _IsWarranty; }
            set { _IsWarranty = value; }
        }
        bool _IsWarranty = false;

        public static readonly string ID_ThirdFullStr = Maintenance.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string ID_TriggerAlertFullStr = Maintenance.DatatableName + ".ID_TriggerAlert";
        public string ID_TriggerAlert
        {
            get { return _ID_TriggerAlert; }
            set { _ID_TriggerAlert = value; }
        }
        string _ID_TriggerAlert = EmptyValues.STRING;

        public static readonly string IsCheckedFullStr = Maintenance.DatatableName + ".IsChecked";
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; }
        }
        bool _IsChecked = false;

        public static readonly string ID_InvoiceFullStr = Maintenance.DatatableName + ".ID_Invoice";
        public string ID_Invoice
        {
            get { return _ID_Invoice; }
            set { _ID_Invoice = value; }
        }
        string _ID_Invoice = EmptyValues.STRING;

        public static readonly string RequestNoteFullStr = Maintenance.DatatableName + ".RequestNote";
        public string RequestNote
        {
            get { return _RequestNote; }
            set { _RequestNote = value; }
        }
        string _RequestNote = EmptyValues.STRING;

        public static readonly string ID_MechanicianFullStr = Maintenance.DatatableName + ".ID_Mechanician";
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }
        string _ID_Mechanician = EmptyValues.STRING;

        public static readonly string WorkshopStatusFullStr = Maintenance.DatatableName + ".WorkshopStatus";
        public byte WorkshopStatus
        {
            get { return _WorkshopStatus; }
            set { _WorkshopStatus = value; }
        }
        byte _WorkshopStatus = EmptyValues.BYTE;

        public static readonly string CommentsFullStr = Maintenance.DatatableName + ".Comments";
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }
        string _Comments = EmptyValues.STRING;

        public static readonly string IsExecutedFullStr = Maintenance.DatatableName + ".IsExecuted";
        public bool IsExecuted
        {
            get { return _IsExecuted; }
            set { _IsExecuted = value; }
        }
        bool _IsExecuted = false;

        public static readonly string DurationFullStr = Maintenance.DatatableName + ".Duration";
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        int _Duration = EmptyValues.INT32;

        public static readonly string DurationRealFullStr = Maintenance.DatatableName + ".DurationReal";
        public int DurationReal
        {
            get { return _DurationReal; }
            set { _DurationReal = value; }
        }
        int _DurationReal = EmptyValues.INT32;

        public static readonly string ExpiryDateEndFullStr = Maintenance.DatatableName + ".ExpiryDateEnd";
        public DateTime ExpiryDateEnd
        {
            get { return _ExpiryDateEnd; }
            set { _ExpiryDateEnd = value; }
        }
        DateTime _ExpiryDateEnd = EmptyValues.DATETIME;

        public static readonly string ReferenceFullStr = Maintenance.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string DurationPersonFullStr = Maintenance.DatatableName + ".DurationPerson";
        public int DurationPerson
        {
            get { return _DurationPerson; }
            set { _DurationPerson = value; }
        }
        int _DurationPerson = EmptyValues.INT32;

        public static readonly string IsRealDurationManualFullStr = Maintenance.DatatableName + ".IsRealDurationManual";
        public bool IsRealDurationManual
        {
            get { return _IsRealDurationManual; }
            set { _IsRealDurationManual = value; }
        }
        bool _IsRealDurationManual = false;

        public static readonly string ID_PersonFullStr = Maintenance.DatatableName + ".ID_Person";
        public string ID_Person
        {
            get { return _ID_Person; }
            set { _ID_Person = value; }
        }
        string _ID_Person = EmptyValues.STRING;

        public static readonly string IsRealCostManualFullStr = Maintenance.DatatableName + ".IsRealCostManual";
        public bool IsRealCostManual
        {
            get { return _IsRealCostManual; }
            set { _IsRealCostManual = value; }
        }
        bool _IsRealCostManual = false;

        public static readonly string ID_F_EnterpriseFullStr = Maintenance.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        public static readonly string UsingHourFullStr = Maintenance.DatatableName + ".UsingHour";
        public int UsingHour
        {
            get { return _UsingHour; }
            set { _UsingHour = value; }
        }
        int _UsingHour = EmptyValues.INT32;

        public static readonly string ORTypeFullStr = Maintenance.DatatableName + ".ORType";
        public string ORType
        {
            get { return _ORType; }
            set { _ORType = value; }
        }
        string _ORType = EmptyValues.STRING;

        public static readonly string ID_ThirdAddressFullStr = Maintenance.DatatableName + ".ID_ThirdAddress";
        public string ID_ThirdAddress
        {
            get { return _ID_ThirdAddress; }
            set { _ID_ThirdAddress = value; }
        }
        string _ID_ThirdAddress = EmptyValues.STRING;

        public static readonly string DurationRealInternalFullStr = Maintenance.DatatableName + ".DurationRealInternal";
        public int DurationRealInternal
        {
            get { return _DurationRealInternal; }
            set { _DurationRealInternal = value; }
        }
        int _DurationRealInternal = EmptyValues.INT32;

        public static readonly string IsRealDurationInternalManualFullStr = Maintenance.DatatableName + ".IsRealDurationInternalManual";
        public bool IsRealDurationInternalManual
        {
            get { return _IsRealDurationInternalManual; }
            set { _IsRealDurationInternalManual = value; }
        }
        bool _IsRealDurationInternalManual = false;

        public static readonly string RealCostInternalFullStr = Maintenance.DatatableName + ".RealCostInternal";
        public double RealCostInternal
        {
            get { return _RealCostInternal; }
            set { _RealCostInternal = value; }
        }
        double _RealCostInternal = EmptyValues.DOUBLE;

        public static readonly string IsRealCostInternalManualFullStr = Maintenance.DatatableName + ".IsRealCostInternalManual";
        public bool IsRealCostInternalManual
        {
            get { return _IsRealCostInternalManual; }
            set { _IsRealCostInternalManual = value; }
        }
        bool _IsRealCostInternalManual = false;

        public static readonly string BillNumberFullStr = Maintenance.DatatableName + ".BillNumber";
        public string BillNumber
        {
            get { return _BillNumber; }
            set { _BillNumber = value; }
        }
        string _BillNumber = EmptyValues.STRING;

        public static readonly string BillDateFullStr = Maintenance.DatatableName + ".BillDate";
        public DateTime BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }
        DateTime _BillDate = EmptyValues.DATETIME;

        public static readonly string ID_ThirdAddressBillingFullStr = Maintenance.DatatableName + ".ID_ThirdAddressBilling";
        public string ID_ThirdAddressBilling
        {
            get { return _ID_ThirdAddressBilling; }
            set { _ID_ThirdAddressBilling = value; }
        }
        string _ID_ThirdAddressBilling = EmptyValues.STRING;

        public static readonly string ID_PVAT1FullStr = Maintenance.DatatableName + ".ID_PVAT1";
        public string ID_PVAT1
        {
            get { return _ID_PVAT1; }
            set { _ID_PVAT1 = value; }
        }
        string _ID_PVAT1 = EmptyValues.STRING;

        public static readonly string ID_PVAT2FullStr = Maintenance.DatatableName + ".ID_PVAT2";
        public string ID_PVAT2
        {
            get { return _ID_PVAT2; }
            set { _ID_PVAT2 = value; }
        }
        string _ID_PVAT2 = EmptyValues.STRING;

        public static readonly string ID_PVAT3FullStr = Maintenance.DatatableName + ".ID_PVAT3";
        public string ID_PVAT3
        {
            get { return _ID_PVAT3; }
            set { _ID_PVAT3 = value; }
        }
        string _ID_PVAT3 = EmptyValues.STRING;

        public static readonly string AmountHT_VAT1FullStr = Maintenance.DatatableName + ".AmountHT_VAT1";
        public double AmountHT_VAT1
        {
            get { return _AmountHT_VAT1; }
            set { _AmountHT_VAT1 = value; }
        }
        double _AmountHT_VAT1 = EmptyValues.DOUBLE;

        public static readonly string AmountHT_VAT2FullStr = Maintenance.DatatableName + ".AmountHT_VAT2";
        public double AmountHT_VAT2
        {
            get { return _AmountHT_VAT2; }
            set { _AmountHT_VAT2 = value; }
        }
        double _AmountHT_VAT2 = EmptyValues.DOUBLE;

        public static readonly string AmountHT_VAT3FullStr = Maintenance.DatatableName + ".AmountHT_VAT3";
        public double AmountHT_VAT3
        {
            get { return _AmountHT_VAT3; }
            set { _AmountHT_VAT3 = value; }
        }
        double _AmountHT_VAT3 = EmptyValues.DOUBLE;

        public static readonly string VATRate1FullStr = Maintenance.DatatableName + ".VATRate1";
        public double VATRate1
        {
            get { return _VATRate1; }
            set { _VATRate1 = value; }
        }
        double _VATRate1 = EmptyValues.DOUBLE;

        public static readonly string VATRate2FullStr = Maintenance.DatatableName + ".VATRate2";
        public double VATRate2
        {
            get { return _VATRate2; }
            set { _VATRate2 = value; }
        }
        double _VATRate2 = EmptyValues.DOUBLE;

        public static readonly string VATRate3FullStr = Maintenance.DatatableName + ".VATRate3";
        public double VATRate3
        {
            get { return _VATRate3; }
            set { _VATRate3 = value; }
        }
        double _VATRate3 = EmptyValues.DOUBLE;

        public static readonly string AmountTTC_VAT1FullStr = Maintenance.DatatableName + ".AmountTTC_VAT1";
        public double AmountTTC_VAT1
        {
            get { return _AmountTTC_VAT1; }
            set { _AmountTTC_VAT1 = value; }
        }
        double _AmountTTC_VAT1 = EmptyValues.DOUBLE;

        public static readonly string AmountTTC_VAT2FullStr = Maintenance.DatatableName + ".AmountTTC_VAT2";
        public double AmountTTC_VAT2
        {
            get { return _AmountTTC_VAT2; }
            set { _AmountTTC_VAT2 = value; }
        }
        double _AmountTTC_VAT2 = EmptyValues.DOUBLE;

        public static readonly string AmountTTC_VAT3FullStr = Maintenance.DatatableName + ".AmountTTC_VAT3";
        public double AmountTTC_VAT3
        {
            get { return _AmountTTC_VAT3; }
            set { _AmountTTC_VAT3 = value; }
        }
        double _AmountTTC_VAT3 = EmptyValues.DOUBLE;

        public static readonly string RealCostTTCFullStr = Maintenance.DatatableName + ".RealCostTTC";
        public double RealCostTTC
        {
            get { return _RealCostTTC; }
            set { _RealCostTTC = value; }
        }
        double _RealCostTTC = EmptyValues.DOUBLE;

        public static readonly string ID_F_EnterpriseEstimateFullStr = Maintenance.DatatableName + ".ID_F_EnterpriseEstimate";
        public string ID_F_EnterpriseEstimate
        {
            get { return _ID_F_EnterpriseEstimate; }
            set { _ID_F_EnterpriseEstimate = value; }
        }
        string _ID_F_EnterpriseEstimate = EmptyValues.STRING;

        public static readonly string ID_F_AddressEnterpriseEstimateFullStr = Maintenance.DatatableName + ".ID_F_AddressEnterpriseEstimate";
        public string ID_F_AddressEnterpriseEstimate
        {
            get { return _ID_F_AddressEnterpriseEstimate; }
            set { _ID_F_AddressEnterpriseEstimate = value; }
        }
        string _ID_F_AddressEnterpriseEstimate = EmptyValues.STRING;

        public static readonly string BusinessResponsibleNameFullStr = Maintenance.DatatableName + ".BusinessResponsibleName";
        public string BusinessResponsibleName
        {
            get { return _BusinessResponsibleName; }
            set { _BusinessResponsibleName = value; }
        }
        string _BusinessResponsibleName = EmptyValues.STRING;

        public static readonly string BusinessResponsiblePhoneFullStr = Maintenance.DatatableName + ".BusinessResponsiblePhone";
        public string BusinessResponsiblePhone
        {
            get { return _BusinessResponsiblePhone; }
            set { _BusinessResponsiblePhone = value; }
        }
        string _BusinessResponsiblePhone = EmptyValues.STRING;

        public static readonly string ID_F_StoreFullStr = Maintenance.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store; }
            set { _ID_F_Store = value; }
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly string IsExternalFullStr = Maintenance.DatatableName + ".IsExternal";
        public bool IsExternal
        {
            get { return _IsExternal; }
            set { _IsExternal = value; }
        }
        bool _IsExternal = false;

        public static readonly string ID_F_BillFullStr = Maintenance.DatatableName + ".ID_F_Bill";
        public string ID_F_Bill
        {
            get { return _ID_F_Bill; }
            set { _ID_F_Bill = value; }
        }
        string _ID_F_Bill = EmptyValues.STRING;

        public static readonly string DateClosingFullStr = Maintenance.DatatableName + ".DateClosing";
        public DateTime DateClosing
        {
            get { return _DateClosing; }
            set { _DateClosing = value; }
        }
        DateTime _DateClosing = EmptyValues.DATETIME;

        public static readonly string IsClosedFullStr = Maintenance.DatatableName + ".IsClosed";
        public bool IsClosed
        {
            get { return _IsClosed; }
            set { _IsClosed = value; }
        }
        bool _IsClosed = false;

        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string ID_RepairOrderTsl = "ID_RepairOrder";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string IdentifiantParcTsl = "IdentifiantParc";
        public static readonly string ExpiryDateTsl = "ExpiryDate";
        public static readonly string ID_OperationStatusTsl = "ID_OperationStatus";
        public static readonly string ID_AdministrativeStatusTsl = "ID_AdministrativeStatus";
        public static readonly string ExpectedCostTsl = "ExpectedCost";
        public static readonly string RealCostTsl = "RealCost";
        public static readonly string MaintenanceTypeTsl = "MaintenanceType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ExpiryKmTsl = "ExpiryKm";
        public static readonly string IsWarrantyTsl = "IsWarranty";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_TriggerAlertTsl = "ID_TriggerAlert";
        public static readonly string IsCheckedTsl = "IsChecked";
        public static readonly string ID_InvoiceTsl = "ID_Invoice";
        public static readonly string RequestNoteTsl = "RequestNote";
        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        public static readonly string WorkshopStatusTsl = "WorkshopStatus";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string IsExecutedTsl = "IsExecuted";
        public static readonly string DurationTsl = "Duration";
        public static readonly string DurationRealTsl = "DurationReal";
        public static readonly string ExpiryDateEndTsl = "ExpiryDateEnd";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string DurationPersonTsl = "DurationPerson";
        public static readonly string IsRealDurationManualTsl = "IsRealDurationManual";
        public static readonly string ID_PersonTsl = "ID_Person";
        public static readonly string IsRealCostManualTsl = "IsRealCostManual";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string UsingHourTsl = "UsingHour";
        public static readonly string ORTypeTsl = "ORType";
        public static readonly string ID_ThirdAddressTsl = "ID_ThirdAddress";
        public static readonly string DurationRealInternalTsl = "DurationRealInternal";
        public static readonly string IsRealDurationInternalManualTsl = "IsRealDurationInternalManual";
        public static readonly string RealCostInternalTsl = "RealCostInternal";
        public static readonly string IsRealCostInternalManualTsl = "IsRealCostInternalManual";
        public static readonly string BillNumberTsl = "BillNumber";
        public static readonly string BillDateTsl = "BillDate";
        public static readonly string ID_ThirdAddressBillingTsl = "ID_ThirdAddressBilling";
        public static readonly string ID_PVAT1Tsl = "ID_PVAT1";
        public static readonly string ID_PVAT2Tsl = "ID_PVAT2";
        public static readonly string ID_PVAT3Tsl = "ID_PVAT3";
        public static readonly string AmountHT_VAT1Tsl = "AmountHT_VAT1";
        public static readonly string AmountHT_VAT2Tsl = "AmountHT_VAT2";
        public static readonly string AmountHT_VAT3Tsl = "AmountHT_VAT3";
        public static readonly string VATRate1Tsl = "VATRate1";
        public static readonly string VATRate2Tsl = "VATRate2";
        public static readonly string VATRate3Tsl = "VATRate3";
        public static readonly string AmountTTC_VAT1Tsl = "AmountTTC_VAT1";
        public static readonly string AmountTTC_VAT2Tsl = "AmountTTC_VAT2";
        public static readonly string AmountTTC_VAT3Tsl = "AmountTTC_VAT3";
        public static readonly string RealCostTTCTsl = "RealCostTTC";
        public static readonly string ID_F_EnterpriseEstimateTsl = "ID_F_EnterpriseEstimate";
        public static readonly string ID_F_AddressEnterpriseEstimateTsl = "ID_F_AddressEnterpriseEstimate";
        public static readonly string BusinessResponsibleNameTsl = "BusinessResponsibleName";
        public static readonly string BusinessResponsiblePhoneTsl = "BusinessResponsiblePhone";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly string IsExternalTsl = "IsExternal";
        public static readonly string ID_F_BillTsl = "ID_F_Bill";
        public static readonly string DateClosingTsl = "DateClosing";
        public static readonly string IsClosedTsl = "IsClosed";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_MaterialFullStr,
                                                                    ID_RepairOrderFullStr,
                                                                    MaterialModelFullStr,
                                                                    IdentifiantParcFullStr,
                                                                    ExpiryDateFullStr,
                                                                    ID_OperationStatusFullStr,
                                                                    ID_AdministrativeStatusFullStr,
                                                                    ExpectedCostFullStr,
                                                                    RealCostFullStr,
                                                                    MaintenanceTypeFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    ExpiryKmFullStr,
                                                                    IsWarrantyFullStr,
                                                                    ID_ThirdFullStr,
                                                                    ID_TriggerAlertFullStr,
                                                                    IsCheckedFullStr,
                                                                    ID_InvoiceFullStr,
                                                                    RequestNoteFullStr,
                                                                    ID_MechanicianFullStr,
                                                                    WorkshopStatusFullStr,
                                                                    CommentsFullStr,
                                                                    IsExecutedFullStr,
                                                                    DurationFullStr,
                                                                    DurationRealFullStr,
                                                                    ExpiryDateEndFullStr,
                                                                    ReferenceFullStr,
                                                                    DurationPersonFullStr,
                                                                    IsRealDurationManualFullStr,
                                                                    ID_PersonFullStr,
                                                                    IsRealCostManualFullStr,
                                                                    ID_F_EnterpriseFullStr,
                                                                    UsingHourFullStr,
                                                                    ORTypeFullStr,
                                                                    ID_ThirdAddressFullStr,
                                                                    DurationRealInternalFullStr,
                                                                    IsRealDurationInternalManualFullStr,
                                                                    RealCostInternalFullStr,
                                                                    IsRealCostInternalManualFullStr,
                                                                    BillNumberFullStr,
                                                                    BillDateFullStr,
                                                                    ID_ThirdAddressBillingFullStr,
                                                                    ID_PVAT1FullStr,
                                                                    ID_PVAT2FullStr,
                                                                    ID_PVAT3FullStr,
                                                                    AmountHT_VAT1FullStr,
                                                                    AmountHT_VAT2FullStr,
                                                                    AmountHT_VAT3FullStr,
                                                                    VATRate1FullStr,
                                                                    VATRate2FullStr,
                                                                    VATRate3FullStr,
                                                                    AmountTTC_VAT1FullStr,
                                                                    AmountTTC_VAT2FullStr,
                                                                    AmountTTC_VAT3FullStr,
                                                                    RealCostTTCFullStr,
                                                                    ID_F_EnterpriseEstimateFullStr,
                                                                    ID_F_AddressEnterpriseEstimateFullStr,
                                                                    BusinessResponsibleNameFullStr,
                                                                    BusinessResponsiblePhoneFullStr,
                                                                    ID_F_StoreFullStr,
                                                                    IsExternalFullStr,
                                                                    ID_F_BillFullStr,
                                                                    DateClosingFullStr,
                                                                    IsClosedFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_MaterialTsl,
                                                                    ID_RepairOrderTsl,
                                                                    MaterialModelTsl,
                                                                    IdentifiantParcTsl,
                                                                    ExpiryDateTsl,
                                                                    ID_OperationStatusTsl,
                                                                    ID_AdministrativeStatusTsl,
                                                                    ExpectedCostTsl,
                                                                    RealCostTsl,
                                                                    MaintenanceTypeTsl,
                                                                    AuditTimeStampTsl,
                                                                    ExpiryKmTsl,
                                                                    IsWarrantyTsl,
                                                                    ID_ThirdTsl,
                                                                    ID_TriggerAlertTsl,
                                                                    IsCheckedTsl,
                                                                    ID_InvoiceTsl,
                                                                    RequestNoteTsl,
                                                                    ID_MechanicianTsl,
                                                                    WorkshopStatusTsl,
                                                                    CommentsTsl,
                                                                    IsExecutedTsl,
                                                                    DurationTsl,
                                                                    DurationRealTsl,
                                                                    ExpiryDateEndTsl,
                                                                    ReferenceTsl,
                                                                    DurationPersonTsl,
                                                                    IsRealDurationManualTsl,
                                                                    ID_PersonTsl,
                                                                    IsRealCostManualTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    UsingHourTsl,
                                                                    ORTypeTsl,
                                                                    ID_ThirdAddressTsl,
                                                                    DurationRealInternalTsl,
                                                                    IsRealDurationInternalManualTsl,
                                                                    RealCostInternalTsl,
                                                                    IsRealCostInternalManualTsl,
                                                                    BillNumberTsl,
                                                                    BillDateTsl,
                                                                    ID_ThirdAddressBillingTsl,
                                                                    ID_PVAT1Tsl,
                                                                    ID_PVAT2Tsl,
                                                                    ID_PVAT3Tsl,
                                                                    AmountHT_VAT1Tsl,
                                                                    AmountHT_VAT2Tsl,
                                                                    AmountHT_VAT3Tsl,
                                                                    VATRate1Tsl,
                                                                    VATRate2Tsl,
                                                                    VATRate3Tsl,
                                                                    AmountTTC_VAT1Tsl,
                                                                    AmountTTC_VAT2Tsl,
                                                                    AmountTTC_VAT3Tsl,
                                                                    RealCostTTCTsl,
                                                                    ID_F_EnterpriseEstimateTsl,
                                                                    ID_F_AddressEnterpriseEstimateTsl,
                                                                    BusinessResponsibleNameTsl,
                                                                    BusinessResponsiblePhoneTsl,
                                                                    ID_F_StoreTsl,
                                                                    IsExternalTsl,
                                                                    ID_F_BillTsl,
                                                                    DateClosingTsl,
                                                                    IsClosedTsl};

        /// <summary>
        /// Code du statut administratif de l'entretien, lu dans la table P_AdministrativeStatus jointe
        /// sur ID_AdministrativeStatus (codes 1 à 5 de ParcAdministrativeStatus.AS).
        /// </summary>
        public static readonly string AdministrativeStatus_IdentifierPpt = ParcAdministrativeStatus.CodeFullStr;

        /// <summary>
        /// Contrôle des champs avant enregistrement : les coûts et durées négatifs sont ramenés à 0.
        /// Une liste nulle ou vide et les éléments nuls sont ignorés.
        /// </summary>
        public static void ControlFields(List<Maintenance> listMaintenance)
        {
            if (listMaintenance != null && listMaintenance.Count > 0)
            {
                listMaintenance.ForEach(delegate(Maintenance maintenance)
                {
                    if (maintenance != null)
                    {
                        if (maintenance.ExpectedCost < 0d) maintenance.ExpectedCost = 0d;
                        if (maintenance.RealCost < 0d) maintenance.RealCost = 0d;
                        if (maintenance.RealCostInternal < 0d) maintenance.RealCostInternal = 0d;
                        if (maintenance.RealCostTTC < 0d) maintenance.RealCostTTC = 0d;
                        if (maintenance.Duration < 0) maintenance.Duration = 0;
                        if (maintenance.DurationReal < 0) maintenance.DurationReal = 0;
                        if (maintenance.DurationRealInternal < 0) maintenance.DurationRealInternal = 0;
                        if (maintenance.DurationPerson < 0) maintenance.DurationPerson = 0;
                    }
                });
            }
        }

        public Maintenance():base()
        {
         InitMaintenance();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitMaintenance()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_MaterialTsl,
                                                  ID_RepairOrderTsl,
                                                  MaterialModelTsl,
                                                  IdentifiantParcTsl,
                                                  ExpiryDateTsl,
                                                  ID_OperationStatusTsl,
                                                  ID_AdministrativeStatusTsl,
                                                  ExpectedCostTsl,
                                                  RealCostTsl,
                                                  MaintenanceTypeTsl,
                                                  AuditTimeStampTsl,
                                                  ExpiryKmTsl,
                                                  IsWarrantyTsl,
                                                  ID_ThirdTsl,
                                                  ID_TriggerAlertTsl,
                                                  IsCheckedTsl,
                                                  ID_InvoiceTsl,
                                                  RequestNoteTsl,
                                                  ID_MechanicianTsl,
                                                  WorkshopStatusTsl,
                                                  CommentsTsl,
                                                  IsExecutedTsl,
                                                  DurationTsl,
                                                  DurationRealTsl,
                                                  ExpiryDateEndTsl,
                                                  ReferenceTsl,
                                                  DurationPersonTsl,
                                                  IsRealDurationManualTsl,
                                                  ID_PersonTsl,
                                                  IsRealCostManualTsl,
                                                  ID_F_EnterpriseTsl,
                                                  UsingHourTsl,
                                                  ORTypeTsl,
                                                  ID_ThirdAddressTsl,
                                                  DurationRealInternalTsl,
                                                  IsRealDurationInternalManualTsl,
                                                  RealCostInternalTsl,
                                                  IsRealCostInternalManualTsl,
                                                  BillNumberTsl,
                                                  BillDateTsl,
                                                  ID_ThirdAddressBillingTsl,
                                                  ID_PVAT1Tsl,
                                                  ID_PVAT2Tsl,
                                                  ID_PVAT3Tsl,
                                                  AmountHT_VAT1Tsl,
                                                  AmountHT_VAT2Tsl,
                                                  AmountHT_VAT3Tsl,
                                                  VATRate1Tsl,
                                                  VATRate2Tsl,
                                                  VATRate3Tsl,
                                                  AmountTTC_VAT1Tsl,
                                                  AmountTTC_VAT2Tsl,
                                                  AmountTTC_VAT3Tsl,
                                                  RealCostTTCTsl,
                                                  ID_F_EnterpriseEstimateTsl,
                                                  ID_F_AddressEnterpriseEstimateTsl,
                                                  BusinessResponsibleNameTsl,
                                                  BusinessResponsiblePhoneTsl,
                                                  ID_F_StoreTsl,
                                                  IsExternalTsl,
                                                  ID_F_BillTsl,
                                                  DateClosingTsl,
                                                  IsClosedTsl};
        }

        public new void Dispose()
        {

        }
    }
}
