-- Customer database (SOLIDDB1): tables of the record classes and LINQ to SQL entities (those of the parc, document and SPID
-- contexts too: their databases live in this one); description row.
CREATE SCHEMA dbo;

CREATE FUNCTION public.bool_eq_int(boolean, integer) RETURNS boolean AS 'SELECT $1 = ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION public.bool_ne_int(boolean, integer) RETURNS boolean AS 'SELECT $1 <> ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.bool_eq_int, NEGATOR = OPERATOR(public.<>));
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.bool_ne_int, NEGATOR = OPERATOR(public.=));
CREATE FUNCTION public.smallint_eq_bool(smallint, boolean) RETURNS boolean AS 'SELECT $1 = $2::integer' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION public.smallint_ne_bool(smallint, boolean) RETURNS boolean AS 'SELECT $1 <> $2::integer' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR public.= (LEFTARG = smallint, RIGHTARG = boolean, FUNCTION = public.smallint_eq_bool, NEGATOR = OPERATOR(public.<>));
CREATE OPERATOR public.<> (LEFTARG = smallint, RIGHTARG = boolean, FUNCTION = public.smallint_ne_bool, NEGATOR = OPERATOR(public.=));

-- text compares without case, as under SQL Server's usual collation (=, LIKE, ORDER BY, keys): the text columns are
-- citext, and REPLACE keeps a citext column citext (the lookups compare a column stripped of its punctuation)
CREATE EXTENSION citext SCHEMA public;
CREATE FUNCTION public.replace(citext, text, text) RETURNS citext AS 'SELECT public.replace($1, $2::citext, $3::citext)::citext' LANGUAGE sql IMMUTABLE;

CREATE TABLE dbo.C_ArticleEqualityReference (
    PK_CAER citext NOT NULL PRIMARY KEY,
    ID_MainArticle citext,
    ID_ArticleEquality citext,
    AuditTimeStamp timestamp,
    ID_F_Store citext
);

CREATE TABLE dbo.C_ArticleStorageAreas (
    PK_CFAFSA citext NOT NULL PRIMARY KEY,
    ID_F_Article citext,
    ID_F_StorageAreas citext,
    ID_F_Store citext
);

CREATE TABLE dbo.C_ArticleStore (
    PK_CS citext NOT NULL PRIMARY KEY,
    ID_F_Article citext,
    ID_F_Store citext,
    StockQuantity double precision NOT NULL DEFAULT 0,
    StockQuantityFuture double precision NOT NULL DEFAULT 0,
    MinimumStockQuantity double precision NOT NULL DEFAULT 0
);

CREATE TABLE dbo.C_AssociatedMaterial (
    PK_CAM citext NOT NULL PRIMARY KEY,
    ID_MainHardware citext,
    ID_AttachedHardware citext,
    ID_SecondAttachedHardware citext,
    MainType smallint,
    AttachedType smallint,
    BeginDate timestamp,
    EndDate timestamp,
    BeginOdometerKm integer,
    EndOdometerKm integer,
    AttachedDocument bytea,
    Longitude double precision,
    Latitude double precision,
    Country smallint,
    Localization citext,
    LongitudeDisconnected double precision,
    LatitudeDisconnected double precision,
    CountryDisconnected smallint,
    LocalizationDisconnected citext,
    InputTypeSource smallint,
    Description citext,
    ActionType smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_CheckListRepairOrder (
    PK_CCR citext NOT NULL PRIMARY KEY,
    ID_Document citext,
    ID_RepairOrder citext
);

CREATE TABLE dbo.C_ContactAddress (
    PK_CCA citext NOT NULL PRIMARY KEY,
    ID_Contact citext,
    ID_Address citext
);

CREATE TABLE dbo.C_ContractsGroups (
    PK_CCOG citext NOT NULL PRIMARY KEY,
    ID_FCOG_ContractsGroups citext,
    ID_FCO_Contracts citext
);

CREATE TABLE dbo.C_FEnvironnement_FLevel (
    PK_CFEFL citext NOT NULL PRIMARY KEY,
    ID_F_Environnement citext,
    ID_F_Level citext
);

CREATE TABLE dbo.C_MaintenanceGroupLinks (
    PK_CMGL citext NOT NULL PRIMARY KEY,
    ID_Maintenance citext,
    ID_MaintenanceGroup citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_Maintenance_FHardwareControl (
    PK_CMFHC citext NOT NULL PRIMARY KEY,
    ID_RMaintenance citext,
    ID_FHardwareControl citext
);

CREATE TABLE dbo.C_ObjectAddress (
    PK_COA citext NOT NULL PRIMARY KEY,
    ID_Address citext,
    ID_LINK citext,
    ID_F_Person citext,
    ID_F_Enterprise citext,
    AddressLinkType smallint NOT NULL DEFAULT 0,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_OrderArticle (
    PK_COA citext NOT NULL PRIMARY KEY,
    ID_Article citext,
    ID_Order citext
);

CREATE TABLE dbo.C_OrderOfParcControl (
    PK_COOPC citext NOT NULL PRIMARY KEY,
    ID_RepairOrder citext,
    ID_ParcControl citext,
    ID_F_Store citext,
    ID_HardwareControl citext
);

CREATE TABLE dbo.C_PersonGroup (
    PK_PG citext NOT NULL PRIMARY KEY,
    ID_FG_Group citext,
    ID_FP_Person citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_PersonInOut (
    PK_CPIO citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    ID_F_Enterprise citext,
    DateLeave timestamp,
    DateEntry timestamp
);

CREATE TABLE dbo.C_SinisterMaintenancesLinks (
    PK_CSML citext NOT NULL PRIMARY KEY,
    ID_Sinister citext,
    ID_Maintenance citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_ThirdAddress (
    PK_CTA citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    ID_Address citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_ThirdBank (
    PK_CTB citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    ID_Bank citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_ThirdCategories (
    PK_CTCA citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    ID_Category citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_ThirdContacts (
    PK_CTC citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    ID_Contact citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_TowInOut (
    PK_CTIO citext NOT NULL PRIMARY KEY,
    ID_F_Tow citext,
    ID_F_Enterprise citext,
    DateLeave timestamp,
    DateEntry timestamp,
    OdometerKmEntry integer NOT NULL DEFAULT 0,
    OdometerKmLeave integer NOT NULL DEFAULT 0
);

CREATE TABLE dbo.C_VehicleGroup (
    PK_VG citext NOT NULL PRIMARY KEY,
    ID_FG_Group citext,
    ID_FV_Vehicle citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.C_VehicleInOut (
    PK_CVIO citext NOT NULL PRIMARY KEY,
    ID_F_Vehicle citext,
    ID_F_Enterprise citext,
    DateEntry timestamp,
    DateLeave timestamp,
    OdometerKmEntry integer,
    OdometerKmLeave integer
);

-- only the vehicle merge reads it, moving its rows to the kept vehicle: its vehicle column alone
CREATE TABLE dbo.C_VehiclePerson (
    ID_Vehicle citext
);

CREATE TABLE dbo.C_WorkshopLink (
    PK_CWL citext NOT NULL PRIMARY KEY,
    ID_F_Workshop citext,
    ID_LINK citext,
    WorshopLinkType smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.D_CardData (
    PK_CD citext NOT NULL PRIMARY KEY,
    CardData bytea,
    ID_DSD citext
);

CREATE TABLE dbo.D_DiskData (
    PK_DD citext NOT NULL PRIMARY KEY,
    DiskData bytea,
    DiskImg bytea,
    MagnifiedImg bytea,
    ID_DSD citext
);

-- only the vehicle merge reads it, moving its rows to the kept vehicle: its vehicle column alone
CREATE TABLE dbo.D_DiskInfo (
    ID_FV_Vehicle citext
);

CREATE TABLE dbo.D_MDTPData (
    PK_MD citext NOT NULL PRIMARY KEY,
    MDTPData bytea,
    MagnifiedImg bytea,
    DiskImg bytea,
    ID_DSD citext
);

CREATE TABLE dbo.D_SourceData (
    PK_DSD citext NOT NULL PRIMARY KEY,
    TypeData smallint,
    Card_ID_F_Person citext,
    Card_ID_FC_Card citext,
    Card_ReadingDate timestamp,
    Card_FileName citext,
    Card_CardNumber citext,
    Card_CardType smallint,
    Card_SignatureOK smallint,
    Card_LastName citext,
    Card_Name citext,
    Card_ActivityBeginDate timestamp,
    Card_ActivityEndDate timestamp,
    Card_GMTTime integer,
    Card_SummerTime integer,
    MDTP_Manufacturer citext,
    MDTP_ReadingDate timestamp,
    MDTP_Filename citext,
    Tacho_ID_F_Vehicle citext,
    Tacho_ID_FT_Tacho citext,
    Tacho_CurrentDateTime timestamp,
    Tacho_FT_VIN citext,
    Tacho_DataZone smallint,
    Tacho_ActBeginDate timestamp,
    Tacho_ActEndDate timestamp,
    Tacho_OdometerKm integer,
    Tacho_GMTTime integer,
    Tacho_SummerTime integer,
    Tacho_NumberOfActivityDays integer,
    Tacho_SignatureOK smallint,
    Manual_DateModification timestamp,
    Manual_Initial citext,
    Disk_ID_FP_Person citext,
    Disk_ID_PDT_DiskType citext,
    Disk_KmScan integer,
    Disk_ReadingDate timestamp,
    Disk_DayDuration integer,
    Disk_StateSwitching smallint,
    Disk_Shift integer,
    AuditTimeStamp timestamp,
    MDTP_ID_FP_Person citext,
    Disk_WorkingDate timestamp,
    Disk_GiveBack boolean,
    DayType_ID_TCAL_DAY_TYPE citext,
    Manual_ID_FP_Person citext,
    Card_Index citext,
    Disk_ID_F_Enterprise citext,
    Generation smallint,
    Tacho_CardNumberDownload citext,
    Tacho_CardTypeDownload citext,
    BeginDate timestamp,
    EndDate timestamp
);

CREATE TABLE dbo.D_TachoData (
    PK_DTD citext NOT NULL PRIMARY KEY,
    TachoData bytea,
    ID_DSD citext
);

CREATE TABLE dbo.F_AccreditedCard (
    PK_AC citext NOT NULL PRIMARY KEY,
    ID_Material citext,
    MaterialModel smallint,
    ValidityBegin timestamp,
    ValidityEnd timestamp,
    Number citext,
    Company citext,
    CardType smallint,
    ID_Person citext,
    DieselService boolean,
    GateService boolean,
    ADBlueService boolean,
    AllFuelService boolean,
    WashService boolean,
    RepairService boolean,
    AuditTimeStamp timestamp,
    AccessCode citext,
    ID_P_AccreditedCardType citext,
    Service citext
);

CREATE TABLE dbo.F_Activity (
    PK_FA citext NOT NULL PRIMARY KEY,
    Label citext,
    Code citext
);

CREATE TABLE dbo.F_ActivityCostStructure (
    PK_FACS citext NOT NULL PRIMARY KEY,
    Quota double precision,
    VehiclesNb integer,
    CostPerVehicle double precision,
    TotalCost double precision,
    ID_Activity citext,
    ID_Enterprise citext,
    OperationYearBegin timestamp,
    OperationYearEnd timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Address (
    PK_FA citext NOT NULL PRIMARY KEY,
    AddressLabel citext,
    Address1 citext,
    Address2 citext,
    PostCode citext,
    City citext,
    ID_PC_Country citext,
    Telephone citext,
    TelMobile citext,
    Fax citext,
    EMail citext,
    DefaultType smallint NOT NULL DEFAULT 0,
    Latitude double precision,
    Longitude double precision,
    Radius integer,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_AggregateWarranty (
    PK_AW citext NOT NULL PRIMARY KEY,
    KmEnd integer,
    KmBegin integer,
    DateEnd timestamp,
    ID_Article citext,
    DateBegin timestamp,
    AuditTimeStamp timestamp,
    ContractNb citext,
    MaterialModel smallint,
    ID_Material citext,
    Label citext
);

CREATE TABLE dbo.F_AgreementBonusesGroups (
    PK_FABG citext NOT NULL PRIMARY KEY,
    IdF_AgreementBonusesGroups citext,
    Label citext,
    NationNumeric smallint,
    CodeId citext,
    FilterDriverType smallint
);

CREATE TABLE dbo.F_AgreementExpensesGroups (
    PK_FAEG citext NOT NULL PRIMARY KEY,
    Label citext,
    NationNumeric smallint,
    CodeId citext,
    FilterDriverType smallint,
    IdF_AgrementExpensesGroups citext
);

CREATE TABLE dbo.F_Article (
    PK_FA citext NOT NULL PRIMARY KEY,
    Description citext,
    Reference citext,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    AuditTimeStamp timestamp,
    ArticleImg bytea,
    AccountingCode integer,
    AverageRateValue double precision,
    StockQuantity double precision,
    WarrantyKmPeriodValue integer,
    WarrantyKmPeriodType smallint,
    WarrantyTimePeriodValue integer,
    WarrantyTimePeriodValueType smallint,
    MinimumStockQuantity double precision,
    WarrantyTimePeriodicityType smallint,
    PurchasePrice double precision,
    PurchaseDate timestamp,
    LotNumber citext,
    SerialNumber citext,
    BuilderCatalogRef citext,
    ID_BrandLinked citext,
    ID_ModelLinked citext,
    StockQuantityFuture double precision,
    ID_F_Third citext,
    Inactive boolean,
    InventoryValuationExclude boolean,
    ID_FStorageAreas citext,
    PublicPrice double precision,
    Rate double precision,
    VATCode smallint,
    SingleStore boolean,
    ID_FStore_Single citext
);

CREATE TABLE dbo.F_BankAccount (
    PK_BA citext NOT NULL PRIMARY KEY,
    AccountNb citext,
    Name citext,
    PlaceName citext,
    IdentifierCode citext,
    IBAN citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_BillProfile (
    PK_FBP citext NOT NULL PRIMARY KEY,
    Label citext,
    TimeUnit smallint,
    CreationDate timestamp,
    ModificationDate timestamp,
    DeleteDate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_BillRate (
    PK_FBR citext NOT NULL PRIMARY KEY,
    ID_F_BillProfile citext,
    ID_Third citext,
    RateNature citext,
    RateName citext,
    ValidationDateBegin timestamp,
    ValidationDateEnd timestamp,
    RateType smallint,
    RateUnit smallint,
    RateCurrency smallint,
    RatePrecision smallint,
    Currency smallint,
    RateUnitValue citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_BudgetEnterprise (
    PK_FB citext NOT NULL PRIMARY KEY,
    ID_F_Enterprise citext,
    DtRefMonth timestamp,
    DraftBudgetAmount double precision NOT NULL DEFAULT 0,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Card (
    PK_FC citext NOT NULL PRIMARY KEY,
    CardIssuingMemberState smallint NOT NULL DEFAULT 0,
    RawCardNumber bytea,
    CardType smallint NOT NULL DEFAULT 0,
    LastName citext,
    Name citext,
    LastReadingDate timestamp,
    ReadingDate timestamp,
    AuditTimeStamp timestamp,
    CardNumberIdentification citext,
    CardConsecutiveIndex smallint,
    CardReplacementIndex smallint NOT NULL DEFAULT 0,
    CardRenewalIndex smallint NOT NULL DEFAULT 0,
    CardValidityBegin timestamp,
    CardExpiryDate timestamp,
    ID_F_Person citext
);

CREATE TABLE dbo.F_CardEnterprise (
    PK_FCE citext NOT NULL PRIMARY KEY,
    CardNumber citext,
    CardValidityBegin timestamp,
    CardExpiryDate timestamp,
    CardIssueDate timestamp,
    CompanyName citext,
    CompanyAddress citext,
    ID_F_Enterprise citext,
    CardIssuingAuthorityName citext
);

CREATE TABLE dbo.F_Chassis (
    PK_FC citext NOT NULL PRIMARY KEY,
    IdentifiantParc citext,
    Code citext,
    VRN citext,
    OldVRN citext,
    OldVRNDate timestamp,
    OdometerKm integer,
    ChassisImg bytea,
    ID_GrayCard citext,
    OwnerName citext,
    ID_Third citext,
    Description citext,
    MaxWeightCharge integer,
    MaxVolumeCharge integer,
    MaxLitrageCharge integer,
    MaxLengthCharge integer,
    InsideHeight integer,
    InsideWidth integer,
    InsideLength integer,
    OutsideHeight integer,
    OutsideWidth integer,
    OutsideLength integer,
    EntranceHeight integer,
    ExpensePerKm double precision,
    Comments citext,
    EntryDate timestamp,
    LeaveDate timestamp,
    AuditTimeStamp timestamp,
    KilometerCostingBegin timestamp,
    KilometerCostingEnd timestamp,
    KilometerCostingAmount double precision,
    BoardComputerKmActivated boolean,
    AxleKmActivated boolean,
    ChassisType smallint,
    BuildDate timestamp,
    OutOfService timestamp,
    OdometerKmEntry integer,
    OdometerKmLeave integer,
    ID_Financing citext,
    WarrantyDate timestamp,
    WarrantyKm integer,
    RealKilometerCostingAmount double precision,
    MaintenanceBirthdayDt timestamp,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    ID_FE_Enterprise citext,
    ChassisVignette bytea,
    ProvidedAnnualKm integer,
    MaterialModel smallint,
    UsingHour integer,
    ProvidedAnnualHr integer,
    HourEntry integer,
    HourLeave integer,
    ID_P_ParamKilometerCostCalcul citext,
    CommunityLicenses citext,
    NbAxles smallint,
    DateUpdateUsingHour timestamp
);

CREATE TABLE dbo.F_Contacts (
    PK_PC citext NOT NULL PRIMARY KEY,
    AddressCode citext,
    PersonInitials citext,
    Lastname citext,
    Firstname citext,
    ContactFunction citext,
    Phone citext,
    Fax citext,
    Mail citext,
    AuditTimeStamp timestamp,
    IsDefaultContact boolean
);

CREATE TABLE dbo.F_Contracts (
    PK_FCO citext NOT NULL PRIMARY KEY,
    EffectDate timestamp
);

CREATE TABLE dbo.F_ContractsGroups (
    PK_FCOG citext NOT NULL PRIMARY KEY,
    CodeId citext,
    Label citext,
    NationNumeric smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.F_CostStructureLine (
    PK_FCSL citext NOT NULL PRIMARY KEY,
    ID_EnterpriseParc citext,
    CostType citext,
    Cost double precision,
    AuditTimeStamp timestamp,
    OperationYearBegin timestamp,
    OperationYearEnd timestamp,
    CostDutyFree double precision,
    DateCostStructure timestamp,
    BillNumber citext
);

CREATE TABLE dbo.F_DriverLicence (
    PK_FDL citext NOT NULL PRIMARY KEY,
    ValidityDateBegin timestamp,
    ValidityDateEnd timestamp,
    Description smallint,
    LicenceType smallint,
    LicenceImg bytea,
    ID_Driver citext,
    AuditTimeStamp timestamp,
    LicenceNumber citext
);

CREATE TABLE dbo.F_Enterprise (
    PK_FE citext NOT NULL PRIMARY KEY,
    Code citext,
    Name citext,
    ID_FP_Manager citext,
    MaxPayedVacationDays smallint,
    EndVacationDate timestamp,
    NbPerson integer,
    DeleguePersonnel boolean,
    EnterpriseImg bytea,
    ID_PPT_PersonType citext,
    AuditTimeStamp timestamp,
    EnterpriseVignette bytea,
    DateCreate timestamp,
    Inactive boolean,
    FolderArchiveCard1B citext,
    FolderCopyMDTP citext,
    DP_AccesArticle10 smallint,
    RoadControl boolean,
    ExpensesDefault smallint,
    FirstDayOfWage smallint,
    OtherTimesByDatabase boolean,
    OtherTimes_CalculateDuration boolean,
    OtherTimes_DontUseWith boolean,
    OtherTimes_NbDaysMax smallint,
    OtherTimes_DayDurationMax integer,
    OtherTimes_DayDurationMin integer,
    OtherTimes_NbMonthAverage smallint,
    AETR boolean,
    VacationNbFridayDouble integer,
    VacationSecondCounter boolean,
    NightTimeBegin integer,
    NightTimeEnd integer,
    NightTimeActive boolean,
    SiretNumber citext
);

CREATE TABLE dbo.F_EnterpriseParc (
    PK_FE citext NOT NULL PRIMARY KEY,
    GlobalCost double precision,
    OperationYearBegin timestamp,
    OperationYearEnd timestamp,
    RateHourCharged double precision,
    Budget double precision,
    NumTVA citext,
    Activity citext,
    SirenNumber citext,
    NumTSVR citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Environnement (
    PK_FE citext NOT NULL PRIMARY KEY,
    Label citext,
    Code citext
);

CREATE TABLE dbo.F_Financing (
    PK_FF citext NOT NULL PRIMARY KEY,
    PurchasePrice double precision,
    HaveCredit boolean,
    BorrowedAmount double precision,
    YearRate double precision,
    MonthlyNumber integer,
    MonthAmount double precision,
    FirstMonthDate timestamp,
    LastMonthDate timestamp,
    RentalContractNumber citext,
    ID_Third citext,
    InitialOdometerKm integer,
    ResidualValue double precision,
    TireNumber integer,
    TireBalance double precision,
    EachMonthAutoAddExpenditure boolean,
    MonthDayAddExpenditure integer,
    RentalMonthAmount double precision,
    AdditionalCostKm double precision,
    CompensationKm integer,
    AuditTimeStamp timestamp,
    ContributionAmount double precision,
    FirstMonthDateRent timestamp,
    LastMonthDateRent timestamp,
    ResaleValue double precision,
    InitialConsumablesValue double precision,
    LifeDurationNbMonths integer
);

CREATE TABLE dbo.F_Gate (
    PK_FG citext NOT NULL PRIMARY KEY,
    ID_F_Workshop citext
);

CREATE TABLE dbo.F_GrayCard (
    PK_FGC citext NOT NULL PRIMARY KEY,
    AcquisitionDate timestamp,
    FirstReleaseDate timestamp,
    SoldDate timestamp,
    SerialNumber citext,
    EquipmentKind citext,
    ID_Brand citext,
    EquipmentType citext,
    ID_EquipmentModel citext,
    EnergyType smallint,
    EuroStandard smallint,
    PTAC integer,
    PVN integer,
    PTRA integer,
    PreviousCertificateDate timestamp,
    PreviousCertificateNumber citext,
    AdministrativePower integer,
    RPM integer,
    SeatingNumber integer,
    DoorNumber integer,
    GrayCardImg bytea,
    NoiseLevel integer,
    ID_Equipment citext,
    Owner citext,
    AuditTimeStamp timestamp,
    ID_Third citext,
    IdentificationNumberMaterial citext,
    ImmatCountry citext,
    CarbonEmission integer,
    CritAir integer,
    BadgesInfo4 citext,
    Comment citext
);

CREATE TABLE dbo.F_Group (
    PK_FG citext NOT NULL PRIMARY KEY,
    ID_F_Activity citext,
    Label citext,
    Code citext,
    GroupType smallint
);

CREATE TABLE dbo.F_HardwareControl (
    PK_HC citext NOT NULL PRIMARY KEY,
    ID_ParcControl citext,
    StartDate timestamp,
    StartTime double precision,
    StartKm integer,
    ProvidedDate timestamp,
    ProvidedTime double precision,
    ProvidedKm integer,
    PerformedDate timestamp,
    PerformedTime double precision,
    PerformedKm integer,
    ID_Hardware citext,
    AuditTimeStamp timestamp,
    MaterialModel smallint,
    RestDaysBeforeProvided integer,
    RestDaysBeforeProvidedInPercent double precision,
    CalculateLevelDate timestamp,
    PreviousAlertDate timestamp,
    PreviousAlertKm integer,
    PreviousAlertTime double precision,
    RestKmBeforeProvided integer,
    RestKmBeforeProvidedInPercent double precision,
    RestHrBeforeProvided integer,
    RestHrBeforeProvidedInPercent double precision,
    AlertImage bytea,
    Is_ForMaintenanceProvider boolean,
    Control_Date timestamp,
    Sens7size integer,
    AwarenessCount integer,
    TotalStarterCount integer,
    CollectorIrCount integer,
    SensorNCount integer
);

CREATE TABLE dbo.F_Historique (
    ID_Element citext,
    DateHisto timestamp,
    indLast integer NOT NULL DEFAULT 0
);

CREATE TABLE dbo.F_Insurance (
    PK_FI citext NOT NULL PRIMARY KEY,
    ID_Material citext,
    MaterialModel smallint,
    ID_Third citext,
    ContractBeginDate timestamp,
    ContractEndDate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Invoice (
    PK_FI citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    InvoiceDate timestamp,
    Status smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Level (
    PK_FL citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.F_MaintenanceContract (
    PK_FMC citext NOT NULL PRIMARY KEY,
    CostPer100Km double precision,
    BeginContract timestamp,
    EndContract timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_Third citext,
    Label citext,
    NbKm integer
);

CREATE TABLE dbo.F_Order (
    PK_FO citext NOT NULL PRIMARY KEY,
    CodeOrder citext,
    ID_Third citext,
    DateOrder timestamp,
    AuditTimeStamp timestamp,
    ID_Document citext,
    ID_F_Store citext
);

CREATE TABLE dbo.F_OtherEquipment (
    PK_OM citext NOT NULL PRIMARY KEY,
    Name citext,
    IdentifiantParc citext,
    ChassisNumber citext,
    VRN citext,
    OutOfServiceDate timestamp,
    ValidityDate timestamp,
    Acquisistion timestamp,
    SoldDate timestamp,
    ID_Brand citext,
    ID_EquipmentModel citext,
    OwnerName citext,
    ID_Third citext,
    EquipmentType citext,
    Description citext,
    EnergyType smallint,
    EquipmentMaintenance boolean,
    Comments citext,
    MaintenanceContractNb citext,
    MaintenanceValidityDate timestamp,
    EntryDate timestamp,
    LeaveDate timestamp,
    AuditTimeStamp timestamp,
    OtherEquipmentImg bytea,
    MaintenanceBirthdayDt timestamp,
    ID_FE_Enterprise citext,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    ID_Financing citext,
    OtherEquipmentVignette bytea,
    MaterialModel smallint,
    UsingHour integer,
    HourEntry integer,
    HourLeave integer,
    ProvidedAnnualHr integer,
    ID_P_ParamKilometerCostCalcul citext,
    CommunityLicenses citext,
    NbAxles smallint,
    DateUpdateUsingHour timestamp,
    WarrantyDate timestamp
);

CREATE TABLE dbo.F_Person (
    PK_FP citext NOT NULL PRIMARY KEY,
    LastName citext,
    Name citext,
    SerialNumber citext,
    Identifier bigint,
    SSN citext,
    QualificationCardNumber citext,
    StrFree1 citext,
    StrFree2 citext,
    StrFree3 citext,
    StrFree4 citext,
    BirthDay timestamp,
    DateEntry timestamp,
    DateLeave timestamp,
    DateLastReadingCard timestamp,
    DateSeniority timestamp,
    DateWageClosing timestamp,
    Inactive boolean NOT NULL DEFAULT false,
    Weekday smallint NOT NULL DEFAULT 0,
    AverageAbsenceDayDuration integer,
    AverageAbsenceHalfDayDuration integer,
    ID_FE_Enterprise citext,
    ID_FCOG_ContractsGroups citext,
    ID_F_AgreementBonusesGroups citext,
    ID_F_AgreementExpensesGroups citext,
    ID_PersonLicence citext,
    ID_PersonType citext,
    AuditTimeStamp timestamp,
    ID_Bank_Account citext,
    Fonction citext,
    PersonImg bytea,
    PersonVignette bytea,
    DateCreate timestamp,
    SmartCardNumber citext,
    CardNumberReference citext,
    Ik bigint,
    BoardComputerID bigint,
    SecondaryReferenceKey citext,
    TertiaryReferenceKey citext,
    FullName citext,
    FullNameShort citext
);

CREATE TABLE dbo.F_PersonControl (
    PK_FPC citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    DateControl timestamp,
    AuditTimeStamp timestamp,
    ID_PDC_DatesControl citext,
    PlannedDate timestamp,
    Performed boolean
);

CREATE TABLE dbo.F_PersonLicence (
    PK_PL citext NOT NULL PRIMARY KEY,
    LicenceNumber citext,
    A boolean NOT NULL DEFAULT false,
    B boolean NOT NULL DEFAULT false,
    E boolean NOT NULL DEFAULT false,
    F boolean NOT NULL DEFAULT false,
    DeliveryDate timestamp,
    LicenceIssuingNation smallint,
    LicenceIssuingAuthority citext,
    AuditTimeStamp timestamp,
    B1 boolean,
    BE boolean,
    C boolean,
    C01 boolean,
    C1E boolean,
    CE boolean,
    D boolean,
    D1 boolean,
    D1E boolean,
    DE boolean
);

CREATE TABLE dbo.F_PersonParc (
    PK_FP citext NOT NULL PRIMARY KEY,
    BoardComputerCardId citext,
    Comments citext,
    FamilySituation smallint,
    UpdateRequired boolean,
    GrossPayAmount double precision,
    ChargedRate double precision,
    IsMechanician boolean NOT NULL DEFAULT false,
    IsWorkshopManager boolean,
    ID_WorkshopManager citext,
    ProvidedWorkTime double precision,
    WorkedTime double precision,
    WorkingTimeRate double precision,
    RateHourCharged double precision,
    WorkDayDuration integer,
    ID_Bank_Account citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_PersonParcControl (
    PK_PPC citext NOT NULL PRIMARY KEY,
    ID_ParcControl citext,
    StartDate timestamp,
    ProvidedDate timestamp,
    PerformedDate timestamp,
    ID_Person citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_RepairOrder (
    PK_RO citext NOT NULL PRIMARY KEY,
    RepairOrderNumber citext,
    Label citext,
    RepairOrderType smallint,
    ID_F_Store citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_RepairOrderLine (
    PK_ROL citext NOT NULL PRIMARY KEY,
    Label citext,
    AuditTimeStamp timestamp,
    RepairOrderLineCode citext,
    WorkDuration double precision,
    HourCost double precision,
    ID_Article citext,
    ID_RepairOrder citext,
    ArticleForcingPrice double precision,
    ArticleCount double precision,
    RealCost double precision,
    IsChecked boolean,
    DisplayOrder integer,
    ExpectedCost double precision,
    FixedCost double precision,
    AccountingCode integer,
    ID_PVAT citext,
    VATRate double precision,
    RealCostTTC double precision,
    ProfitRate double precision,
    ExpectedAmount double precision,
    QuantityUsed double precision,
    PricePerUnit double precision,
    TireDisponibility smallint
);

CREATE TABLE dbo.F_StorageAreas (
    PK_FSA citext NOT NULL PRIMARY KEY,
    Name citext,
    Code citext,
    Reference citext,
    AuditTimeStamp timestamp,
    ID_F_Store citext
);

CREATE TABLE dbo.F_Store (
    PK_FST citext NOT NULL PRIMARY KEY,
    Name citext,
    Abbreviation citext,
    Reference citext,
    Comment citext,
    ID_FP_Manager citext,
    Inactive boolean NOT NULL DEFAULT false
);

CREATE TABLE dbo.F_Synchronisation (
    PK_S integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    ID_Software integer,
    ID_DataType integer,
    SynchroDirection integer,
    Designation citext,
    SynchroOrder integer,
    DateLastSynchro timestamp,
    SynchroError smallint,
    IsActive boolean,
    SynchroDataInfo citext,
    DataBeginDate timestamp,
    NbPreviousDays integer,
    EventType smallint,
    EventDayOfWeek smallint,
    EventDayHour integer,
    EventFrequency integer
);

CREATE TABLE dbo.F_Tacho (
    PK_FT citext NOT NULL PRIMARY KEY,
    VIN citext,
    VRN citext,
    EnterpriseLastLock citext,
    NextCalibrationDate timestamp,
    LastLockDate timestamp,
    VuSerialNumber bytea,
    VuSite citext,
    VuPlateSite citext,
    LastReadingDate timestamp,
    VuSoftwareVersion bytea,
    VuManufacturingDate timestamp,
    VuApprovalNumber bytea,
    MaxTachoDays smallint,
    TachoWarningDays smallint,
    VuManufacturerName citext,
    VuManufacturerAddress citext,
    VuPartNumber bytea,
    VuSoftInstallationDate timestamp,
    SensorSerialNumber bytea,
    SensorApprovalNumber bytea,
    SensorPairingDateFirst timestamp,
    ID_F_Vehicle citext,
    AuditTimeStamp timestamp,
    Generation smallint,
    VuAbility boolean,
    VuApprovalNumberGen2 bytea,
    SensorApprovalNumberGen2 bytea,
    DriverCardNumber citext
);

CREATE TABLE dbo.F_Tank (
    PK_FTA citext NOT NULL PRIMARY KEY,
    MaterialType smallint,
    ID_Material citext,
    TankNumber integer,
    Volume double precision,
    EnergyType smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Third (
    PK_FT citext NOT NULL PRIMARY KEY,
    ThirdName citext,
    Reference citext,
    SIREN citext,
    ID_DefaultContact citext,
    ID_MainAddress citext,
    ID_BankAccount citext,
    ID_BillingProfile citext,
    Currency smallint,
    DebtorAccountNb citext,
    CreditAccountNb citext,
    Balance double precision,
    PaymentMode smallint,
    VATNb citext,
    VATTypeNb citext,
    FinalDateCalculValue integer,
    FinalDateCalculType smallint,
    TermDaysNb integer,
    BillingCopies integer,
    PrintSpecification boolean,
    Comments citext,
    ThirdImg bytea,
    AuditTimeStamp timestamp,
    AccountingCode citext,
    Inactive boolean
);

CREATE TABLE dbo.F_Tire (
    PK_FTI citext NOT NULL PRIMARY KEY,
    Description citext,
    RecommendedSpeed integer,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    ID_F_Article citext,
    ID_P_TireBrand citext,
    ID_P_TireSize citext,
    ID_P_TireProfile citext,
    WearRate double precision,
    AxleNumber smallint,
    ID_P_TireAxlePosition citext,
    ID_P_TireOrigine citext,
    ID_Material citext,
    MaterialModel smallint,
    Inflation smallint,
    AssemblyDate timestamp,
    AssemblyKm integer,
    Number citext,
    Disponibility smallint,
    WearRateDate timestamp,
    OrigineTraveledKm integer,
    ID_F_Store citext,
    ID_F_StoreParent citext,
    DisassemblyDate timestamp,
    DisassemblyKm integer,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Tow (
    PK_FT citext NOT NULL PRIMARY KEY,
    Code citext,
    VRN citext,
    OldVrn citext,
    VRNSinister citext,
    OldVRNDate timestamp,
    OdometerKm integer,
    OwnerName citext,
    Description citext,
    MaxWeightCharge integer,
    MaxVolumeCharge integer,
    MaxLitrageCharge integer,
    MaxLengthCharge integer,
    InsideHeight double precision,
    InsideWidth double precision,
    InsideLength double precision,
    OutsideHeight double precision,
    OutsideWidth double precision,
    OutsideLength double precision,
    EntranceHeight double precision,
    Comments citext,
    EntryDate timestamp,
    LeaveDate timestamp,
    OdometerKmEntry integer,
    OdometerKmLeave integer,
    WarrantyDate timestamp,
    WarrantyKm integer,
    BuildDate timestamp,
    OutOfService timestamp,
    MaintenanceBirthdayDt timestamp,
    ProvidedAnnualKm integer,
    IdentifiantParc citext,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    ID_FE_Enterprise citext,
    ID_Financing citext,
    ID_GrayCard citext,
    ID_P_ParamKilometerCostCalcul citext,
    BoardComputerKmActivated boolean,
    BoardComputerId citext,
    KilometerCostingAmount double precision,
    KilometerCostingBegin timestamp,
    KilometerCostingEnd timestamp,
    RealKilometerCostingAmount double precision,
    MaterialModel smallint,
    UsingHour integer,
    NbAxles smallint,
    TowImg bytea,
    TowVignette bytea,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Vehicle (
    PK_FV citext NOT NULL PRIMARY KEY,
    Code citext,
    Description citext,
    VIN citext,
    VRN citext,
    OldVRN citext,
    OldVRNDate timestamp,
    ID_VM citext,
    Telephone citext,
    OdometerKm integer,
    VehicleImg bytea,
    AuditTimeStamp timestamp,
    VULocation citext,
    VUPlateLocation citext,
    VehicleVignette bytea,
    DateCreate timestamp,
    Inactive boolean NOT NULL DEFAULT false,
    DateEntry timestamp,
    DateLeave timestamp,
    ID_FE_Enterprise citext,
    OdometerKmEntry integer,
    OdometerKmLeave integer,
    CommunityLicenses citext,
    NbEnterpriseInOut integer,
    DateUpdateOdometer timestamp,
    OdometerInDay integer,
    ID_PDT_DiskType citext,
    DiskKm integer,
    ScannerThreshold smallint,
    ArchiveStatut smallint,
    DateLastReadingTachy timestamp,
    Comments citext,
    AquisitionDate timestamp,
    Capacity double precision,
    DatePurchased timestamp,
    DemarrageDate timestamp,
    InitialPurchasedPrice double precision,
    InstallationCard citext,
    IssueDataOfRegistration timestamp,
    OperationNumber citext,
    PlaceOFRegistration citext,
    Trapping citext,
    VrnDate timestamp,
    HasVehicleInRepository boolean,
    InitialKm integer,
    ID_P_VehicleBrand citext
);

CREATE TABLE dbo.F_VehicleControl (
    PK_FVC citext NOT NULL PRIMARY KEY,
    ID_Vehicle citext,
    ID_PDC_DatesControl citext,
    DateControl timestamp,
    KmControl integer,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_VehicleParc (
    PK_FV citext NOT NULL PRIMARY KEY,
    ID_Financing citext,
    Comments citext,
    IDDrivenKm integer,
    VRNSinister citext,
    HardwareControl citext,
    HardwareControlId citext,
    MappingHash citext,
    ID_InfoVersions citext,
    BoardComputerKmActivated boolean,
    DiskKmActivated boolean,
    ID_CabinType citext,
    MinFuelConsumer double precision,
    MaxFuelConsumer double precision,
    BoardComputerId citext,
    GPRSBoardComputer citext,
    ID_ChronoType citext,
    ID_GrayCard citext,
    KilometerCostingAmount double precision,
    KilometerCostingBegin timestamp,
    KilometerCostingEnd timestamp,
    IdentifiantParc citext,
    WarrantyDate timestamp,
    WarrantyKm integer,
    RealKilometerCostingAmount double precision,
    MaintenanceBirthdayDt timestamp,
    ForecastWorkTime integer,
    ForecastUseRate double precision,
    ID_Family citext,
    ID_SubFamily citext,
    ID_Unit citext,
    ProvidedAnnualKm integer,
    MaterialModel smallint,
    UsingHour integer,
    ProvidedAnnualHr integer,
    HourEntry integer,
    HourLeave integer,
    ID_P_ParamKilometerCostCalcul citext,
    Class integer,
    TIPPParameter smallint,
    TIPPActivated boolean,
    ID_P_Consumables citext,
    NbAxles smallint NOT NULL DEFAULT 0,
    DateUpdateUsingHour timestamp,
    TSVR_Declared boolean,
    TICPE_Previous boolean,
    TICPE_Status smallint,
    TICPE_StatusCustom citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.F_Workshop (
    PK_FW citext NOT NULL PRIMARY KEY,
    Name citext,
    Abbreviation citext,
    Reference citext,
    Comment citext,
    ID_FP_Manager citext,
    ID_F_Store citext,
    Inactive boolean NOT NULL DEFAULT false,
    OperationDurationHCC boolean NOT NULL DEFAULT false,
    PathDatasImport citext
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_AT_Categories (
    PK_PATC citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_AccreditedCardType (
    PK_PACT citext NOT NULL PRIMARY KEY,
    Label citext,
    Code citext,
    AuditTimeStamp timestamp
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_ActivitiesTypes (
    PK_PAT citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_AdministrativeStatus (
    PK_AS citext NOT NULL PRIMARY KEY,
    LabelCustom citext,
    Code smallint,
    AuditTimeStamp timestamp
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_BankHoliday (
    PK_PBH citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_BolidEvent (
    PK_PBE citext NOT NULL PRIMARY KEY,
    Code citext,
    Title citext,
    TitleShort citext,
    Description citext,
    IdType smallint,
    AnswerMailTo citext,
    LabelDataText1 citext,
    LabelDataText2 citext,
    LabelDataText3 citext,
    LabelDataText4 citext,
    LabelDataNumber1 citext,
    LabelDataNumber2 citext,
    LabelDataNumber3 citext,
    LabelDataNumber4 citext,
    LabelDataDate1 citext,
    LabelDataDate2 citext,
    LabelDataDate3 citext,
    LabelDataDate4 citext,
    IdSoftwareTarget smallint,
    ID_T_Document citext,
    AnswerUsers citext,
    CodeReport citext,
    Activated boolean,
    IdActivities citext
);

CREATE TABLE dbo.P_Bonuses (
    PK_PB citext NOT NULL PRIMARY KEY,
    Code citext,
    EffectDate timestamp
);

CREATE TABLE dbo.P_Consumables (
    PK_PC citext NOT NULL PRIMARY KEY,
    Label citext,
    DetailConsumables citext,
    ID_F_Store citext
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_ContractsCompensatoryRest (
    PK_CCR citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_ContractsOthertimes (
    PK_COT citext NOT NULL PRIMARY KEY,
    ID_FCO_Contracts citext,
    ID_ATO integer NOT NULL DEFAULT 0,
    ShowColor integer NOT NULL DEFAULT 0,
    ShowStrShort citext,
    ShowStrCustom citext,
    ShowStrLanguage integer,
    ShowIcon bytea,
    PaidIncidence boolean NOT NULL DEFAULT false,
    Paid boolean NOT NULL DEFAULT false,
    Overtimes boolean NOT NULL DEFAULT false,
    OvertimesQuota boolean NOT NULL DEFAULT false,
    CompensationRest boolean NOT NULL DEFAULT false,
    RecuperationRest boolean NOT NULL DEFAULT false,
    DurationAuto boolean NOT NULL DEFAULT false,
    DurationPerson boolean NOT NULL DEFAULT false,
    AuditTimeStamp timestamp,
    Regime boolean NOT NULL DEFAULT false,
    Credit smallint NOT NULL DEFAULT 0,
    IsActive boolean NOT NULL DEFAULT false,
    DurationDay integer NOT NULL DEFAULT 0,
    DurationHalfDay integer NOT NULL DEFAULT 0,
    EffectifWork boolean NOT NULL DEFAULT false,
    OrderDisplay integer,
    ExportStrShort citext,
    OTCaisseDuration1 integer,
    OTCaisseDuration2 integer,
    OTCaisseDuration3 integer,
    QuotaCR boolean,
    QuotaCRReplacement boolean,
    QuotaCRNight boolean,
    ImportStrShort citext
);

CREATE TABLE dbo.P_ContractsOvertimes (
    PK_COV citext NOT NULL PRIMARY KEY,
    TypeWage smallint,
    RateDrive double precision,
    RateWork double precision,
    RateWait double precision,
    RateDouble double precision,
    LD_Agreement boolean NOT NULL DEFAULT false,
    LD_Agreement_NbHMax integer,
    LD_Agreement_PctAmplitude double precision,
    LD_Agreement_NeutralizeRestPeriodsHigher8 boolean NOT NULL DEFAULT false,
    ThresholdOverTime1 integer,
    ThresholdOverTime2 integer,
    ThresholdOverTime3 integer,
    ThresholdOvertimeQuota integer,
    ThresholdIncrease1 integer,
    ThresholdIncrease2 integer,
    ThresholdIncrease3 integer,
    RateOverTime1 double precision,
    RateOverTime2 double precision,
    RateOverTime3 double precision,
    RateIncrease1 double precision,
    RateIncrease2 double precision,
    RateIncrease3 double precision,
    CalculModeCompensatoryRest smallint,
    AllowanceRest1 integer,
    AllowanceRest2 integer,
    AllowanceRest3 integer,
    CompensatoryLeaveReplacement1 integer,
    CompensatoryLeaveReplacement2 integer,
    CompensatoryLeaveReplacement3 integer,
    WeeklyPayment integer,
    WeeklyPaymentITT integer,
    MonthlyPayment integer,
    MonthlyPaymentITT integer,
    ExpensesManagement boolean NOT NULL DEFAULT false,
    BonusesManagement boolean NOT NULL DEFAULT false,
    RestSummaryManagement boolean NOT NULL DEFAULT false,
    CompensatoryRest_ReferencePeriod smallint,
    CompensatoryRest_ThresholdThreeMonthlyPeriod1 integer,
    CompensatoryRest_ThresholdThreeMonthlyPeriod2 integer,
    CompensatoryRest_ThresholdThreeMonthlyPeriod3 integer,
    CompensatoryRest_ThresholdThreeMonthlyPeriod4 integer,
    CompensatoryRest_NbDaysThreeMonthlyPeriod1 double precision,
    CompensatoryRest_NbDaysThreeMonthlyPeriod2 double precision,
    CompensatoryRest_NbDaysThreeMonthlyPeriod3 double precision,
    CompensatoryRest_NbDaysThreeMonthlyPeriod4 double precision,
    CompensatoryRest_OT_ReferencePeriod smallint,
    CompensatoryRest_OT_NbWeekOrMonth smallint,
    CompensatoryRest_OT_ReferenceDate timestamp,
    CompensatoryRest_ThresholdStart integer,
    CompensatoryRest_ThresholdFourMonthlyPeriod1 integer,
    CompensatoryRest_ThresholdFourMonthlyPeriod2 integer,
    CompensatoryRest_ThresholdFourMonthlyPeriod3 integer,
    CompensatoryRest_ThresholdFourMonthlyPeriod4 integer,
    CompensatoryRest_NbDaysFourMonthlyPeriod1 double precision,
    CompensatoryRest_NbDaysFourMonthlyPeriod2 double precision,
    CompensatoryRest_NbDaysFourMonthlyPeriod3 double precision,
    CompensatoryRest_NbDaysFourMonthlyPeriod4 double precision,
    Overtimes_ReferencePeriod smallint,
    Overtimes_NbWeekOrMonth smallint,
    Overtimes_ReferenceDate timestamp,
    Overtimes_WeeklyAverage boolean NOT NULL DEFAULT false,
    Overtimes_WeeklyAverageMinService integer,
    Overtimes_WeeklyAverageNbDaysRestMax integer,
    Increase_ReferencePeriod smallint,
    Bus_AllowanceAmplitude boolean NOT NULL DEFAULT false,
    Bus_AA_ThresholdTimes1 integer,
    Bus_AA_ThresholdTimes2 integer,
    Bus_AA_Pct1 double precision,
    Bus_AA_Pct2 double precision,
    Bus_AppendixTimes_ThresholdWeek integer,
    Bus_RestPaidPct1 double precision,
    Bus_RestPaidPct2 double precision,
    Bus_RestPaidPct3 double precision,
    Bus_RestPaidPct4 double precision,
    AuditTimeStamp timestamp,
    Subsidy1 boolean,
    Subsidy2 boolean,
    Subsidy3 boolean,
    CalculateOvertimesForTEPA boolean NOT NULL DEFAULT false,
    IncreaseRateByNightOvertime1 boolean,
    IncreaseRateByNightOvertime2 boolean,
    IncreaseRateByNightOvertime3 boolean,
    IncreaseRateByNightIncrease1 boolean,
    IncreaseRateByNightIncrease2 boolean,
    IncreaseRateByNightIncrease3 boolean,
    NotUseTEToCalculateIncreases boolean,
    Overtimes_WeeklyAverageMinByService boolean,
    TrimesterOthertimesNotPaid boolean,
    BalanceHSManage boolean,
    BalanceHSThreshold integer,
    Overtimes_UseReferenceDate boolean,
    RCRTrimesterTake boolean,
    BalanceHSThresholdMax integer
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_ContractsThreshold (
    PK_CTH citext NOT NULL PRIMARY KEY
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_ContractsWageFr (
    PK_CWF citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_ContractsWageInter (
    PK_PCWI citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_Country (
    PK_PC citext NOT NULL PRIMARY KEY,
    CodeNumeric smallint,
    NationNumeric smallint NOT NULL DEFAULT 0,
    NationAlpha citext,
    LabelID smallint,
    AuditTimeStamp timestamp,
    FirstDayOfWeek smallint,
    GMTTime integer,
    SummerTime boolean,
    LCID integer,
    MaxCardDays smallint,
    CardWarningDays smallint,
    MaxTachoDays smallint,
    TachoWarningDays smallint
);

CREATE TABLE dbo.P_DatesControl (
    PK_PDC citext NOT NULL PRIMARY KEY,
    NumberDaysAlarm smallint,
    LabelID smallint,
    Description citext,
    AlarmKm integer,
    Type smallint,
    AuditTimeStamp timestamp,
    PeriodicityNbMonths integer
);

CREATE TABLE dbo.P_Description (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext,
    BackupRootOnServer citext,
    BackupLastDate timestamp,
    BackupDaysAlarm boolean,
    BackupNbDaysAlarm integer,
    BackupAutomatic boolean,
    BackupAutoNbDays integer,
    BackupMaxDBFilesCount integer,
    CanNotUpdateDatabase boolean,
    BackupRootDuplicate citext
);

CREATE TABLE dbo.P_DescriptionA (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext
);

CREATE TABLE dbo.P_DescriptionPA (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext,
    BackupRootOnServer citext,
    BackupLastDate timestamp,
    BackupDaysAlarm boolean,
    BackupNbDaysAlarm integer,
    BackupAutomatic boolean,
    BackupAutoNbDays integer,
    BackupMaxDBFilesCount integer,
    CanNotUpdateDatabase boolean,
    BackupRootDuplicate citext
);

CREATE TABLE dbo.P_DescriptionParc (
    PK_PDPA citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext,
    BackupRootOnServer citext,
    BackupLastDate timestamp,
    BackupDaysAlarm boolean,
    BackupNbDaysAlarm integer,
    BackupAutomatic boolean,
    BackupAutoNbDays integer,
    BackupMaxDBFilesCount integer,
    CanNotUpdateDatabase boolean,
    BackupRootDuplicate citext
);

CREATE TABLE dbo.P_DescriptionSpid (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer NOT NULL DEFAULT 0,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext,
    CanNotUpdateDatabase boolean,
    BackupRootOnServer citext,
    BackupLastDate timestamp
);

CREATE TABLE dbo.P_DescriptionT (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_DiskType (
    PK_PDT citext NOT NULL PRIMARY KEY
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_Event (
    PK_PE citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_Expenses (
    PK_CE citext NOT NULL PRIMARY KEY,
    DriverNumberType smallint,
    LabelID smallint,
    CustomLabel citext,
    Type smallint,
    Code citext,
    EffectDate timestamp,
    TimeBegin integer,
    TimeEnd integer,
    Service integer,
    NationalAmount double precision,
    InternationalAmount double precision,
    AmplitudeCoversPeriod boolean,
    ForcingLocalization boolean,
    TaxeFree boolean,
    AuditTimeStamp timestamp,
    NationNumeric smallint,
    CalculAuto boolean,
    ID_F_AgreementExpensesGroups citext,
    CustomLabelShortNational citext,
    CustomLabelShortInternational citext,
    WageSummaryIncluded boolean
);

CREATE TABLE dbo.P_Family (
    PK_PF citext NOT NULL PRIMARY KEY,
    Label citext,
    IsBillingLevel boolean,
    AuditTimeStamp timestamp,
    Code citext,
    IsTireFamily boolean,
    FamilyMaterial smallint,
    IsActive boolean
);

CREATE TABLE dbo.P_FreeField (
    PK_PF citext NOT NULL PRIMARY KEY,
    Code citext,
    Label citext,
    ID_PFFT citext,
    TypeField smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.P_FreeFieldS (
    PK_PFS citext NOT NULL PRIMARY KEY,
    Code citext,
    Label citext,
    ID_PFFTS citext,
    TypeField smallint
);

CREATE TABLE dbo.P_FreeFieldTheme (
    PK_PFFT citext NOT NULL PRIMARY KEY,
    Code citext,
    Description citext,
    MaterialModel smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.P_FreeFieldThemeS (
    PK_PFFTS citext NOT NULL PRIMARY KEY,
    Code citext,
    Description citext,
    TargetType smallint
);

CREATE TABLE dbo.P_Fuel (
    PK_PF citext NOT NULL PRIMARY KEY,
    Id integer,
    Label citext,
    ShortLabel citext,
    SearchText citext,
    PriceLiter double precision
);

CREATE TABLE dbo.P_FuelStation (
    PK_FS citext NOT NULL PRIMARY KEY,
    Code citext,
    Label citext,
    StationNumber integer,
    StationName citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_Gate (
    PK_PGL citext NOT NULL PRIMARY KEY,
    Number integer,
    Label citext,
    Identifiant citext,
    GateNumber integer,
    GateName citext,
    GateMotorWay citext,
    GateCompany citext,
    Forbidden smallint,
    EntryExit smallint,
    MaxRide smallint,
    ID_P_GateCompany citext
);

CREATE TABLE dbo.P_GateCompany (
    PK_PGC citext NOT NULL PRIMARY KEY,
    CompanyName citext,
    CompanyShortName citext,
    CompanyCode citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_Glossary (
    PK_PG citext NOT NULL PRIMARY KEY,
    Libelle citext,
    Code citext,
    TypeGlossary smallint
);

CREATE TABLE dbo.P_GlossaryParc (
    PK_PGP citext NOT NULL PRIMARY KEY,
    Libelle citext,
    Code citext,
    TypeGlossaryParc smallint,
    Datas citext,
    Data2 citext
);

CREATE TABLE dbo.P_Immobilization (
    PK_PI citext NOT NULL PRIMARY KEY,
    ID_PI smallint NOT NULL DEFAULT 0,
    Label citext,
    LabelShort citext,
    ShowColor integer NOT NULL DEFAULT 0,
    PriorityOrder smallint NOT NULL DEFAULT 0,
    Code citext
);

CREATE TABLE dbo.P_Infringements (
    PK_PI citext NOT NULL PRIMARY KEY,
    ID_FE_Enterprise citext,
    CodeInf integer,
    ID_P_InfringementsFamily citext,
    Time1 integer,
    Time2 integer,
    Time3 integer,
    Time4 integer,
    Time5 integer,
    Number1 smallint,
    Filter integer,
    Class5Percent smallint,
    Class5Value smallint,
    LabelId integer,
    LabelCustom citext,
    ApplicationDateBegin timestamp,
    ApplicationDateEnd timestamp,
    Article citext,
    ArticleLink citext,
    AuditTimeStamp timestamp,
    PeriodType smallint,
    IsVisibleForStation boolean
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_InfringementsFamily (
    PK_PIF citext NOT NULL PRIMARY KEY
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_InfringementsSanction (
    PK_PIS citext NOT NULL PRIMARY KEY
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_InfringementsScale (
    PK_PISC citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_Level (
    PK_PL citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_MaintenanceCauseType (
    PK_PMCT citext NOT NULL PRIMARY KEY,
    Label citext,
    AuditTimeStamp timestamp,
    Code citext,
    IsSinisterCause boolean,
    IsMaintenanceCause boolean
);

CREATE TABLE dbo.P_MappingIdentifier (
    PK_MI integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    ID_DataType integer,
    ID_DataField integer,
    ID_DataField_External integer,
    IsAutomatic boolean,
    ID_Software integer,
    AutoCreateSource boolean,
    AutoCreateTarget boolean
);

CREATE TABLE dbo.P_MeasureUnit (
    PK_PMU citext NOT NULL PRIMARY KEY,
    UnitFullName citext,
    UnitLiterValue double precision,
    UnitCubicMeter double precision,
    UnitKilogram double precision,
    UnitShortName citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_OperationStatus (
    PK_OS citext NOT NULL PRIMARY KEY,
    LabelCustom citext,
    Code smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_OtherExpenses (
    PK_POE citext NOT NULL PRIMARY KEY,
    Description citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_ParamDB (
    PK_PDB citext NOT NULL PRIMARY KEY,
    ID_PC_Country citext,
    ID_PC_CountryWage citext,
    FirstDayOfWeek smallint,
    ShowVehicleBy smallint,
    FuelPriceByLitre double precision,
    NbTimes_EEC_Rules integer,
    DelayAlarmTacho integer,
    DelayAlarmCard integer,
    ThresholdTachoOrange integer,
    ThresholdCardOrange integer,
    MDTP_Management_FoundFiles citext,
    AuditTimeStamp timestamp,
    GMTTime integer,
    SummerTime boolean,
    SummerTimeThreshold integer,
    Version integer NOT NULL DEFAULT 0,
    TCalActivityIndexIsActive bytea,
    PCParamManager citext,
    NightTimeBegin integer,
    NightTimeEnd integer,
    CompanyTypeTruckOrBus smallint,
    CompanyTypeName smallint,
    ThresholdAlerteDay integer,
    ThresholdAlerteWeek integer,
    ThresholdAlerteMonth integer,
    XMDTPLongerEventThreshold integer,
    XMDTPLongerDrivingTime integer,
    XMDTPLongerWorkTime integer,
    XMDTPLongerWaitingTime integer,
    XMDTPTakeEventBeforeLastArchiveDate boolean,
    ParametersArray bytea,
    ID_RCalDatas_OT001 citext,
    ID_RCalDatas_OT002 citext,
    ID_RCalDatas_OT003 citext,
    ID_RCalDatas_OT004 citext,
    ID_RCalDatas_OT005 citext,
    ID_RCalDatas_OT006 citext,
    ID_RCalDatas_OT007 citext,
    ID_RCalDatas_OT008 citext,
    ID_RCalDatas_OT009 citext,
    ID_RCalDatas_OT010 citext,
    ID_RCalDatas_OT011 citext,
    ID_RCalDatas_OT012 citext,
    ID_RCalDatas_OT013 citext,
    ID_RCalDatas_OT014 citext,
    ID_RCalDatas_OT015 citext,
    ID_RCalDatas_OT016 citext,
    ID_RCalDatas_OT017 citext,
    ID_RCalDatas_OT018 citext,
    ID_RCalDatas_OT019 citext,
    ID_RCalDatas_OT020 citext,
    ID_RCalDatas_OT021 citext,
    ID_RCalDatas_OT022 citext,
    ID_RCalDatas_OT023 citext,
    ID_RCalDatas_OT024 citext,
    ID_RCalDatas_OT025 citext,
    ID_RCalDatas_OT026 citext,
    ID_RCalDatas_OT027 citext,
    ID_RCalDatas_OT028 citext,
    ID_RCalDatas_OT029 citext,
    ID_RCalDatas_OT030 citext,
    ID_RCalDatas_OT031 citext,
    ID_RCalDatas_OT032 citext,
    ID_RCalDatas_OT033 citext,
    ID_RCalDatas_OT034 citext,
    ID_RCalDatas_OT035 citext,
    ID_RCalDatas_OT036 citext,
    ID_RCalDatas_OT037 citext,
    ID_RCalDatas_OT038 citext,
    ID_RCalDatas_OT039 citext,
    ID_RCalDatas_OT040 citext,
    ID_RCalDatas_OT041 citext,
    ID_RCalDatas_OT042 citext,
    ID_RCalDatas_OT043 citext,
    ID_RCalDatas_OT044 citext,
    ID_RCalDatas_OT045 citext,
    ID_RCalDatas_OT046 citext,
    ID_RCalDatas_OT047 citext,
    ID_RCalDatas_OT048 citext,
    ID_RCalDatas_OT049 citext,
    ID_RCalDatas_OT050 citext,
    DataSettingsInfringements integer,
    ArchiveShowBegin timestamp,
    ArchiveShowEnd timestamp,
    DelayAlarmValidityCard integer,
    DataSettingsBonuses integer,
    DataSettingsExpenses integer,
    DuplicateTransDrivingTo smallint,
    DuplicateTransDrivingCoef double precision,
    DuplicateTransWorkingTo smallint,
    DuplicateTransWorkingCoef double precision,
    DuplicateTransWaitingTo smallint,
    DuplicateTransWaitingCoef double precision,
    DuplicateTransRestingTo smallint,
    DuplicateTransRestingCoef double precision,
    DuplicateTransDoubleTo smallint,
    DuplicateTransDoubleCoef double precision,
    TransAutoUsed boolean,
    TransAutoRemoval boolean,
    TransAutoR_Activity smallint,
    TransAutoR_Duration integer,
    TransAutoR_BetweenPeriods boolean,
    TransAutoR_BetweenPeriodsActivity smallint,
    TCalActivityIndexIsActiveInf bytea,
    ID_RCalDatas_OT051 citext,
    ID_RCalDatas_OT052 citext,
    ID_RCalDatas_OT053 citext,
    ID_RCalDatas_OT054 citext,
    ID_RCalDatas_OT055 citext,
    ID_RCalDatas_OT056 citext,
    ID_RCalDatas_OT057 citext,
    ID_RCalDatas_OT058 citext,
    ID_RCalDatas_OT059 citext,
    ID_RCalDatas_OT060 citext,
    ID_RCalDatas_OT061 citext,
    ID_RCalDatas_OT062 citext,
    ID_RCalDatas_OT063 citext,
    ID_RCalDatas_OT064 citext,
    ID_RCalDatas_OT065 citext,
    ID_RCalDatas_OT066 citext,
    ID_RCalDatas_OT067 citext,
    ID_RCalDatas_OT068 citext,
    ID_RCalDatas_OT069 citext,
    ID_RCalDatas_OT070 citext,
    ID_RCalDatas_OT071 citext,
    ID_RCalDatas_OT072 citext,
    ID_RCalDatas_OT073 citext,
    ID_RCalDatas_OT074 citext,
    ID_RCalDatas_OT075 citext,
    ID_RCalDatas_OT076 citext,
    ID_RCalDatas_OT077 citext,
    ID_RCalDatas_OT078 citext,
    ID_RCalDatas_OT079 citext,
    ID_RCalDatas_OT080 citext,
    ID_RCalDatas_OT081 citext,
    ID_RCalDatas_OT082 citext,
    ID_RCalDatas_OT083 citext,
    ID_RCalDatas_OT084 citext,
    ID_RCalDatas_OT085 citext,
    ID_RCalDatas_OT086 citext,
    ID_RCalDatas_OT087 citext,
    ID_RCalDatas_OT088 citext,
    ID_RCalDatas_OT089 citext,
    ID_RCalDatas_OT090 citext,
    ID_RCalDatas_OT091 citext,
    ID_RCalDatas_OT092 citext,
    ID_RCalDatas_OT093 citext,
    ID_RCalDatas_OT094 citext,
    ID_RCalDatas_OT095 citext,
    ID_RCalDatas_OT096 citext,
    ID_RCalDatas_OT097 citext,
    ID_RCalDatas_OT098 citext,
    ID_RCalDatas_OT099 citext,
    ID_RCalDatas_OT100 citext,
    XMDTPWhileNoOthersDataToleranceDuration integer,
    DateBeginDataAcquisition timestamp,
    File1BDestination citext,
    NightTimePenibilityBegin integer,
    NightTimePenibilityEnd integer,
    MultiCountryInfringement smallint
);

CREATE TABLE dbo.P_ParamKilometerCostCalcul (
    PK_KCC citext NOT NULL PRIMARY KEY,
    Code citext,
    Description citext,
    IsDefault smallint,
    StructureCost smallint,
    FinancingCost smallint,
    InsuranceCost smallint,
    ContractMaintenanceCost smallint,
    FuelCost smallint,
    GateCost smallint,
    ServicingRepairCost smallint,
    VariousCost smallint,
    SinisterCost smallint,
    DriverCost smallint,
    DutyFree smallint,
    AdditionalKmCost smallint,
    DistributionKeysNbMonthsDistance integer,
    DistributionKeysNbMonthsSalesRevenue integer,
    AddAssociatedMaterialCost boolean
);

CREATE TABLE dbo.P_ParamParcDB (
    PK_PADB citext NOT NULL PRIMARY KEY,
    BillReportMadeState boolean,
    OperationBeginDt timestamp,
    OperationEndDt timestamp,
    CRKForecastIsPreviousOperationYear boolean,
    WorkHoursActivitiesTaken smallint,
    AllowMessageBoxShow boolean,
    ID_PC_Country citext,
    MotorShowingMode smallint,
    ApplicationRunningMode smallint,
    MaterialIdentificationMode smallint,
    GMTTime integer,
    SummerTime boolean,
    CompanyTypeTruckOrBus smallint,
    WearRateGreen double precision,
    WearRateOrange double precision,
    WearRateRed double precision,
    PeriodSupplementaryForServicingAndRepair integer,
    ParametersArrayParc bytea,
    LastOrderCodeOrder citext,
    LastMaintenanceReference citext,
    FuelLineMaxKm integer,
    LastSinisterStump citext,
    LastSinisterCode citext
);

CREATE TABLE dbo.P_ParcControl (
    PK_PC citext NOT NULL PRIMARY KEY,
    Label citext,
    ControlTargetType smallint,
    TimePeriodicityType smallint,
    KmPeriodicityValue integer,
    AlertType smallint,
    ControlImg bytea,
    AlertDaysBefore integer,
    AuditTimeStamp timestamp,
    Code citext,
    ID_Contact citext,
    SpecialDatetimeAlert timestamp,
    OdometerPeriodicityType smallint,
    TimePeriodicityValue integer,
    TimePeriodicityValueType smallint,
    AlertKmBefore integer,
    ControlVignette bytea,
    ID_Third citext,
    HourPeriodicityValue integer,
    AlertHrBefore integer,
    HourPeriodicityType smallint,
    PlanificationDelay integer,
    UsePlanificationDelay boolean
);

CREATE TABLE dbo.P_PersonType (
    PK_PPE citext NOT NULL PRIMARY KEY,
    Label citext,
    CanDrive boolean NOT NULL DEFAULT false,
    AuditTimeStamp timestamp,
    NumberType integer NOT NULL DEFAULT 0,
    DistanceType smallint,
    DurationWeek integer,
    DurationMonth integer
);

CREATE TABLE dbo.P_RegionFR (
    PK_PRFR citext NOT NULL PRIMARY KEY,
    NameRegion citext
);

CREATE TABLE dbo.P_RegionRateFR (
    PK_RR citext NOT NULL PRIMARY KEY,
    RateTIPP double precision,
    NumberRegion integer,
    DateEffect timestamp,
    ETIPPTarget smallint
);

CREATE TABLE dbo.P_ReportCustomList (
    PK_PRCL citext NOT NULL PRIMARY KEY,
    ReadOnlySolid boolean,
    FieldsSeparator citext,
    TextDelimiteur citext,
    ShowLevel integer,
    ShowLevelTotal boolean,
    ShowSubTotalLines boolean,
    Landscape boolean,
    InsertMemo smallint,
    ID_T_LetterModel citext,
    ShowLetterModelHearder boolean,
    ShowLetterModelFooter boolean,
    HourMinuteDecimal smallint,
    FontSize smallint,
    ExportColumnsHeaders boolean,
    ShowPagination boolean,
    ExportEncodingTextFile smallint
);

CREATE TABLE dbo.P_ReportList (
    PK_PRL citext NOT NULL PRIMARY KEY,
    ID_P_ReportListRef citext,
    ID_F_ParamUser citext,
    ID_P_ReportCustomList citext,
    ID_LINK citext,
    Famille smallint,
    SousFamille smallint,
    Name citext,
    Title citext,
    Description citext,
    DescriptionFiltre citext,
    Type smallint,
    PeriodType smallint,
    PeriodSize smallint,
    PeriodTimePosition smallint,
    DateBegin timestamp,
    DateEnd timestamp,
    NationNumeric smallint,
    Code citext,
    LabelId integer,
    DisplayPeriodLabel boolean,
    ID_F_GroupUsers citext,
    SQLQuery citext,
    MultiElementToSoft integer,
    IsParcReport boolean,
    MoreSettings citext,
    IsDefault boolean,
    NotPrintArrayWithOutData boolean
);

CREATE TABLE dbo.P_ReportParentChild (
    PK_PRPC citext NOT NULL PRIMARY KEY,
    ID_P_ReportList citext,
    ReportTable smallint,
    TableParent boolean
);

CREATE TABLE dbo.P_ReportTableLink (
    Pk_RTL citext NOT NULL PRIMARY KEY,
    ID_LINK citext,
    ParentTable smallint,
    ChildTable smallint,
    CriteriaFrom citext,
    CriteriaWhere citext,
    ShowFields citext
);

CREATE TABLE dbo.P_SelectedMaterial (
    PK_PSM citext NOT NULL PRIMARY KEY,
    Description citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_SubFamily (
    PK_PSF citext NOT NULL PRIMARY KEY,
    Label citext,
    IsBillingLevel boolean,
    ID_Family citext,
    Code citext,
    AuditTimeStamp timestamp,
    IsActive boolean,
    TypeSubFamily integer
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_TimeRate (
    PK_PTR citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_TireAxlePosition (
    PK_PTAP citext NOT NULL PRIMARY KEY,
    Label citext,
    AudiTimeStamp timestamp,
    Code citext,
    AxleOrientation smallint,
    AxlePosition smallint
);

CREATE TABLE dbo.P_TireBrand (
    PK_PTB citext NOT NULL PRIMARY KEY,
    Label citext,
    AudiTimeStamp timestamp
);

CREATE TABLE dbo.P_TireOrigine (
    PK_PTO citext NOT NULL PRIMARY KEY,
    Label citext,
    NbKmRed integer,
    NbKmOrange integer,
    NbDayRed integer,
    NbDayOrange integer,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_TireProfile (
    PK_PTP citext NOT NULL PRIMARY KEY,
    Label citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_TireSize (
    PK_PTS citext NOT NULL PRIMARY KEY,
    Label citext,
    AuditTimeStamp timestamp
);

-- only a database's creation fills it, from its template (db/Scripts), and no code reads it: its key alone
CREATE TABLE dbo.P_TransformationAuto (
    PK_PTA citext NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.P_Unavailability (
    PK_PU citext NOT NULL PRIMARY KEY,
    Label citext,
    DisplayColor integer,
    Code citext,
    DefaultDuration integer
);

CREATE TABLE dbo.P_Unit (
    PK_PU citext NOT NULL PRIMARY KEY,
    Label citext,
    ID_Parent citext,
    IsBillingLevel boolean,
    AuditTimeStamp timestamp,
    Code citext,
    IsActive boolean
);

CREATE TABLE dbo.P_VAT (
    PK_PVAT citext NOT NULL PRIMARY KEY,
    Name citext,
    Code integer,
    DefaultValue boolean,
    AccountingCode integer
);

CREATE TABLE dbo.P_VAT_Rates (
    PK_PVATRates citext NOT NULL PRIMARY KEY,
    ID_P_VAT citext,
    Rate double precision,
    EffectDate timestamp
);

CREATE TABLE dbo.P_VehicleBrand (
    PK_PVB citext NOT NULL PRIMARY KEY,
    Label citext,
    EquipmentType smallint
);

CREATE TABLE dbo.P_VehicleModel (
    PK_VM citext NOT NULL PRIMARY KEY,
    Label citext,
    ID_PVB_Brand citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.P_WageInter_WeeksTypes (
    PK_WIWT citext NOT NULL PRIMARY KEY,
    Code smallint,
    MondayMin integer,
    MondayMax integer,
    TuesdayMin integer,
    TuesdayMax integer,
    WednesdayMin integer,
    WednesdayMax integer,
    ThursdayMin integer,
    ThursdayMax integer,
    FridayMin integer,
    FridayMax integer,
    SaturdayMin integer,
    SaturdayMax integer,
    SundayMin integer,
    SundayMax integer,
    IsNightWorking boolean,
    MaxWeekDuration integer,
    Label citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_ArticleMoving (
    PK_AM citext NOT NULL PRIMARY KEY,
    ID_Third citext,
    ID_Article citext,
    MovingDate timestamp,
    Quantity double precision,
    MovingType smallint,
    PurchasePrice double precision,
    InvoicingPrice double precision,
    AuditTimeStamp timestamp,
    ID_Maintenance citext,
    ID_Material citext,
    ID_Mechanician citext,
    MaterialModel smallint,
    Reference citext,
    Received boolean,
    PublicPrice double precision,
    Rate double precision,
    ID_F_Tire citext,
    OdometerMaterial integer,
    CodeDelivery citext,
    ID_F_Store citext,
    ID_F_Bill citext,
    IsChecked boolean,
    ReferenceExt citext
);

CREATE TABLE dbo.R_BillCalendar (
    PK_RBC citext NOT NULL PRIMARY KEY,
    ID_F_BillRate citext,
    Calendar smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_Bonuses (
    PK_RB citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    ID_P_Bonuses citext,
    Day timestamp,
    Amount double precision,
    Manual boolean NOT NULL DEFAULT false,
    State smallint,
    Type smallint,
    Code citext,
    ID_F_Enterprise citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_BusinessLine (
    PK_RBL citext NOT NULL PRIMARY KEY,
    ID_Hardware citext,
    HardwareModel smallint,
    BusinessDate timestamp,
    Amount double precision
);

CREATE TABLE dbo.R_CalActivity (
    PK_RCA citext NOT NULL PRIMARY KEY,
    Day timestamp,
    BeginDate timestamp,
    EndTime timestamp,
    Duration integer,
    Chrono bytea,
    ID_F_Person citext,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalRest integer,
    TotalDoubleCrew integer,
    Accommodation boolean,
    AuditTimeStamp timestamp,
    TotalNightTimesMorning integer,
    TotalNightTimesEvening integer,
    TotalNightMorningExpenses integer,
    TotalNightEveningExpenses integer,
    TotalKm integer,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    VacationCompletion integer,
    ID_F_Enterprise citext,
    TotalNightMorningBonuses integer,
    TotalNightEveningBonuses integer,
    TotalNightEveningBonusesWaiting integer,
    TotalNightMorningBonusesWaiting integer,
    TotalNightTimesPenibilityMorning integer,
    TotalNightTimesPenibilityEvening integer
);

CREATE TABLE dbo.R_CalActivityInf (
    PK_RCAI citext NOT NULL PRIMARY KEY,
    Day timestamp,
    BeginDate timestamp,
    EndTime timestamp,
    Duration integer,
    Chrono bytea,
    ID_F_Person citext,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalRest integer,
    TotalDoubleCrew integer,
    Accommodation boolean,
    AuditTimeStamp timestamp,
    TotalNightTimesMorning integer,
    TotalNightTimesEvening integer,
    TotalNightMorningExpenses integer,
    TotalNightEveningExpenses integer,
    TotalKm integer,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    VacationCompletion integer,
    ID_F_Enterprise citext,
    TotalNightMorningBonuses integer,
    TotalNightEveningBonuses integer,
    TotalNightEveningBonusesWaiting integer,
    TotalNightMorningBonusesWaiting integer,
    TotalNightTimesPenibilityMorning integer,
    TotalNightTimesPenibilityEvening integer
);

CREATE TABLE dbo.R_CalActivityVehicle (
    PK_RCAV citext NOT NULL PRIMARY KEY,
    Day timestamp,
    BeginDate timestamp,
    EndTime timestamp,
    Duration integer,
    Chrono bytea,
    ID_F_Person citext,
    ID_F_Vehicle citext,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalRest integer,
    TotalDoubleCrew integer,
    Accommodation boolean NOT NULL DEFAULT false,
    AuditTimeStamp timestamp,
    TotalNightTimesMorning integer,
    TotalNightTimesEvening integer,
    TotalNightMorningExpenses integer,
    TotalNightEveningExpenses integer,
    TotalKm integer,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    VacationCompletion integer,
    ID_F_Enterprise citext,
    OdometerStart integer,
    OdometerEnd integer
);

CREATE TABLE dbo.R_CalDatas (
    PK_RCD citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    Day timestamp,
    OT_ID_ATO_CompleteDay integer,
    OT_ID_ATO_Morning integer,
    OT_ID_ATO_Afternoon integer,
    OT_ID_ATO_Additional1 integer,
    OT_ID_ATO_Additional2 integer,
    OT_ID_ATO_Additional3 integer,
    OT_ID_ATO_Additional4 integer,
    OT_BeginDate_Morning timestamp,
    OT_BeginDate_Afternoon timestamp,
    OT_BeginDate_Additional1 timestamp,
    OT_BeginDate_Additional2 timestamp,
    OT_BeginDate_Additional3 timestamp,
    OT_BeginDate_Additional4 timestamp,
    OT_Duration_Additional1 integer,
    OT_Duration_Additional2 integer,
    OT_Duration_Additional3 integer,
    OT_Duration_Additional4 integer,
    ReturnedDisk boolean,
    ControledDay boolean,
    VaccationNb integer,
    OT_Paid integer,
    OT_NotPaid integer,
    OT_Overtimes integer,
    OT_OvertimesQuota integer,
    OT_CompensatoryRest integer,
    OT_RecuperationRest integer,
    OT_ID_ATO_CompleteDayDuration integer,
    OT_ID_ATO_MorningDuration integer,
    OT_ID_ATO_AfternoonDuration integer,
    OT_ID_ATO_CompleteDayStrShort citext,
    OT_ID_ATO_MorningStrShort citext,
    OT_ID_ATO_AfternoonStrShort citext,
    OT_ID_ATO_Additional1StrShort citext,
    OT_ID_ATO_Additional2StrShort citext,
    OT_ID_ATO_Additional3StrShort citext,
    OT_ID_ATO_Additional4StrShort citext,
    EXP_MorningNational double precision,
    EXP_MorningInternational double precision,
    EXP_MorningUniqueMeal double precision,
    EXP_StillNational double precision,
    EXP_StillInternational double precision,
    EXP_StillUniqueMeal double precision,
    EXP_EveningNational double precision,
    EXP_EveningInternational double precision,
    EXP_EveningUniqueMeal double precision,
    EXP_Night double precision,
    EXP_Manual double precision,
    Bonus_Manuel double precision,
    Bonus_Auto double precision,
    OT_001_Duration integer,
    OT_002_Duration integer,
    OT_003_Duration integer,
    OT_004_Duration integer,
    OT_005_Duration integer,
    OT_006_Duration integer,
    OT_007_Duration integer,
    OT_008_Duration integer,
    OT_009_Duration integer,
    OT_010_Duration integer,
    OT_011_Duration integer,
    OT_012_Duration integer,
    OT_013_Duration integer,
    OT_014_Duration integer,
    OT_015_Duration integer,
    OT_016_Duration integer,
    OT_017_Duration integer,
    OT_018_Duration integer,
    OT_019_Duration integer,
    OT_020_Duration integer,
    OT_021_Duration integer,
    OT_022_Duration integer,
    OT_023_Duration integer,
    OT_024_Duration integer,
    OT_025_Duration integer,
    OT_026_Duration integer,
    OT_027_Duration integer,
    OT_028_Duration integer,
    OT_029_Duration integer,
    OT_030_Duration integer,
    OT_031_Duration integer,
    OT_032_Duration integer,
    OT_033_Duration integer,
    OT_034_Duration integer,
    OT_035_Duration integer,
    OT_036_Duration integer,
    OT_037_Duration integer,
    OT_038_Duration integer,
    OT_039_Duration integer,
    OT_040_Duration integer,
    OT_041_Duration integer,
    OT_042_Duration integer,
    OT_043_Duration integer,
    OT_044_Duration integer,
    OT_045_Duration integer,
    OT_046_Duration integer,
    OT_047_Duration integer,
    OT_048_Duration integer,
    OT_049_Duration integer,
    OT_050_Duration integer,
    ServiceDurationInAddition integer,
    AuditTimeStamp timestamp,
    OT_051_Duration integer,
    OT_053_Duration integer,
    OT_054_Duration integer,
    OT_052_Duration integer,
    OT_055_Duration integer,
    OT_056_Duration integer,
    OT_057_Duration integer,
    OT_058_Duration integer,
    OT_059_Duration integer,
    OT_060_Duration integer,
    OT_061_Duration integer,
    OT_062_Duration integer,
    OT_063_Duration integer,
    OT_064_Duration integer,
    OT_065_Duration integer,
    OT_066_Duration integer,
    OT_067_Duration integer,
    OT_068_Duration integer,
    OT_069_Duration integer,
    OT_070_Duration integer,
    OT_071_Duration integer,
    OT_072_Duration integer,
    OT_073_Duration integer,
    OT_074_Duration integer,
    OT_075_Duration integer,
    OT_076_Duration integer,
    OT_077_Duration integer,
    OT_078_Duration integer,
    OT_079_Duration integer,
    OT_080_Duration integer,
    OT_081_Duration integer,
    OT_082_Duration integer,
    OT_083_Duration integer,
    OT_084_Duration integer,
    OT_085_Duration integer,
    OT_086_Duration integer,
    OT_087_Duration integer,
    OT_088_Duration integer,
    OT_089_Duration integer,
    OT_090_Duration integer,
    OT_091_Duration integer,
    OT_092_Duration integer,
    OT_093_Duration integer,
    OT_094_Duration integer,
    OT_095_Duration integer,
    OT_096_Duration integer,
    OT_097_Duration integer,
    OT_098_Duration integer,
    OT_099_Duration integer,
    OT_100_Duration integer,
    ID_F_Enterprise citext,
    ServiceDurationInAdditionDescription citext,
    EXP_NightNational double precision,
    EXP_NightInternational double precision,
    OT_QuotaCR integer,
    OT_QuotaCRReplacement integer,
    OT_QuotaCRNight integer,
    CommentDay citext
);

CREATE TABLE dbo.R_CalDatasMaterial (
    PK_RCDM citext NOT NULL PRIMARY KEY,
    ID_F_Material citext,
    Day timestamp,
    ID_PI_Morning smallint,
    ID_PI_Afternoon smallint,
    ID_PI_MorningLabelShort citext,
    ID_PI_AfternoonLabelShort citext,
    ID_F_Enterprise citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_CalDatasWageInter (
    PK_RCDWI citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    Day timestamp,
    DateBegin timestamp,
    DateEnd timestamp,
    TrainBoatDurationInf4 integer,
    TrainBoatDurationSup4 integer,
    DayTypeStr citext,
    Service integer,
    Working integer,
    Working200Percent integer,
    TotalWaiting integer,
    WaitingSundayBankHoliday integer,
    TotalResting integer,
    Regime integer,
    Credit integer,
    HS integer,
    IndemniteA smallint,
    IndemniteB smallint,
    IndemniteC smallint,
    RGPT integer,
    TotalNight integer,
    Team integer,
    Comment citext,
    ExpenseMN smallint,
    ExpenseMI smallint,
    ExpenseSN smallint,
    ExpenseSI smallint,
    ExpenseNN smallint,
    ExpenseNI smallint,
    WorkingSupp integer,
    AmplitudeSupp integer,
    Amplitude integer,
    TotalDriving integer,
    TotalWorking integer,
    TotalCoupure integer,
    TotalDoubleCrew integer,
    AuditTimeStamp timestamp,
    DurationReposRecup integer,
    Working150Percent integer,
    AmplitudeCorrected integer,
    RegOcca smallint,
    WorkingAdjustment integer,
    ID_F_Enterprise citext,
    DayTypeStrExport citext,
    PWIWT_Code smallint,
    YearWeekNumber integer
);

CREATE TABLE dbo.R_CertificatesActivity (
    PK_RCA citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    PeriodBegin timestamp,
    PeriodEnd timestamp,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.R_EEC_RulesDay (
    PK_REEC citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    DateBegin timestamp,
    DateEnd timestamp,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalDoubleCrew integer,
    DurationResting integer,
    DurationAmplitude integer,
    ValueRestInf9 integer,
    TotalKm integer,
    Service22H integer,
    ExpensesMapMorning boolean,
    ExpensesMapNight boolean,
    BaseStart smallint,
    BaseReturn smallint,
    RegularOccasional boolean,
    AuditTimeStamp timestamp,
    TotalNightTimes integer,
    TotalNightTimesExpenses integer,
    CalculInfringements boolean,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    AmplitudeIndemnity integer,
    DurationAmplitudeLDAgreement integer,
    TravelerAmplitudeIndemnity1 integer,
    TravelerAmplitudeIndemnity2 integer,
    ID_F_Enterprise citext,
    TotalNightTimesBonuses integer,
    TotalNightTimesBonusesWaiting integer,
    TotalNightTimesPenibility integer
);

CREATE TABLE dbo.R_EEC_RulesDayInf (
    PK_REECI citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    DateBegin timestamp,
    DateEnd timestamp,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalDoubleCrew integer,
    DurationResting integer,
    DurationAmplitude integer,
    ValueRestInf9 integer,
    TotalKm integer,
    Service22H integer,
    ExpensesMapMorning boolean,
    ExpensesMapNight boolean,
    BaseStart smallint,
    BaseReturn smallint,
    RegularOccasional boolean,
    AuditTimeStamp timestamp,
    TotalNightTimes integer,
    TotalNightTimesExpenses integer,
    CalculInfringements boolean,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    AmplitudeIndemnity integer,
    DurationAmplitudeLDAgreement integer,
    TravelerAmplitudeIndemnity1 integer,
    TravelerAmplitudeIndemnity2 integer,
    ID_F_Enterprise citext,
    TotalNightTimesBonuses integer,
    TotalNightTimesBonusesWaiting integer,
    TotalNightTimesPenibility integer
);

CREATE TABLE dbo.R_Expenses (
    PK_RE citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    ID_P_Expenses citext,
    Day timestamp,
    Amount double precision,
    Manual boolean,
    State smallint,
    Type smallint,
    Code citext,
    ID_F_Enterprise citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_FST_FW (
    PK_RFSTFW citext NOT NULL PRIMARY KEY,
    ID_F_Store citext,
    ID_F_Workshop citext
);

CREATE TABLE dbo.R_FW_ClassificationLine (
    PK_RFWCL citext NOT NULL PRIMARY KEY,
    ID_F_Workshop citext
);

CREATE TABLE dbo.R_FreeField (
    PK_RFF citext NOT NULL PRIMARY KEY,
    ID_PFF citext,
    ID_Material citext,
    DataText citext,
    DataFloat double precision,
    DataNum integer,
    DataDate timestamp,
    DataBool boolean,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_FreeFieldS (
    PK_RFFS citext NOT NULL PRIMARY KEY,
    ID_PFFS citext,
    ID_Target citext,
    TargetDate timestamp,
    DataText citext,
    DataFloat double precision,
    DataNum integer,
    DataDate timestamp,
    DataBool boolean
);

CREATE TABLE dbo.R_FuelLine (
    PK_RFL citext NOT NULL PRIMARY KEY,
    ContractNumber citext,
    VehicleCard integer,
    DriverCard integer,
    ProductCode integer,
    ProductCodeInternal integer,
    ProductName citext,
    Volume double precision,
    TakingTime timestamp,
    CountryCode citext,
    StationNumber citext,
    StationName citext,
    InvoiceTime timestamp,
    InvoiceNumber citext,
    AbductionVATRate double precision,
    AbductionCurrencyCode citext,
    AbductionWithoutVATAmount double precision,
    AbductionVATAmount double precision,
    AbductionAmount double precision,
    PaymentCurrencyCode citext,
    PaymentWithoutVATAmount double precision,
    PaymentVATAmount double precision,
    PaymentAmount double precision,
    OdometerValue integer,
    VRN citext,
    ArticleType citext,
    Service citext,
    UnitPrice double precision,
    Duration integer,
    TraveledKm integer,
    FuelKmConsuming double precision,
    OdometerHourValue double precision,
    TraveledHour double precision,
    FuelHourConsuming double precision,
    InputTypeSource smallint,
    PersonIdentity citext,
    ID_Vehicle citext,
    ID_F_Person citext,
    ID_P_FuelStation citext,
    Refueling boolean,
    IsControled boolean,
    RefuelingVolume double precision,
    RefuelingTravelerKm integer,
    RefuelingPaymentAmount double precision,
    Source citext,
    AuditTimeStamp timestamp,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.R_GateLine (
    PK_RGL citext NOT NULL PRIMARY KEY,
    CodeEnr citext,
    SubFleet citext,
    PAN citext,
    Day timestamp,
    ExitDate timestamp,
    Company citext,
    EntryGate integer,
    EntryGateName citext,
    EntryHighway citext,
    EntryDistributor integer,
    ExitGate integer,
    ExitGateName citext,
    ExitHighway citext,
    ExitDistributor integer,
    OdometerValue double precision,
    ClassNumber integer,
    VRN citext,
    Service citext,
    Quantity double precision,
    VATRate double precision,
    DutyFreeAmount double precision,
    VATAmount double precision,
    Amount double precision,
    Type citext,
    BadgeNumber citext,
    BadgeType citext,
    Country citext,
    Currency citext,
    PerformedKilometer integer,
    PersonIdentity citext,
    DriverCard integer,
    VehicleCard integer,
    ID_Vehicle citext,
    ID_F_Person citext,
    ID_F_Enterprise citext,
    IDDrivenKm integer,
    ID_P_GATE_ENTRY citext,
    ID_P_GATE_EXIT citext,
    Source citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_Immobilization (
    PK_IM citext NOT NULL PRIMARY KEY,
    BeginImmobilization timestamp,
    EndImmobilization timestamp,
    ID_Maintenance citext,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_MaintenanceGroup citext,
    Duration integer,
    ID_PImmobilization smallint,
    ID_F_Enterprise citext,
    ExternalID citext,
    ExternalLabel citext,
    SyncStatus smallint
);

CREATE TABLE dbo.R_Infringements (
    PK_RI citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    ID_PI_Infringements citext,
    DateBegin timestamp,
    DateEnd timestamp,
    Duration integer,
    Class smallint,
    Amount double precision,
    AuditTimeStamp timestamp,
    Cancel boolean,
    PeriodType smallint,
    PointsDRE integer,
    PointsQuality integer,
    Detail citext,
    UserInformations citext,
    GravityDegree smallint,
    CodeSanction citext,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.R_KCC_AdditionalKmCost (
    PK_RKCC_AKC citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_AssosiatedMaterial (
    PK_RKCC_AM citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_MaterialAttached citext,
    MaterialModelAttached smallint,
    ID_C_AssociatedMaterial citext,
    AssociatedMaterialLabel citext,
    AssociatedMaterialLabelManual boolean,
    AssociatedMaterialAmount double precision,
    AssociatedMaterialAmountManual boolean,
    NbDaysAssocied integer,
    NbDaysAssociedManual boolean,
    DistributionKey integer,
    DistributionKeyManual boolean
);

CREATE TABLE dbo.R_KCC_CostStructure (
    PK_RKCC_CS citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_F_EnterpriseParc citext,
    ID_Activity citext,
    ActivityLabel citext,
    ActivityLabelManual boolean,
    StructureCostAmount double precision,
    StructureCostAmountManual boolean,
    ID_F_CostStructureLine citext
);

CREATE TABLE dbo.R_KCC_DistributionKeys (
    PK_RKCC_DK citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    DistanceKmMonth integer,
    DistanceKmMonthManual boolean,
    DistanceKmUseful integer,
    NbDaysActivityMonth integer,
    NbDaysActivityMonthManual boolean,
    SalesRevenueMonth double precision,
    SalesRevenueMonthManual boolean,
    SalesRevenueUseful double precision
);

CREATE TABLE dbo.R_KCC_DriverCost (
    PK_RKCC_DC citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_F_PersonParc citext,
    DriverCostAmount double precision,
    DriverCostAmountManual boolean,
    ServiceDurationPersonMaterial integer,
    ServiceDurationPersonMaterialManual boolean,
    ChargedPayAmount double precision,
    ChargedPayAmountManual boolean,
    OtherExpensesAmount double precision,
    OtherExpensesAmountManual boolean,
    ID_R_OtherExpenses citext,
    ID_POtherExpense citext,
    Description citext,
    DescriptionManual boolean,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext,
    DistributionKey integer,
    DistributionKeyManual boolean
);

CREATE TABLE dbo.R_KCC_Financing (
    PK_RKCC_FIN citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    FinancingAmount double precision,
    FinancingAmountManual boolean,
    RemainingCapitalAmount double precision,
    RemainingCapitalAmountManual boolean,
    LifeDurationMonths integer,
    LifeDurationMonthsManual boolean
);

CREATE TABLE dbo.R_KCC_Fuel (
    PK_RKCC_F citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_P_Fuel citext,
    FuelAmount double precision,
    FuelAmountManual boolean,
    Volume double precision,
    VolumeManual boolean,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_Gates (
    PK_RKCC_G citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    GatesAmount double precision,
    GatesAmountManual boolean,
    ID_P_GatesCompany citext,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_Insurance (
    PK_RKCC_INS citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_F_Insurance citext,
    InsuranceLabel citext,
    InsuranceLabelManual boolean,
    InsuranceAmount double precision,
    InsuranceAmountManual boolean,
    ID_F_Third citext,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_Maintenance (
    PK_RKCC_M citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_F_Third citext,
    MaintenanceRealCost double precision,
    MaintenanceRealCostManual boolean,
    ID_R_Maintenance citext,
    RepairOrderLabel citext,
    RepairOrderLabelManual boolean,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_MaintenanceContract (
    PK_RKCC_MC citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_F_MaintenanceContract citext,
    MaintenanceContractLabel citext,
    MaintenanceContractLabelManual boolean,
    MaintenanceContractAmount double precision,
    MaintenanceContractAmountManual boolean,
    ID_F_Third citext,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_OtherExpenses (
    PK_RKCC_OTE citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_R_OtherExpenses citext,
    P_OtherExpenses citext,
    MonthCost double precision,
    MonthCostManual boolean,
    Designation citext,
    DesignationManual boolean,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KCC_Sinisters (
    PK_RKCC_SI citext NOT NULL PRIMARY KEY,
    DtRefMonth timestamp,
    ID_Material citext,
    MaterialModel smallint,
    AuditTimeStamp timestamp,
    ID_R_Sinisters citext,
    Description citext,
    DescriptionManual boolean,
    SinisterBalance double precision,
    SinisterBalanceManual boolean,
    SinisterReference citext,
    SinisterReferenceManual boolean,
    IsManualRecord boolean,
    MoveRecordToNext boolean,
    ID_Parent citext
);

CREATE TABLE dbo.R_KilometerCostCalcul (
    PK_RCC citext NOT NULL PRIMARY KEY,
    MaterialModel smallint,
    ID_Material citext,
    CalculateDate timestamp,
    CRKValue double precision,
    MaterialOdometerValue integer,
    FinancingAmount double precision,
    InsuranceAmount double precision,
    MaintenanceAmount double precision,
    ForecastCRKValue double precision,
    ForecastMaintenanceAmount double precision,
    CalculPeriodBegin timestamp,
    CalculPeriodEnd timestamp,
    IsOverExploitYear boolean,
    IsSinceBeginExploitYear boolean,
    AuditTimeStamp timestamp,
    MaintenanceContractAmount double precision,
    GatesAmount double precision,
    FuelAmount double precision,
    SinistersAmount double precision,
    OtherExpensesAmount double precision,
    StructureCostAmount double precision,
    DriverCostAmount double precision,
    ID_F_Enterprise citext,
    AdditionalKmCostAmout double precision,
    AssociatedMaterialAmount double precision,
    CostOneDayAmount double precision,
    CostOneServiceHour double precision,
    OdometerEndMonth integer,
    OdometerEndMonthManual boolean,
    FuelVolume double precision,
    FuelConsummingByKm double precision,
    SalesRevenue double precision,
    TotalCost double precision,
    ResultCost double precision,
    Servicing integer
);

CREATE TABLE dbo.R_Maintenance (
    PK_PM citext NOT NULL PRIMARY KEY,
    ID_Material citext,
    ID_RepairOrder citext,
    MaterialModel smallint NOT NULL DEFAULT 0,
    IdentifiantParc citext,
    ExpiryDate timestamp,
    ID_OperationStatus citext,
    ID_AdministrativeStatus citext,
    ExpectedCost double precision,
    RealCost double precision,
    MaintenanceType smallint NOT NULL DEFAULT 0,
    AuditTimeStamp timestamp,
    ExpiryKm integer,
    IsWarranty boolean,
    ID_Third citext,
    ID_TriggerAlert citext,
    IsChecked boolean,
    ID_Invoice citext,
    RequestNote citext,
    ID_Mechanician citext,
    WorkshopStatus smallint,
    Comments citext,
    IsExecuted boolean,
    Duration integer,
    DurationReal integer,
    ExpiryDateEnd timestamp,
    Reference citext,
    DurationPerson integer,
    IsRealDurationManual boolean,
    ID_Person citext,
    IsRealCostManual boolean,
    ID_F_Enterprise citext,
    UsingHour integer,
    ORType citext,
    ID_ThirdAddress citext,
    DurationRealInternal integer,
    IsRealDurationInternalManual boolean,
    RealCostInternal double precision,
    IsRealCostInternalManual boolean,
    BillNumber citext,
    BillDate timestamp,
    ID_ThirdAddressBilling citext,
    ID_PVAT1 citext,
    ID_PVAT2 citext,
    ID_PVAT3 citext,
    AmountHT_VAT1 double precision,
    AmountHT_VAT2 double precision,
    AmountHT_VAT3 double precision,
    VATRate1 double precision,
    VATRate2 double precision,
    VATRate3 double precision,
    AmountTTC_VAT1 double precision,
    AmountTTC_VAT2 double precision,
    AmountTTC_VAT3 double precision,
    RealCostTTC double precision,
    ID_F_EnterpriseEstimate citext,
    ID_F_AddressEnterpriseEstimate citext,
    BusinessResponsibleName citext,
    BusinessResponsiblePhone citext,
    ID_F_Store citext,
    IsExternal boolean,
    ID_F_Bill citext,
    DateClosing timestamp,
    IsClosed boolean
);

CREATE TABLE dbo.R_MaintenanceCause (
    PK_RMC citext NOT NULL PRIMARY KEY,
    ID_PMCT citext,
    ID_Sinister citext,
    ID_Login citext,
    RequestDate timestamp,
    ID_Maintenance citext,
    ID_MaintenanceGroup citext,
    Description citext,
    Answer citext,
    AuditTimeStamp timestamp,
    AnswerDate timestamp,
    ID_Mechanician citext,
    AnswerByWorkshopManager boolean
);

CREATE TABLE dbo.R_MaintenanceGroup (
    PK_MG citext NOT NULL PRIMARY KEY,
    Label citext,
    ExpiryDate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_Mapping (
    PK_M integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    ID_DataType integer,
    SearchField citext,
    SearchFieldExternal citext,
    DataInformation citext,
    DataInformationExternal citext,
    ID_DataDBSolid citext,
    ID_DataDBExternal citext,
    IsActive boolean,
    MappingError smallint,
    ID_Software integer,
    ID_P_MappingIdentifier integer
);

CREATE TABLE dbo.R_MaterialRequest (
    PK_MR citext NOT NULL PRIMARY KEY,
    Label citext,
    ID_Materail citext,
    ID_P_Glossary citext,
    RequestDate timestamp,
    Code citext,
    SourceType smallint,
    SourceLabel citext,
    RequestPerformed smallint,
    ID_Maintenance citext
);

CREATE TABLE dbo.R_MaterialTransportFunction (
    PK_RMTF citext NOT NULL PRIMARY KEY,
    ID_F_Workshop citext
);

CREATE TABLE dbo.R_MechanicianPlanning (
    PK_MP citext NOT NULL PRIMARY KEY,
    ID_Mechanician citext,
    DateBegin timestamp,
    DateEnd timestamp,
    TimeBegin integer,
    TimeEnd integer,
    Duration integer,
    ID_Maintenance citext,
    IsTicking boolean,
    HourCost double precision,
    RealCost double precision
);

CREATE TABLE dbo.R_OtherExpenses (
    PK_ROE citext NOT NULL PRIMARY KEY,
    ID_Hardware citext,
    ID_Driver citext,
    EffectivePeriodBegin timestamp,
    EffectivePeriodEnd timestamp,
    ID_F_Enterprise citext,
    AuditTimeStamp timestamp,
    Reference citext
);

CREATE TABLE dbo.R_PeriodKilometerData (
    PK_PKD citext NOT NULL PRIMARY KEY,
    ID_Material citext,
    MaterialModel smallint,
    BeginDate timestamp,
    EndDate timestamp,
    KilometerStart integer,
    KilometerFinish integer,
    ID_F_Enterprise citext,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.R_PersonMonthChargedPay (
    PK_RPCP citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    BeginMonth timestamp,
    EndMonth timestamp,
    GrossPayAmount double precision,
    PayChargedRate double precision,
    ChargedPayAmount double precision,
    AuditTimeStamp timestamp,
    RateHourCharged double precision
);

CREATE TABLE dbo.R_PersonUnavailability (
    PK_PU citext NOT NULL PRIMARY KEY,
    ID_Mechanician citext,
    ID_PUnavailability citext,
    DateBegin timestamp,
    DateEnd timestamp,
    Duration integer
);

CREATE TABLE dbo.R_Rate (
    PK_RA citext NOT NULL PRIMARY KEY,
    ID_AffiliateTarget citext,
    RateValue double precision,
    QuantityRate double precision,
    AffiliateTargetType smallint,
    BeginDate timestamp,
    EndDate timestamp,
    AuditTimeStamp timestamp,
    ID_Third citext,
    Reference citext,
    RatePrice double precision,
    PublicPrice double precision,
    ID_R_ArticleMoving citext,
    ID_ArticleType citext
);

CREATE TABLE dbo.R_RepairOrderLine (
    PK_RROL citext NOT NULL PRIMARY KEY,
    Label citext,
    AuditTimeStamp timestamp,
    RepairOrderLineCode citext,
    WorkDuration integer,
    HourCost double precision,
    RealCost double precision,
    ID_R_ArticleMoving citext,
    ID_Maintenance citext,
    ArticlePrice double precision,
    ArticleCount double precision,
    IsChecked boolean,
    IsRealCostManual boolean,
    FixedCost double precision,
    TireAction smallint,
    ID_P_TireAxlePosition citext,
    TireAxleNumber smallint,
    TireDisassemblyReason smallint,
    TireWearRate double precision,
    ID_F_Tire citext,
    ID_PVAT citext,
    VATRate double precision,
    ProfitRate double precision,
    RealCostTTC double precision,
    AccountingCode integer,
    DisplayOrder integer,
    TireDisponibility smallint
);

CREATE TABLE dbo.R_Sinisters (
    PK_RS citext NOT NULL PRIMARY KEY,
    SinisterDate timestamp,
    Reference citext,
    ID_Hardware citext,
    Description citext,
    SinisterResponsability smallint,
    ID_Driver citext,
    FolderNumber citext,
    SinisterCloseDate timestamp,
    Remark citext,
    DamagesCausedEnterprise double precision,
    ReceivedAmount double precision,
    ReceivedAmountDate timestamp,
    SinisterBalance double precision,
    Comments citext,
    SinisterPlace citext,
    AuditTimeStamp timestamp,
    SinisterImg bytea,
    MaterialModel smallint,
    Excess double precision,
    ID_Third citext,
    Interim smallint,
    MailType citext,
    MailDateSend timestamp,
    ThirdParty citext,
    ID_PGlossaryParc_Location citext,
    ID_PGlossaryParc_Configuration citext,
    ID_PGlossaryParc_Circumstances citext,
    ID_PGlossaryParc_Period citext,
    ID_PGlossaryParc_Cause citext,
    ID_PGlossaryParc_DamageInternalType citext,
    ID_PGlossaryParc_DamageThirdPartyNature citext,
    DamageInternal citext,
    DamageThirdParty citext,
    DeclarationInsurance smallint,
    DeclarationInsuranceDate timestamp,
    DeclarationExpert smallint,
    DeclarationInsuranceExpertDate timestamp,
    DriverLicenceMandatory smallint,
    GrayCardMandatory smallint,
    PVGendarmerie smallint,
    MaterialImmobilized smallint,
    PolicyNumber citext,
    InsuranceDirectPayment double precision,
    BillDate timestamp
);

CREATE TABLE dbo.R_SynchroEvents (
    PK_RSE integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    ID_R_Mapping integer,
    ID_F_Synchronisation integer,
    ID_R_SynchronisationData integer,
    EventTypeSrc smallint,
    DataTypeSrc smallint,
    Code citext,
    DtBeginSrc timestamp,
    DtEndSrc timestamp,
    DurationSrc integer,
    DescriptionSrc citext,
    DtBeginTarget timestamp,
    DtEndTarget timestamp,
    IdSrc citext,
    IdTarget citext,
    DataTypeTarget smallint,
    EventTypeTarget smallint,
    DurationTarget integer,
    DescriptionTarget citext
);

CREATE TABLE dbo.R_SynchronisationData (
    PK_SD integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    ID_F_Synchronisation integer,
    ID_R_Mapping integer,
    ID_DataField integer,
    DataValueSrcStr citext,
    DataValueSrcInt integer,
    DataValueSrcFloat double precision,
    DataValueSrcBit boolean,
    DataValueSrcDateBegin timestamp,
    DataValueSrcDateEnd timestamp,
    DataValueSrcBinary bytea,
    DataValueTargetStr citext,
    DataValueTargetInt integer,
    DataValueTargetFloat double precision,
    DataValueTargetBit boolean,
    DataValueTargetDateBegin timestamp,
    DataValueTargetDateEnd timestamp,
    DataValueTargetBinary bytea,
    DateReadingSource timestamp,
    DateReadingTarget timestamp,
    AuditTimeStamp timestamp,
    ActionPerformed smallint,
    DataTypeSource smallint,
    DataTypeTarget smallint,
    IsActive boolean,
    DataFieldSrcInfo citext,
    DataFieldTargetInfo citext
);

CREATE TABLE dbo.R_Tour (
    PK_RT citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    BeginDate timestamp,
    EndDate timestamp,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.R_WageFr_PersonInformationMonth (
    PK_WPMI citext NOT NULL PRIMARY KEY,
    ID_Person citext,
    ID_FCO_Contract citext,
    DtRefMonth timestamp,
    DtCalculation timestamp,
    DateBegin timestamp,
    DateEnd timestamp,
    TimeRate double precision,
    TimeRateRevalorized double precision,
    QuotaOvertimesBegin integer,
    QuotaOvertimesEnd integer,
    QuotaOvertimesModify boolean NOT NULL DEFAULT false,
    QuotaOTCompensatoryRestBegin integer,
    QuotaOTCompensatoryRestEnd integer,
    QuotaOTCompensatoryRestModify boolean NOT NULL DEFAULT false,
    CompensatoryRestBegin integer,
    CompensatoryRestAssetDay double precision,
    CompensatoryRestAsset integer,
    CompensatoryRestNight integer,
    CompensatoryRestReplacement integer,
    CompensatoryRestPose integer,
    CompensatoryRestEnd integer,
    CompensatoryRestModify boolean NOT NULL DEFAULT false,
    DeclaredTimes integer,
    EffectiveWork integer,
    Service integer,
    CalculateAmount double precision,
    ReceivedAmount double precision,
    AverageAbsenceDayDuration integer,
    AverageAbsenceDayDuration_Manual boolean NOT NULL DEFAULT false,
    Increase1 integer,
    Increase2 integer,
    Increase3 integer,
    Overtime1 integer,
    Overtime2 integer,
    Overtime3 integer,
    AuditTimeStamp timestamp,
    BonusesNightWorking double precision,
    DtOverTimesBegin timestamp,
    DtOverTimesEnd timestamp,
    DtOverTimesModify boolean NOT NULL DEFAULT false,
    DtCompensatoryRestBegin timestamp,
    DtCompensatoryRestEnd timestamp,
    DtCompensatoryRest_OT_Begin timestamp,
    DtCompensatoryRest_OT_End timestamp,
    TooManyDaysAbsence boolean NOT NULL DEFAULT false,
    MonthlyDuration integer,
    NormalsHours integer,
    NightWorkingHours integer,
    PaidHours100Pct integer,
    AmplitudeIndemnity integer,
    CoupuresIndemnity integer,
    OT_NotPaid integer,
    OT_CompensatoryRest integer,
    OvertimeTepa1 integer,
    OvertimeTepa2 integer,
    OvertimeTepa3 integer,
    SubsidyRest1 integer,
    Overtime100 integer,
    NbSundayBankHolidayWorkingPeriod integer,
    NbSundayBankHolidayWorkingFromYearBegin integer,
    VacationCompletion integer,
    Expenses1 double precision,
    Expenses2 double precision,
    Bonuses1 double precision,
    Bonuses2 double precision,
    PayedVacationMaxDays double precision,
    PayedVacationDaysTaken double precision,
    CoefficientLabel citext,
    OTDurationAutoNbEECRulesDay integer,
    NbBankHolidayWorkingPeriod integer,
    NbSundayWorkingPeriod integer,
    BankHolidayWorkingPeriod integer,
    SundayWorkingPeriod integer,
    OTCaisseDuration1 integer,
    OTCaisseDuration2 integer,
    OTCaisseDuration3 integer,
    IH_TimesBegin integer,
    IH_TimesEnd integer,
    IH_DtBegin timestamp,
    IH_DtEnd timestamp,
    IH_Calculate integer,
    IH_RemainningToPaid integer,
    IH_PaidThisMonth integer,
    IH_AddToCompensatoryRest integer,
    IH_TimesBeginModify boolean,
    PersonDateEntry timestamp,
    PersonDateLeave timestamp,
    NbWorkingDay integer,
    NightPenibilityDuration integer,
    NightPenibilityNb integer,
    NightPenibilityDtBegin timestamp,
    NightPenibilityDtEnd timestamp,
    NightPenibilityYearDuration integer,
    NightPenibilityYearNb integer,
    NightPenibilityYearDtBegin timestamp,
    NightPenibilityYearDtEnd timestamp,
    TrimesterOTNotPaidBalance integer,
    CoefProrateInOutEnterprise double precision,
    MonthlyDurationContract integer,
    OT_Overtimes integer,
    OT_Paid integer,
    IH_MonthlyContractCalculate integer,
    QuotaCRReplacementBegin integer,
    QuotaCRReplacementEnd integer,
    QuotaCRReplacementPose integer,
    QuotaCRReplacementModify boolean,
    QuotaCRNightBegin integer,
    QuotaCRNightEnd integer,
    QuotaCRNightPose integer,
    QuotaCRNightModify boolean,
    BalanceHSAsset integer,
    BalanceHSBegin integer,
    BalanceHSEnd integer,
    BalanceHSModify boolean
);

CREATE TABLE dbo.R_WageInter_PersonInformationMonth (
    PK_RWI citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    ID_FCO_Contract citext,
    DtRefMonth timestamp,
    DtCalculation timestamp,
    DateBegin timestamp,
    DateEnd timestamp,
    Service integer,
    RGPT integer,
    AuditTimeStamp timestamp,
    NbDaysNormalWork double precision,
    NbWeekRest double precision,
    NbTakingRest double precision,
    CreditBegin integer,
    CreditEnd integer,
    SupplAmpBegin integer,
    SupplAmpEnd integer,
    PassifDuration integer,
    SundayDuration integer,
    NbSundayWorkingPeriod integer,
    BankHolidayDuration integer,
    NbBankHolidayWorkingPeriod integer,
    WorkingDuration integer,
    GarantiesHoursPeriod integer,
    VacationDaysTaken double precision,
    VacationCredit double precision,
    MaxVacationDays double precision,
    CreditBeginModify boolean,
    SupplAmpBeginModify boolean,
    ExpensesRoad integer,
    NbWorkedDays integer,
    NbPrestedDays integer,
    AmplitudeAverage integer,
    PersonDateEntry timestamp,
    PersonDateLeave timestamp
);

CREATE TABLE dbo.R_WorkingTimesCalcul (
    PK_RWTC citext NOT NULL PRIMARY KEY,
    MaterialModel smallint,
    ID_Material citext,
    CalculateDate timestamp,
    WTCValue integer,
    DrivingValue integer,
    WorkingValue integer,
    WaitingValue integer,
    DoubleCrewValue integer,
    UseRate double precision,
    CalculPeriodBegin timestamp,
    CalculPeriodEnd timestamp,
    IsOverExploitYear boolean,
    IsSinceBeginExploitYear boolean,
    AuditTimeStamp timestamp,
    CalculParameters smallint
);

CREATE TABLE dbo.T_AbsencePlanner (
    ID integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    AbsenceCode citext,
    Day timestamp,
    Driver citext,
    Duration integer,
    Operation smallint,
    StatusUpdate smallint,
    LastMark citext,
    TimeStamp timestamp,
    DateCreate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_Acquisition (
    Pk_TA citext NOT NULL PRIMARY KEY,
    SaveInDB boolean,
    Signature boolean,
    FileType boolean,
    Mdtp boolean,
    FullName citext,
    CardNumber citext,
    Data bytea,
    FileName citext,
    BeginDate timestamp,
    EndDate timestamp,
    IdentifyVehicle boolean,
    InOutDate timestamp,
    Username citext,
    Host citext,
    ReadingDate timestamp,
    OriginalPath citext
);

CREATE TABLE dbo.T_BolidEvent (
    PK_TBE citext NOT NULL PRIMARY KEY,
    ID_P_BolidEvent citext,
    DataText1 citext,
    DataText2 citext,
    DataText3 citext,
    DataText4 citext,
    DataNumber1 double precision,
    DataNumber2 double precision,
    DataNumber3 double precision,
    DataNumber4 double precision,
    DataDate1 timestamp,
    DataDate2 timestamp,
    DataDate3 timestamp,
    DataDate4 timestamp,
    DateEvent timestamp,
    DateTreatment timestamp,
    ID_Person citext,
    ID_Vehicule citext,
    PersonTargetText citext,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.T_CalActivity (
    PK_TCA citext NOT NULL PRIMARY KEY,
    PK_DSD_D_SourceData citext,
    Day timestamp,
    BeginDate timestamp,
    EndDate timestamp,
    Duration integer,
    DayDistance integer,
    KmEndDate timestamp,
    Chrono bytea,
    AuditTimeStamp timestamp,
    ID_F_Person citext,
    ID_FV_Vehicle citext,
    TotalDriving integer,
    TotalWorking integer,
    TotalWaiting integer,
    TotalRest integer,
    TotalDoubleCrew integer,
    ID_R_CalActivity citext,
    IsActive boolean,
    IndexCalculateRCal integer,
    Slot integer,
    Delay integer,
    TypeDataSource smallint,
    CalculateRCal boolean,
    KmMidnight integer,
    TotalCoupure1 integer,
    TotalCoupure2 integer,
    TotalCoupure3 integer,
    TotalCoupure4 integer,
    TotalRegulier integer,
    TotalOccasionnel integer,
    MaxDriving integer,
    ID_F_Enterprise citext,
    IsActiveLocked boolean,
    Km double precision,
    ID_Material citext
);

CREATE TABLE dbo.T_CardControl (
    PK_TCC citext NOT NULL PRIMARY KEY,
    ID_FC_Card citext,
    ControlType smallint,
    ControlTime timestamp,
    ControlCardNumber_CardType smallint,
    ControlCardNumber_CardIssuingMemberState smallint,
    ControlCardNumber_CardNumber citext,
    VehicleRegistrationNation smallint,
    VehicleRegistrationNumber citext,
    ControlDownloadPeriodBegin timestamp,
    ControlDownloadPeriodEnd timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_CompanyLock (
    PK_TCL citext NOT NULL PRIMARY KEY,
    ID_F_Vehicle citext
);

CREATE TABLE dbo.T_Consent (
    PK_TC citext NOT NULL PRIMARY KEY,
    ID_FP_Person citext,
    ID_FV_Vehicle citext,
    FullCardNumber citext,
    Generation smallint,
    Consent boolean
);

-- only the vehicle merge reads it, moving its rows to the kept vehicle: its vehicle column alone
CREATE TABLE dbo.T_DBUser (
    ID_FV_Vehicle citext
);

CREATE TABLE dbo.T_DTU (
    PK_DTU citext NOT NULL PRIMARY KEY,
    DeleteDate timestamp,
    Login citext,
    PCName citext,
    DriverFullName citext,
    VehicleVRN citext,
    EnterpriseName citext,
    DeleteContextInfo citext,
    DeleteForPeriod boolean,
    DeletePeriodBegin timestamp,
    DeletePeriodEnd timestamp,
    IsFromParc boolean,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_DeletedDriverInfo (
    PK_DDI citext NOT NULL PRIMARY KEY,
    ID_DriverDeleted citext,
    FromParc boolean,
    DeleteDate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_DeletedVehicleInfo (
    PK_DVI citext NOT NULL PRIMARY KEY,
    ID_VehicleDeleted citext,
    FromParc boolean,
    DeleteDate timestamp,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_Document (
    PK_TD citext NOT NULL PRIMARY KEY,
    ID_Target citext,
    TargetType smallint,
    SourceFileName citext,
    DataType smallint,
    Name citext,
    DateCreation timestamp,
    DataVignette bytea,
    Data bytea,
    ID_T_DocumentsTypes citext
);

CREATE TABLE dbo.T_DocumentsTypes (
    PK_TDT citext NOT NULL PRIMARY KEY,
    TargetType smallint NOT NULL DEFAULT 0,
    Code citext,
    TitleId smallint NOT NULL DEFAULT 0,
    Title citext
);

CREATE TABLE dbo.T_DriverAbsence (
    ID integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
    AbsenceCode citext,
    Day timestamp,
    Driver citext,
    Duration integer,
    Operation smallint
);

CREATE TABLE dbo.T_Event (
    PK_TE citext NOT NULL PRIMARY KEY,
    ID_CodeEvent citext,
    BeginDate timestamp,
    EndDate timestamp,
    AuditTimeStamp timestamp,
    DriverCardNumber citext,
    ID_FP_Person citext,
    ID_FV_Vehicle citext,
    SimilarEventNumber smallint,
    MaxSpeedValue smallint,
    AverageSpeedValue smallint
);

CREATE TABLE dbo.T_Graph (
    PK_Graph citext NOT NULL PRIMARY KEY,
    Title citext,
    AxisXText citext,
    AxisYText citext,
    SecondAxisYText citext,
    AxisXCompass citext,
    AxisYCompass citext,
    GraphType smallint,
    AxisXDataType citext,
    AxisYDataType citext,
    SeriesCount integer,
    SeriesSymbolStyle bytea,
    SeriesLineStyle bytea,
    Famille smallint,
    SousFamille smallint,
    NationNumeric smallint,
    Name citext,
    ID_F_ParamUser citext,
    RecordLimit integer,
    Description citext,
    PeriodUsed boolean,
    PeriodTypeSelect smallint,
    PeriodSizeSelect smallint,
    PeriodTimePosition smallint,
    PeriodBegin timestamp,
    PeriodEnd timestamp,
    ID_Graph integer,
    HideSeries citext,
    IsParcGraph boolean,
    SubTitle citext,
    SeriesColumnTitle citext,
    CategoryColumnTitle citext,
    DatasColumnTitle citext,
    SeriesByGroup boolean,
    ShowPeriodTreatment boolean,
    ShowMajorGridLinesX boolean,
    ShowMajorGridLinesY boolean,
    LegendVisibility smallint,
    ShowPointLabel boolean,
    DatasFields citext,
    SeriesFields citext,
    CategoryFields citext,
    ShowDataTables boolean,
    Landscape boolean,
    ReportListCode citext,
    Is3DView boolean,
    ShowIndicator boolean,
    ShowAverageLine boolean,
    SeriesDataByRowColAuto smallint,
    ID_F_GroupUsers citext
);

CREATE TABLE dbo.T_GraphParams (
    PK_GraphParams citext NOT NULL PRIMARY KEY,
    ID_Graph citext
);

CREATE TABLE dbo.T_InsertExtract (
    PK_IE citext NOT NULL PRIMARY KEY,
    Type smallint,
    BeginDate timestamp,
    EndDate timestamp,
    EntryTypeDailyworkPeriod smallint,
    OdometerStart integer,
    OdometerEnd integer,
    NationBegin smallint,
    RegionBegin smallint,
    NationEnd smallint,
    RegionEnd smallint,
    SlotNumber smallint,
    AuditTimeStamp timestamp,
    ID_FP_Person citext,
    ID_FV_Vehicle citext,
    ID_F_Enterprise citext,
    DistanceDriving integer,
    FullCardNumber citext,
    PK_TIE citext
);

CREATE TABLE dbo.T_Inventory (
    PK_TI citext NOT NULL PRIMARY KEY,
    ID_F_Article citext,
    DateRefInventory timestamp,
    ID_F_StorageAreas citext,
    Quantity double precision NOT NULL DEFAULT 0,
    AuditTimeStamp timestamp,
    StockQuantityBefore double precision,
    ID_F_Store citext
);

CREATE TABLE dbo.T_LetterModel (
    PK_TLM citext NOT NULL PRIMARY KEY,
    LM_Title citext,
    LM_Header citext,
    LM_Footer citext,
    Language smallint,
    CodeId smallint,
    ShowSoftwareFooter boolean,
    ShowRecordInfo boolean,
    ReportCode citext,
    HeaderImage bytea,
    FooterImage bytea,
    HImageTop double precision,
    HImageLeft double precision,
    HImageWidth double precision,
    HImageHeight double precision,
    FImageTop double precision,
    FImageLeft double precision,
    FImageWidth double precision,
    FImageHeight double precision
);

CREATE TABLE dbo.T_Location (
    PK_TL citext NOT NULL PRIMARY KEY,
    ID_Vehicule citext,
    DateBegin timestamp,
    DateEnd timestamp,
    RegisteredCountryCode smallint,
    RegistrationNumber citext,
    Label citext
);

-- the monitoring of the users: SessionService writes it on the customer database
CREATE TABLE dbo.T_MonitoringUser (
    PK_TMU citext NOT NULL PRIMARY KEY,
    ID_Target citext,
    ID_UserSession citext,
    ID_E_Target citext,
    AudiTimeStamp timestamp
);

CREATE TABLE dbo.T_PlaceSpecCond (
    PK_PSC citext NOT NULL PRIMARY KEY,
    TypePSC smallint,
    EntryTime timestamp,
    EntryTypeDailyWorkPeriod smallint,
    DailyWorkPeriodCountry smallint,
    DailyWorkPeriodRegion smallint,
    VehicleOdometerValue integer,
    SpecificConditionType smallint,
    ID_FP_Person citext,
    ID_FV_Vehicle citext,
    AuditTimeStamp timestamp,
    EntryGnssTimeStamp timestamp,
    GnssAccuracy smallint,
    Latitude double precision,
    Longitude double precision
);

CREATE TABLE dbo.T_ReportFields (
    PK_TRF citext NOT NULL PRIMARY KEY,
    ID_P_ReportList citext
);

CREATE TABLE dbo.T_TimeClock (
    PK_TTC citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    DtEvent timestamp,
    Type smallint NOT NULL DEFAULT 0,
    ID_F_Enterprise citext
);

CREATE TABLE dbo.T_Tooltips (
    PK_TT citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    ID_F_Vehicle citext,
    ActivityDate timestamp,
    TypeMemo smallint,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_UserHistory (
    PK_TUH citext NOT NULL PRIMARY KEY,
    DateClosed timestamp,
    HistoryRecord citext,
    UserName citext,
    Module integer,
    AuditTimeStamp timestamp
);

CREATE TABLE dbo.T_UsersControlsP (
    PK_TUC citext NOT NULL PRIMARY KEY,
    IdentUC citext
);

CREATE TABLE dbo.T_UsersControlsParc (
    PK_TUC citext NOT NULL PRIMARY KEY,
    IdentUC citext
);

CREATE TABLE dbo.T_WageInter_WeeksTypes (
    PK_TWIWT citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    DateBegin timestamp,
    DateEnd timestamp
);

CREATE TABLE dbo.T_XMDTPImport (
    PK_XMDTP_Import citext NOT NULL PRIMARY KEY,
    ID_F_Person citext,
    XMDTP_Data bytea,
    HaveFailure boolean,
    ID_T_Acquisition citext,
    BeginActivityDate timestamp,
    EndActivityDate timestamp,
    IsFiltered boolean,
    SaveInDatabase boolean,
    DiskImg bytea,
    MagnifiedImg bytea
);

CREATE VIEW dbo.V_Vehicle AS
SELECT PK_FV
FROM dbo.F_Vehicle;

COMMENT ON TABLE dbo.C_ArticleEqualityReference IS 'C_ArticleEqualityReference';
COMMENT ON COLUMN dbo.C_ArticleEqualityReference.PK_CAER IS 'PK_CAER';
COMMENT ON COLUMN dbo.C_ArticleEqualityReference.ID_MainArticle IS 'ID_MainArticle';
COMMENT ON COLUMN dbo.C_ArticleEqualityReference.ID_ArticleEquality IS 'ID_ArticleEquality';
COMMENT ON COLUMN dbo.C_ArticleEqualityReference.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.C_ArticleEqualityReference.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.C_ArticleStorageAreas IS 'C_ArticleStorageAreas';
COMMENT ON COLUMN dbo.C_ArticleStorageAreas.PK_CFAFSA IS 'PK_CFAFSA';
COMMENT ON COLUMN dbo.C_ArticleStorageAreas.ID_F_Article IS 'ID_F_Article';
COMMENT ON COLUMN dbo.C_ArticleStorageAreas.ID_F_StorageAreas IS 'ID_F_StorageAreas';
COMMENT ON COLUMN dbo.C_ArticleStorageAreas.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.C_ArticleStore IS 'C_ArticleStore';
COMMENT ON COLUMN dbo.C_ArticleStore.PK_CS IS 'PK_CS';
COMMENT ON COLUMN dbo.C_ArticleStore.ID_F_Article IS 'ID_F_Article';
COMMENT ON COLUMN dbo.C_ArticleStore.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.C_ArticleStore.StockQuantity IS 'StockQuantity';
COMMENT ON COLUMN dbo.C_ArticleStore.StockQuantityFuture IS 'StockQuantityFuture';
COMMENT ON COLUMN dbo.C_ArticleStore.MinimumStockQuantity IS 'MinimumStockQuantity';
COMMENT ON TABLE dbo.C_AssociatedMaterial IS 'C_AssociatedMaterial';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.PK_CAM IS 'PK_CAM';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.ID_MainHardware IS 'ID_MainHardware';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.ID_AttachedHardware IS 'ID_AttachedHardware';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.ID_SecondAttachedHardware IS 'ID_SecondAttachedHardware';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.MainType IS 'MainType';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.AttachedType IS 'AttachedType';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.BeginOdometerKm IS 'BeginOdometerKm';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.EndOdometerKm IS 'EndOdometerKm';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.AttachedDocument IS 'AttachedDocument';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.Longitude IS 'Longitude';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.Latitude IS 'Latitude';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.Country IS 'Country';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.Localization IS 'Localization';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.LongitudeDisconnected IS 'LongitudeDisconnected';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.LatitudeDisconnected IS 'LatitudeDisconnected';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.CountryDisconnected IS 'CountryDisconnected';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.LocalizationDisconnected IS 'LocalizationDisconnected';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.InputTypeSource IS 'InputTypeSource';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.Description IS 'Description';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.ActionType IS 'ActionType';
COMMENT ON COLUMN dbo.C_AssociatedMaterial.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_CheckListRepairOrder IS 'C_CheckListRepairOrder';
COMMENT ON COLUMN dbo.C_CheckListRepairOrder.PK_CCR IS 'PK_CCR';
COMMENT ON COLUMN dbo.C_CheckListRepairOrder.ID_Document IS 'ID_Document';
COMMENT ON COLUMN dbo.C_CheckListRepairOrder.ID_RepairOrder IS 'ID_RepairOrder';
COMMENT ON TABLE dbo.C_ContactAddress IS 'C_ContactAddress';
COMMENT ON COLUMN dbo.C_ContactAddress.PK_CCA IS 'PK_CCA';
COMMENT ON COLUMN dbo.C_ContactAddress.ID_Contact IS 'ID_Contact';
COMMENT ON COLUMN dbo.C_ContactAddress.ID_Address IS 'ID_Address';
COMMENT ON TABLE dbo.C_ContractsGroups IS 'C_ContractsGroups';
COMMENT ON COLUMN dbo.C_ContractsGroups.PK_CCOG IS 'PK_CCOG';
COMMENT ON COLUMN dbo.C_ContractsGroups.ID_FCOG_ContractsGroups IS 'ID_FCOG_ContractsGroups';
COMMENT ON COLUMN dbo.C_ContractsGroups.ID_FCO_Contracts IS 'ID_FCO_Contracts';
COMMENT ON TABLE dbo.C_FEnvironnement_FLevel IS 'C_FEnvironnement_FLevel';
COMMENT ON COLUMN dbo.C_FEnvironnement_FLevel.PK_CFEFL IS 'PK_CFEFL';
COMMENT ON COLUMN dbo.C_FEnvironnement_FLevel.ID_F_Environnement IS 'ID_F_Environnement';
COMMENT ON COLUMN dbo.C_FEnvironnement_FLevel.ID_F_Level IS 'ID_F_Level';
COMMENT ON TABLE dbo.C_MaintenanceGroupLinks IS 'C_MaintenanceGroupLinks';
COMMENT ON COLUMN dbo.C_MaintenanceGroupLinks.PK_CMGL IS 'PK_CMGL';
COMMENT ON COLUMN dbo.C_MaintenanceGroupLinks.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.C_MaintenanceGroupLinks.ID_MaintenanceGroup IS 'ID_MaintenanceGroup';
COMMENT ON COLUMN dbo.C_MaintenanceGroupLinks.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_Maintenance_FHardwareControl IS 'C_Maintenance_FHardwareControl';
COMMENT ON COLUMN dbo.C_Maintenance_FHardwareControl.PK_CMFHC IS 'PK_CMFHC';
COMMENT ON COLUMN dbo.C_Maintenance_FHardwareControl.ID_RMaintenance IS 'ID_RMaintenance';
COMMENT ON COLUMN dbo.C_Maintenance_FHardwareControl.ID_FHardwareControl IS 'ID_FHardwareControl';
COMMENT ON TABLE dbo.C_ObjectAddress IS 'C_ObjectAddress';
COMMENT ON COLUMN dbo.C_ObjectAddress.PK_COA IS 'PK_COA';
COMMENT ON COLUMN dbo.C_ObjectAddress.ID_Address IS 'ID_Address';
COMMENT ON COLUMN dbo.C_ObjectAddress.ID_LINK IS 'ID_LINK';
COMMENT ON COLUMN dbo.C_ObjectAddress.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.C_ObjectAddress.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.C_ObjectAddress.AddressLinkType IS 'AddressLinkType';
COMMENT ON COLUMN dbo.C_ObjectAddress.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_OrderArticle IS 'C_OrderArticle';
COMMENT ON COLUMN dbo.C_OrderArticle.PK_COA IS 'PK_COA';
COMMENT ON COLUMN dbo.C_OrderArticle.ID_Article IS 'ID_Article';
COMMENT ON COLUMN dbo.C_OrderArticle.ID_Order IS 'ID_Order';
COMMENT ON TABLE dbo.C_OrderOfParcControl IS 'C_OrderOfParcControl';
COMMENT ON COLUMN dbo.C_OrderOfParcControl.PK_COOPC IS 'PK_COOPC';
COMMENT ON COLUMN dbo.C_OrderOfParcControl.ID_RepairOrder IS 'ID_RepairOrder';
COMMENT ON COLUMN dbo.C_OrderOfParcControl.ID_ParcControl IS 'ID_ParcControl';
COMMENT ON COLUMN dbo.C_OrderOfParcControl.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.C_OrderOfParcControl.ID_HardwareControl IS 'ID_HardwareControl';
COMMENT ON TABLE dbo.C_PersonGroup IS 'C_PersonGroup';
COMMENT ON COLUMN dbo.C_PersonGroup.PK_PG IS 'PK_PG';
COMMENT ON COLUMN dbo.C_PersonGroup.ID_FG_Group IS 'ID_FG_Group';
COMMENT ON COLUMN dbo.C_PersonGroup.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.C_PersonGroup.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_PersonInOut IS 'C_PersonInOut';
COMMENT ON COLUMN dbo.C_PersonInOut.PK_CPIO IS 'PK_CPIO';
COMMENT ON COLUMN dbo.C_PersonInOut.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.C_PersonInOut.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.C_PersonInOut.DateLeave IS 'DateLeave';
COMMENT ON COLUMN dbo.C_PersonInOut.DateEntry IS 'DateEntry';
COMMENT ON TABLE dbo.C_SinisterMaintenancesLinks IS 'C_SinisterMaintenancesLinks';
COMMENT ON COLUMN dbo.C_SinisterMaintenancesLinks.PK_CSML IS 'PK_CSML';
COMMENT ON COLUMN dbo.C_SinisterMaintenancesLinks.ID_Sinister IS 'ID_Sinister';
COMMENT ON COLUMN dbo.C_SinisterMaintenancesLinks.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.C_SinisterMaintenancesLinks.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_ThirdAddress IS 'C_ThirdAddress';
COMMENT ON COLUMN dbo.C_ThirdAddress.PK_CTA IS 'PK_CTA';
COMMENT ON COLUMN dbo.C_ThirdAddress.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.C_ThirdAddress.ID_Address IS 'ID_Address';
COMMENT ON COLUMN dbo.C_ThirdAddress.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_ThirdBank IS 'C_ThirdBank';
COMMENT ON COLUMN dbo.C_ThirdBank.PK_CTB IS 'PK_CTB';
COMMENT ON COLUMN dbo.C_ThirdBank.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.C_ThirdBank.ID_Bank IS 'ID_Bank';
COMMENT ON COLUMN dbo.C_ThirdBank.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_ThirdCategories IS 'C_ThirdCategories';
COMMENT ON COLUMN dbo.C_ThirdCategories.PK_CTCA IS 'PK_CTCA';
COMMENT ON COLUMN dbo.C_ThirdCategories.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.C_ThirdCategories.ID_Category IS 'ID_Category';
COMMENT ON COLUMN dbo.C_ThirdCategories.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_ThirdContacts IS 'C_ThirdContacts';
COMMENT ON COLUMN dbo.C_ThirdContacts.PK_CTC IS 'PK_CTC';
COMMENT ON COLUMN dbo.C_ThirdContacts.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.C_ThirdContacts.ID_Contact IS 'ID_Contact';
COMMENT ON COLUMN dbo.C_ThirdContacts.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_TowInOut IS 'C_TowInOut';
COMMENT ON COLUMN dbo.C_TowInOut.PK_CTIO IS 'PK_CTIO';
COMMENT ON COLUMN dbo.C_TowInOut.ID_F_Tow IS 'ID_F_Tow';
COMMENT ON COLUMN dbo.C_TowInOut.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.C_TowInOut.DateLeave IS 'DateLeave';
COMMENT ON COLUMN dbo.C_TowInOut.DateEntry IS 'DateEntry';
COMMENT ON COLUMN dbo.C_TowInOut.OdometerKmEntry IS 'OdometerKmEntry';
COMMENT ON COLUMN dbo.C_TowInOut.OdometerKmLeave IS 'OdometerKmLeave';
COMMENT ON TABLE dbo.C_VehicleGroup IS 'C_VehicleGroup';
COMMENT ON COLUMN dbo.C_VehicleGroup.PK_VG IS 'PK_VG';
COMMENT ON COLUMN dbo.C_VehicleGroup.ID_FG_Group IS 'ID_FG_Group';
COMMENT ON COLUMN dbo.C_VehicleGroup.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.C_VehicleGroup.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.C_VehicleInOut IS 'C_VehicleInOut';
COMMENT ON COLUMN dbo.C_VehicleInOut.PK_CVIO IS 'PK_CVIO';
COMMENT ON COLUMN dbo.C_VehicleInOut.ID_F_Vehicle IS 'ID_F_Vehicle';
COMMENT ON COLUMN dbo.C_VehicleInOut.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.C_VehicleInOut.DateEntry IS 'DateEntry';
COMMENT ON COLUMN dbo.C_VehicleInOut.DateLeave IS 'DateLeave';
COMMENT ON COLUMN dbo.C_VehicleInOut.OdometerKmEntry IS 'OdometerKmEntry';
COMMENT ON COLUMN dbo.C_VehicleInOut.OdometerKmLeave IS 'OdometerKmLeave';
COMMENT ON TABLE dbo.C_VehiclePerson IS 'C_VehiclePerson';
COMMENT ON COLUMN dbo.C_VehiclePerson.ID_Vehicle IS 'ID_Vehicle';
COMMENT ON TABLE dbo.C_WorkshopLink IS 'C_WorkshopLink';
COMMENT ON COLUMN dbo.C_WorkshopLink.PK_CWL IS 'PK_CWL';
COMMENT ON COLUMN dbo.C_WorkshopLink.ID_F_Workshop IS 'ID_F_Workshop';
COMMENT ON COLUMN dbo.C_WorkshopLink.ID_LINK IS 'ID_LINK';
COMMENT ON COLUMN dbo.C_WorkshopLink.WorshopLinkType IS 'WorshopLinkType';
COMMENT ON TABLE dbo.D_CardData IS 'D_CardData';
COMMENT ON COLUMN dbo.D_CardData.PK_CD IS 'PK_CD';
COMMENT ON COLUMN dbo.D_CardData.CardData IS 'CardData';
COMMENT ON COLUMN dbo.D_CardData.ID_DSD IS 'ID_DSD';
COMMENT ON TABLE dbo.D_DiskData IS 'D_DiskData';
COMMENT ON COLUMN dbo.D_DiskData.PK_DD IS 'PK_DD';
COMMENT ON COLUMN dbo.D_DiskData.DiskData IS 'DiskData';
COMMENT ON COLUMN dbo.D_DiskData.DiskImg IS 'DiskImg';
COMMENT ON COLUMN dbo.D_DiskData.MagnifiedImg IS 'MagnifiedImg';
COMMENT ON COLUMN dbo.D_DiskData.ID_DSD IS 'ID_DSD';
COMMENT ON TABLE dbo.D_DiskInfo IS 'D_DiskInfo';
COMMENT ON COLUMN dbo.D_DiskInfo.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON TABLE dbo.D_MDTPData IS 'D_MDTPData';
COMMENT ON COLUMN dbo.D_MDTPData.PK_MD IS 'PK_MD';
COMMENT ON COLUMN dbo.D_MDTPData.MDTPData IS 'MDTPData';
COMMENT ON COLUMN dbo.D_MDTPData.MagnifiedImg IS 'MagnifiedImg';
COMMENT ON COLUMN dbo.D_MDTPData.DiskImg IS 'DiskImg';
COMMENT ON COLUMN dbo.D_MDTPData.ID_DSD IS 'ID_DSD';
COMMENT ON TABLE dbo.D_SourceData IS 'D_SourceData';
COMMENT ON COLUMN dbo.D_SourceData.PK_DSD IS 'PK_DSD';
COMMENT ON COLUMN dbo.D_SourceData.TypeData IS 'TypeData';
COMMENT ON COLUMN dbo.D_SourceData.Card_ID_F_Person IS 'Card_ID_F_Person';
COMMENT ON COLUMN dbo.D_SourceData.Card_ID_FC_Card IS 'Card_ID_FC_Card';
COMMENT ON COLUMN dbo.D_SourceData.Card_ReadingDate IS 'Card_ReadingDate';
COMMENT ON COLUMN dbo.D_SourceData.Card_FileName IS 'Card_FileName';
COMMENT ON COLUMN dbo.D_SourceData.Card_CardNumber IS 'Card_CardNumber';
COMMENT ON COLUMN dbo.D_SourceData.Card_CardType IS 'Card_CardType';
COMMENT ON COLUMN dbo.D_SourceData.Card_SignatureOK IS 'Card_SignatureOK';
COMMENT ON COLUMN dbo.D_SourceData.Card_LastName IS 'Card_LastName';
COMMENT ON COLUMN dbo.D_SourceData.Card_Name IS 'Card_Name';
COMMENT ON COLUMN dbo.D_SourceData.Card_ActivityBeginDate IS 'Card_ActivityBeginDate';
COMMENT ON COLUMN dbo.D_SourceData.Card_ActivityEndDate IS 'Card_ActivityEndDate';
COMMENT ON COLUMN dbo.D_SourceData.Card_GMTTime IS 'Card_GMTTime';
COMMENT ON COLUMN dbo.D_SourceData.Card_SummerTime IS 'Card_SummerTime';
COMMENT ON COLUMN dbo.D_SourceData.MDTP_Manufacturer IS 'MDTP_Manufacturer';
COMMENT ON COLUMN dbo.D_SourceData.MDTP_ReadingDate IS 'MDTP_ReadingDate';
COMMENT ON COLUMN dbo.D_SourceData.MDTP_Filename IS 'MDTP_Filename';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_ID_F_Vehicle IS 'Tacho_ID_F_Vehicle';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_ID_FT_Tacho IS 'Tacho_ID_FT_Tacho';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_CurrentDateTime IS 'Tacho_CurrentDateTime';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_FT_VIN IS 'Tacho_FT_VIN';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_DataZone IS 'Tacho_DataZone';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_ActBeginDate IS 'Tacho_ActBeginDate';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_ActEndDate IS 'Tacho_ActEndDate';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_OdometerKm IS 'Tacho_OdometerKm';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_GMTTime IS 'Tacho_GMTTime';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_SummerTime IS 'Tacho_SummerTime';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_NumberOfActivityDays IS 'Tacho_NumberOfActivityDays';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_SignatureOK IS 'Tacho_SignatureOK';
COMMENT ON COLUMN dbo.D_SourceData.Manual_DateModification IS 'Manual_DateModification';
COMMENT ON COLUMN dbo.D_SourceData.Manual_Initial IS 'Manual_Initial';
COMMENT ON COLUMN dbo.D_SourceData.Disk_ID_FP_Person IS 'Disk_ID_FP_Person';
COMMENT ON COLUMN dbo.D_SourceData.Disk_ID_PDT_DiskType IS 'Disk_ID_PDT_DiskType';
COMMENT ON COLUMN dbo.D_SourceData.Disk_KmScan IS 'Disk_KmScan';
COMMENT ON COLUMN dbo.D_SourceData.Disk_ReadingDate IS 'Disk_ReadingDate';
COMMENT ON COLUMN dbo.D_SourceData.Disk_DayDuration IS 'Disk_DayDuration';
COMMENT ON COLUMN dbo.D_SourceData.Disk_StateSwitching IS 'Disk_StateSwitching';
COMMENT ON COLUMN dbo.D_SourceData.Disk_Shift IS 'Disk_Shift';
COMMENT ON COLUMN dbo.D_SourceData.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.D_SourceData.MDTP_ID_FP_Person IS 'MDTP_ID_FP_Person';
COMMENT ON COLUMN dbo.D_SourceData.Disk_WorkingDate IS 'Disk_WorkingDate';
COMMENT ON COLUMN dbo.D_SourceData.Disk_GiveBack IS 'Disk_GiveBack';
COMMENT ON COLUMN dbo.D_SourceData.DayType_ID_TCAL_DAY_TYPE IS 'DayType_ID_TCAL_DAY_TYPE';
COMMENT ON COLUMN dbo.D_SourceData.Manual_ID_FP_Person IS 'Manual_ID_FP_Person';
COMMENT ON COLUMN dbo.D_SourceData.Card_Index IS 'Card_Index';
COMMENT ON COLUMN dbo.D_SourceData.Disk_ID_F_Enterprise IS 'Disk_ID_F_Enterprise';
COMMENT ON COLUMN dbo.D_SourceData.Generation IS 'Generation';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_CardNumberDownload IS 'Tacho_CardNumberDownload';
COMMENT ON COLUMN dbo.D_SourceData.Tacho_CardTypeDownload IS 'Tacho_CardTypeDownload';
COMMENT ON COLUMN dbo.D_SourceData.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.D_SourceData.EndDate IS 'EndDate';
COMMENT ON TABLE dbo.D_TachoData IS 'D_TachoData';
COMMENT ON COLUMN dbo.D_TachoData.PK_DTD IS 'PK_DTD';
COMMENT ON COLUMN dbo.D_TachoData.TachoData IS 'TachoData';
COMMENT ON COLUMN dbo.D_TachoData.ID_DSD IS 'ID_DSD';
COMMENT ON TABLE dbo.F_AccreditedCard IS 'F_AccreditedCard';
COMMENT ON COLUMN dbo.F_AccreditedCard.PK_AC IS 'PK_AC';
COMMENT ON COLUMN dbo.F_AccreditedCard.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_AccreditedCard.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_AccreditedCard.ValidityBegin IS 'ValidityBegin';
COMMENT ON COLUMN dbo.F_AccreditedCard.ValidityEnd IS 'ValidityEnd';
COMMENT ON COLUMN dbo.F_AccreditedCard.Number IS 'Number';
COMMENT ON COLUMN dbo.F_AccreditedCard.Company IS 'Company';
COMMENT ON COLUMN dbo.F_AccreditedCard.CardType IS 'CardType';
COMMENT ON COLUMN dbo.F_AccreditedCard.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.F_AccreditedCard.DieselService IS 'DieselService';
COMMENT ON COLUMN dbo.F_AccreditedCard.GateService IS 'GateService';
COMMENT ON COLUMN dbo.F_AccreditedCard.ADBlueService IS 'ADBlueService';
COMMENT ON COLUMN dbo.F_AccreditedCard.AllFuelService IS 'AllFuelService';
COMMENT ON COLUMN dbo.F_AccreditedCard.WashService IS 'WashService';
COMMENT ON COLUMN dbo.F_AccreditedCard.RepairService IS 'RepairService';
COMMENT ON COLUMN dbo.F_AccreditedCard.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_AccreditedCard.AccessCode IS 'AccessCode';
COMMENT ON COLUMN dbo.F_AccreditedCard.ID_P_AccreditedCardType IS 'ID_P_AccreditedCardType';
COMMENT ON COLUMN dbo.F_AccreditedCard.Service IS 'Service';
COMMENT ON TABLE dbo.F_Activity IS 'F_Activity';
COMMENT ON COLUMN dbo.F_Activity.PK_FA IS 'PK_FA';
COMMENT ON COLUMN dbo.F_Activity.Label IS 'Label';
COMMENT ON COLUMN dbo.F_Activity.Code IS 'Code';
COMMENT ON TABLE dbo.F_ActivityCostStructure IS 'F_ActivityCostStructure';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.PK_FACS IS 'PK_FACS';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.Quota IS 'Quota';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.VehiclesNb IS 'VehiclesNb';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.CostPerVehicle IS 'CostPerVehicle';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.TotalCost IS 'TotalCost';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.ID_Activity IS 'ID_Activity';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.ID_Enterprise IS 'ID_Enterprise';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.OperationYearBegin IS 'OperationYearBegin';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.OperationYearEnd IS 'OperationYearEnd';
COMMENT ON COLUMN dbo.F_ActivityCostStructure.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Address IS 'F_Address';
COMMENT ON COLUMN dbo.F_Address.PK_FA IS 'PK_FA';
COMMENT ON COLUMN dbo.F_Address.AddressLabel IS 'AddressLabel';
COMMENT ON COLUMN dbo.F_Address.Address1 IS 'Address1';
COMMENT ON COLUMN dbo.F_Address.Address2 IS 'Address2';
COMMENT ON COLUMN dbo.F_Address.PostCode IS 'PostCode';
COMMENT ON COLUMN dbo.F_Address.City IS 'City';
COMMENT ON COLUMN dbo.F_Address.ID_PC_Country IS 'ID_PC_Country';
COMMENT ON COLUMN dbo.F_Address.Telephone IS 'Telephone';
COMMENT ON COLUMN dbo.F_Address.TelMobile IS 'TelMobile';
COMMENT ON COLUMN dbo.F_Address.Fax IS 'Fax';
COMMENT ON COLUMN dbo.F_Address.EMail IS 'EMail';
COMMENT ON COLUMN dbo.F_Address.DefaultType IS 'DefaultType';
COMMENT ON COLUMN dbo.F_Address.Latitude IS 'Latitude';
COMMENT ON COLUMN dbo.F_Address.Longitude IS 'Longitude';
COMMENT ON COLUMN dbo.F_Address.Radius IS 'Radius';
COMMENT ON COLUMN dbo.F_Address.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_AggregateWarranty IS 'F_AggregateWarranty';
COMMENT ON COLUMN dbo.F_AggregateWarranty.PK_AW IS 'PK_AW';
COMMENT ON COLUMN dbo.F_AggregateWarranty.KmEnd IS 'KmEnd';
COMMENT ON COLUMN dbo.F_AggregateWarranty.KmBegin IS 'KmBegin';
COMMENT ON COLUMN dbo.F_AggregateWarranty.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.F_AggregateWarranty.ID_Article IS 'ID_Article';
COMMENT ON COLUMN dbo.F_AggregateWarranty.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.F_AggregateWarranty.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_AggregateWarranty.ContractNb IS 'ContractNb';
COMMENT ON COLUMN dbo.F_AggregateWarranty.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_AggregateWarranty.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_AggregateWarranty.Label IS 'Label';
COMMENT ON TABLE dbo.F_AgreementBonusesGroups IS 'F_AgreementBonusesGroups';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.PK_FABG IS 'PK_FABG';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.IdF_AgreementBonusesGroups IS 'IdF_AgreementBonusesGroups';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.Label IS 'Label';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.CodeId IS 'CodeId';
COMMENT ON COLUMN dbo.F_AgreementBonusesGroups.FilterDriverType IS 'FilterDriverType';
COMMENT ON TABLE dbo.F_AgreementExpensesGroups IS 'F_AgreementExpensesGroups';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.PK_FAEG IS 'PK_FAEG';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.Label IS 'Label';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.CodeId IS 'CodeId';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.FilterDriverType IS 'FilterDriverType';
COMMENT ON COLUMN dbo.F_AgreementExpensesGroups.IdF_AgrementExpensesGroups IS 'IdF_AgrementExpensesGroups';
COMMENT ON TABLE dbo.F_Article IS 'F_Article';
COMMENT ON COLUMN dbo.F_Article.PK_FA IS 'PK_FA';
COMMENT ON COLUMN dbo.F_Article.Description IS 'Description';
COMMENT ON COLUMN dbo.F_Article.Reference IS 'Reference';
COMMENT ON COLUMN dbo.F_Article.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_Article.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_Article.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_Article.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Article.ArticleImg IS 'ArticleImg';
COMMENT ON COLUMN dbo.F_Article.AccountingCode IS 'AccountingCode';
COMMENT ON COLUMN dbo.F_Article.AverageRateValue IS 'AverageRateValue';
COMMENT ON COLUMN dbo.F_Article.StockQuantity IS 'StockQuantity';
COMMENT ON COLUMN dbo.F_Article.WarrantyKmPeriodValue IS 'WarrantyKmPeriodValue';
COMMENT ON COLUMN dbo.F_Article.WarrantyKmPeriodType IS 'WarrantyKmPeriodType';
COMMENT ON COLUMN dbo.F_Article.WarrantyTimePeriodValue IS 'WarrantyTimePeriodValue';
COMMENT ON COLUMN dbo.F_Article.WarrantyTimePeriodValueType IS 'WarrantyTimePeriodValueType';
COMMENT ON COLUMN dbo.F_Article.MinimumStockQuantity IS 'MinimumStockQuantity';
COMMENT ON COLUMN dbo.F_Article.WarrantyTimePeriodicityType IS 'WarrantyTimePeriodicityType';
COMMENT ON COLUMN dbo.F_Article.PurchasePrice IS 'PurchasePrice';
COMMENT ON COLUMN dbo.F_Article.PurchaseDate IS 'PurchaseDate';
COMMENT ON COLUMN dbo.F_Article.LotNumber IS 'LotNumber';
COMMENT ON COLUMN dbo.F_Article.SerialNumber IS 'SerialNumber';
COMMENT ON COLUMN dbo.F_Article.BuilderCatalogRef IS 'BuilderCatalogRef';
COMMENT ON COLUMN dbo.F_Article.ID_BrandLinked IS 'ID_BrandLinked';
COMMENT ON COLUMN dbo.F_Article.ID_ModelLinked IS 'ID_ModelLinked';
COMMENT ON COLUMN dbo.F_Article.StockQuantityFuture IS 'StockQuantityFuture';
COMMENT ON COLUMN dbo.F_Article.ID_F_Third IS 'ID_F_Third';
COMMENT ON COLUMN dbo.F_Article.Inactive IS 'Inactive';
COMMENT ON COLUMN dbo.F_Article.InventoryValuationExclude IS 'InventoryValuationExclude';
COMMENT ON COLUMN dbo.F_Article.ID_FStorageAreas IS 'ID_FStorageAreas';
COMMENT ON COLUMN dbo.F_Article.PublicPrice IS 'PublicPrice';
COMMENT ON COLUMN dbo.F_Article.Rate IS 'Rate';
COMMENT ON COLUMN dbo.F_Article.VATCode IS 'VATCode';
COMMENT ON COLUMN dbo.F_Article.SingleStore IS 'SingleStore';
COMMENT ON COLUMN dbo.F_Article.ID_FStore_Single IS 'ID_FStore_Single';
COMMENT ON TABLE dbo.F_BankAccount IS 'F_BankAccount';
COMMENT ON COLUMN dbo.F_BankAccount.PK_BA IS 'PK_BA';
COMMENT ON COLUMN dbo.F_BankAccount.AccountNb IS 'AccountNb';
COMMENT ON COLUMN dbo.F_BankAccount.Name IS 'Name';
COMMENT ON COLUMN dbo.F_BankAccount.PlaceName IS 'PlaceName';
COMMENT ON COLUMN dbo.F_BankAccount.IdentifierCode IS 'IdentifierCode';
COMMENT ON COLUMN dbo.F_BankAccount.IBAN IS 'IBAN';
COMMENT ON COLUMN dbo.F_BankAccount.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_BillProfile IS 'F_BillProfile';
COMMENT ON COLUMN dbo.F_BillProfile.PK_FBP IS 'PK_FBP';
COMMENT ON COLUMN dbo.F_BillProfile.Label IS 'Label';
COMMENT ON COLUMN dbo.F_BillProfile.TimeUnit IS 'TimeUnit';
COMMENT ON COLUMN dbo.F_BillProfile.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.F_BillProfile.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.F_BillProfile.DeleteDate IS 'DeleteDate';
COMMENT ON COLUMN dbo.F_BillProfile.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_BillRate IS 'F_BillRate';
COMMENT ON COLUMN dbo.F_BillRate.PK_FBR IS 'PK_FBR';
COMMENT ON COLUMN dbo.F_BillRate.ID_F_BillProfile IS 'ID_F_BillProfile';
COMMENT ON COLUMN dbo.F_BillRate.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_BillRate.RateNature IS 'RateNature';
COMMENT ON COLUMN dbo.F_BillRate.RateName IS 'RateName';
COMMENT ON COLUMN dbo.F_BillRate.ValidationDateBegin IS 'ValidationDateBegin';
COMMENT ON COLUMN dbo.F_BillRate.ValidationDateEnd IS 'ValidationDateEnd';
COMMENT ON COLUMN dbo.F_BillRate.RateType IS 'RateType';
COMMENT ON COLUMN dbo.F_BillRate.RateUnit IS 'RateUnit';
COMMENT ON COLUMN dbo.F_BillRate.RateCurrency IS 'RateCurrency';
COMMENT ON COLUMN dbo.F_BillRate.RatePrecision IS 'RatePrecision';
COMMENT ON COLUMN dbo.F_BillRate.Currency IS 'Currency';
COMMENT ON COLUMN dbo.F_BillRate.RateUnitValue IS 'RateUnitValue';
COMMENT ON COLUMN dbo.F_BillRate.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_BudgetEnterprise IS 'F_BudgetEnterprise';
COMMENT ON COLUMN dbo.F_BudgetEnterprise.PK_FB IS 'PK_FB';
COMMENT ON COLUMN dbo.F_BudgetEnterprise.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.F_BudgetEnterprise.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.F_BudgetEnterprise.DraftBudgetAmount IS 'DraftBudgetAmount';
COMMENT ON COLUMN dbo.F_BudgetEnterprise.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Card IS 'F_Card';
COMMENT ON COLUMN dbo.F_Card.PK_FC IS 'PK_FC';
COMMENT ON COLUMN dbo.F_Card.CardIssuingMemberState IS 'CardIssuingMemberState';
COMMENT ON COLUMN dbo.F_Card.RawCardNumber IS 'RawCardNumber';
COMMENT ON COLUMN dbo.F_Card.CardType IS 'CardType';
COMMENT ON COLUMN dbo.F_Card.LastName IS 'LastName';
COMMENT ON COLUMN dbo.F_Card.Name IS 'Name';
COMMENT ON COLUMN dbo.F_Card.LastReadingDate IS 'LastReadingDate';
COMMENT ON COLUMN dbo.F_Card.ReadingDate IS 'ReadingDate';
COMMENT ON COLUMN dbo.F_Card.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Card.CardNumberIdentification IS 'CardNumberIdentification';
COMMENT ON COLUMN dbo.F_Card.CardConsecutiveIndex IS 'CardConsecutiveIndex';
COMMENT ON COLUMN dbo.F_Card.CardReplacementIndex IS 'CardReplacementIndex';
COMMENT ON COLUMN dbo.F_Card.CardRenewalIndex IS 'CardRenewalIndex';
COMMENT ON COLUMN dbo.F_Card.CardValidityBegin IS 'CardValidityBegin';
COMMENT ON COLUMN dbo.F_Card.CardExpiryDate IS 'CardExpiryDate';
COMMENT ON COLUMN dbo.F_Card.ID_F_Person IS 'ID_F_Person';
COMMENT ON TABLE dbo.F_CardEnterprise IS 'F_CardEnterprise';
COMMENT ON COLUMN dbo.F_CardEnterprise.PK_FCE IS 'PK_FCE';
COMMENT ON COLUMN dbo.F_CardEnterprise.CardNumber IS 'CardNumber';
COMMENT ON COLUMN dbo.F_CardEnterprise.CardValidityBegin IS 'CardValidityBegin';
COMMENT ON COLUMN dbo.F_CardEnterprise.CardExpiryDate IS 'CardExpiryDate';
COMMENT ON COLUMN dbo.F_CardEnterprise.CardIssueDate IS 'CardIssueDate';
COMMENT ON COLUMN dbo.F_CardEnterprise.CompanyName IS 'CompanyName';
COMMENT ON COLUMN dbo.F_CardEnterprise.CompanyAddress IS 'CompanyAddress';
COMMENT ON COLUMN dbo.F_CardEnterprise.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.F_CardEnterprise.CardIssuingAuthorityName IS 'CardIssuingAuthorityName';
COMMENT ON TABLE dbo.F_Chassis IS 'F_Chassis';
COMMENT ON COLUMN dbo.F_Chassis.PK_FC IS 'PK_FC';
COMMENT ON COLUMN dbo.F_Chassis.IdentifiantParc IS 'IdentifiantParc';
COMMENT ON COLUMN dbo.F_Chassis.Code IS 'Code';
COMMENT ON COLUMN dbo.F_Chassis.VRN IS 'VRN';
COMMENT ON COLUMN dbo.F_Chassis.OldVRN IS 'OldVRN';
COMMENT ON COLUMN dbo.F_Chassis.OldVRNDate IS 'OldVRNDate';
COMMENT ON COLUMN dbo.F_Chassis.OdometerKm IS 'OdometerKm';
COMMENT ON COLUMN dbo.F_Chassis.ChassisImg IS 'ChassisImg';
COMMENT ON COLUMN dbo.F_Chassis.ID_GrayCard IS 'ID_GrayCard';
COMMENT ON COLUMN dbo.F_Chassis.OwnerName IS 'OwnerName';
COMMENT ON COLUMN dbo.F_Chassis.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_Chassis.Description IS 'Description';
COMMENT ON COLUMN dbo.F_Chassis.MaxWeightCharge IS 'MaxWeightCharge';
COMMENT ON COLUMN dbo.F_Chassis.MaxVolumeCharge IS 'MaxVolumeCharge';
COMMENT ON COLUMN dbo.F_Chassis.MaxLitrageCharge IS 'MaxLitrageCharge';
COMMENT ON COLUMN dbo.F_Chassis.MaxLengthCharge IS 'MaxLengthCharge';
COMMENT ON COLUMN dbo.F_Chassis.InsideHeight IS 'InsideHeight';
COMMENT ON COLUMN dbo.F_Chassis.InsideWidth IS 'InsideWidth';
COMMENT ON COLUMN dbo.F_Chassis.InsideLength IS 'InsideLength';
COMMENT ON COLUMN dbo.F_Chassis.OutsideHeight IS 'OutsideHeight';
COMMENT ON COLUMN dbo.F_Chassis.OutsideWidth IS 'OutsideWidth';
COMMENT ON COLUMN dbo.F_Chassis.OutsideLength IS 'OutsideLength';
COMMENT ON COLUMN dbo.F_Chassis.EntranceHeight IS 'EntranceHeight';
COMMENT ON COLUMN dbo.F_Chassis.ExpensePerKm IS 'ExpensePerKm';
COMMENT ON COLUMN dbo.F_Chassis.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_Chassis.EntryDate IS 'EntryDate';
COMMENT ON COLUMN dbo.F_Chassis.LeaveDate IS 'LeaveDate';
COMMENT ON COLUMN dbo.F_Chassis.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Chassis.KilometerCostingBegin IS 'KilometerCostingBegin';
COMMENT ON COLUMN dbo.F_Chassis.KilometerCostingEnd IS 'KilometerCostingEnd';
COMMENT ON COLUMN dbo.F_Chassis.KilometerCostingAmount IS 'KilometerCostingAmount';
COMMENT ON COLUMN dbo.F_Chassis.BoardComputerKmActivated IS 'BoardComputerKmActivated';
COMMENT ON COLUMN dbo.F_Chassis.AxleKmActivated IS 'AxleKmActivated';
COMMENT ON COLUMN dbo.F_Chassis.ChassisType IS 'ChassisType';
COMMENT ON COLUMN dbo.F_Chassis.BuildDate IS 'BuildDate';
COMMENT ON COLUMN dbo.F_Chassis.OutOfService IS 'OutOfService';
COMMENT ON COLUMN dbo.F_Chassis.OdometerKmEntry IS 'OdometerKmEntry';
COMMENT ON COLUMN dbo.F_Chassis.OdometerKmLeave IS 'OdometerKmLeave';
COMMENT ON COLUMN dbo.F_Chassis.ID_Financing IS 'ID_Financing';
COMMENT ON COLUMN dbo.F_Chassis.WarrantyDate IS 'WarrantyDate';
COMMENT ON COLUMN dbo.F_Chassis.WarrantyKm IS 'WarrantyKm';
COMMENT ON COLUMN dbo.F_Chassis.RealKilometerCostingAmount IS 'RealKilometerCostingAmount';
COMMENT ON COLUMN dbo.F_Chassis.MaintenanceBirthdayDt IS 'MaintenanceBirthdayDt';
COMMENT ON COLUMN dbo.F_Chassis.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_Chassis.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_Chassis.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_Chassis.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_Chassis.ChassisVignette IS 'ChassisVignette';
COMMENT ON COLUMN dbo.F_Chassis.ProvidedAnnualKm IS 'ProvidedAnnualKm';
COMMENT ON COLUMN dbo.F_Chassis.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_Chassis.UsingHour IS 'UsingHour';
COMMENT ON COLUMN dbo.F_Chassis.ProvidedAnnualHr IS 'ProvidedAnnualHr';
COMMENT ON COLUMN dbo.F_Chassis.HourEntry IS 'HourEntry';
COMMENT ON COLUMN dbo.F_Chassis.HourLeave IS 'HourLeave';
COMMENT ON COLUMN dbo.F_Chassis.ID_P_ParamKilometerCostCalcul IS 'ID_P_ParamKilometerCostCalcul';
COMMENT ON COLUMN dbo.F_Chassis.CommunityLicenses IS 'CommunityLicenses';
COMMENT ON COLUMN dbo.F_Chassis.NbAxles IS 'NbAxles';
COMMENT ON COLUMN dbo.F_Chassis.DateUpdateUsingHour IS 'DateUpdateUsingHour';
COMMENT ON TABLE dbo.F_Contacts IS 'F_Contacts';
COMMENT ON COLUMN dbo.F_Contacts.PK_PC IS 'PK_PC';
COMMENT ON COLUMN dbo.F_Contacts.AddressCode IS 'AddressCode';
COMMENT ON COLUMN dbo.F_Contacts.PersonInitials IS 'PersonInitials';
COMMENT ON COLUMN dbo.F_Contacts.Lastname IS 'Lastname';
COMMENT ON COLUMN dbo.F_Contacts.Firstname IS 'Firstname';
COMMENT ON COLUMN dbo.F_Contacts.ContactFunction IS 'ContactFunction';
COMMENT ON COLUMN dbo.F_Contacts.Phone IS 'Phone';
COMMENT ON COLUMN dbo.F_Contacts.Fax IS 'Fax';
COMMENT ON COLUMN dbo.F_Contacts.Mail IS 'Mail';
COMMENT ON COLUMN dbo.F_Contacts.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Contacts.IsDefaultContact IS 'IsDefaultContact';
COMMENT ON TABLE dbo.F_Contracts IS 'F_Contracts';
COMMENT ON COLUMN dbo.F_Contracts.PK_FCO IS 'PK_FCO';
COMMENT ON COLUMN dbo.F_Contracts.EffectDate IS 'EffectDate';
COMMENT ON TABLE dbo.F_ContractsGroups IS 'F_ContractsGroups';
COMMENT ON COLUMN dbo.F_ContractsGroups.PK_FCOG IS 'PK_FCOG';
COMMENT ON COLUMN dbo.F_ContractsGroups.CodeId IS 'CodeId';
COMMENT ON COLUMN dbo.F_ContractsGroups.Label IS 'Label';
COMMENT ON COLUMN dbo.F_ContractsGroups.NationNumeric IS 'NationNumeric';
COMMENT ON TABLE dbo.F_CostStructureLine IS 'F_CostStructureLine';
COMMENT ON COLUMN dbo.F_CostStructureLine.PK_FCSL IS 'PK_FCSL';
COMMENT ON COLUMN dbo.F_CostStructureLine.ID_EnterpriseParc IS 'ID_EnterpriseParc';
COMMENT ON COLUMN dbo.F_CostStructureLine.CostType IS 'CostType';
COMMENT ON COLUMN dbo.F_CostStructureLine.Cost IS 'Cost';
COMMENT ON COLUMN dbo.F_CostStructureLine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_CostStructureLine.OperationYearBegin IS 'OperationYearBegin';
COMMENT ON COLUMN dbo.F_CostStructureLine.OperationYearEnd IS 'OperationYearEnd';
COMMENT ON COLUMN dbo.F_CostStructureLine.CostDutyFree IS 'CostDutyFree';
COMMENT ON COLUMN dbo.F_CostStructureLine.DateCostStructure IS 'DateCostStructure';
COMMENT ON COLUMN dbo.F_CostStructureLine.BillNumber IS 'BillNumber';
COMMENT ON TABLE dbo.F_DriverLicence IS 'F_DriverLicence';
COMMENT ON COLUMN dbo.F_DriverLicence.PK_FDL IS 'PK_FDL';
COMMENT ON COLUMN dbo.F_DriverLicence.ValidityDateBegin IS 'ValidityDateBegin';
COMMENT ON COLUMN dbo.F_DriverLicence.ValidityDateEnd IS 'ValidityDateEnd';
COMMENT ON COLUMN dbo.F_DriverLicence.Description IS 'Description';
COMMENT ON COLUMN dbo.F_DriverLicence.LicenceType IS 'LicenceType';
COMMENT ON COLUMN dbo.F_DriverLicence.LicenceImg IS 'LicenceImg';
COMMENT ON COLUMN dbo.F_DriverLicence.ID_Driver IS 'ID_Driver';
COMMENT ON COLUMN dbo.F_DriverLicence.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_DriverLicence.LicenceNumber IS 'LicenceNumber';
COMMENT ON TABLE dbo.F_Enterprise IS 'F_Enterprise';
COMMENT ON COLUMN dbo.F_Enterprise.PK_FE IS 'PK_FE';
COMMENT ON COLUMN dbo.F_Enterprise.Code IS 'Code';
COMMENT ON COLUMN dbo.F_Enterprise.Name IS 'Name';
COMMENT ON COLUMN dbo.F_Enterprise.ID_FP_Manager IS 'ID_FP_Manager';
COMMENT ON COLUMN dbo.F_Enterprise.MaxPayedVacationDays IS 'MaxPayedVacationDays';
COMMENT ON COLUMN dbo.F_Enterprise.EndVacationDate IS 'EndVacationDate';
COMMENT ON COLUMN dbo.F_Enterprise.NbPerson IS 'NbPerson';
COMMENT ON COLUMN dbo.F_Enterprise.DeleguePersonnel IS 'DeleguePersonnel';
COMMENT ON COLUMN dbo.F_Enterprise.EnterpriseImg IS 'EnterpriseImg';
COMMENT ON COLUMN dbo.F_Enterprise.ID_PPT_PersonType IS 'ID_PPT_PersonType';
COMMENT ON COLUMN dbo.F_Enterprise.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Enterprise.EnterpriseVignette IS 'EnterpriseVignette';
COMMENT ON COLUMN dbo.F_Enterprise.DateCreate IS 'DateCreate';
COMMENT ON COLUMN dbo.F_Enterprise.Inactive IS 'Inactive';
COMMENT ON COLUMN dbo.F_Enterprise.FolderArchiveCard1B IS 'FolderArchiveCard1B';
COMMENT ON COLUMN dbo.F_Enterprise.FolderCopyMDTP IS 'FolderCopyMDTP';
COMMENT ON COLUMN dbo.F_Enterprise.DP_AccesArticle10 IS 'DP_AccesArticle10';
COMMENT ON COLUMN dbo.F_Enterprise.RoadControl IS 'RoadControl';
COMMENT ON COLUMN dbo.F_Enterprise.ExpensesDefault IS 'ExpensesDefault';
COMMENT ON COLUMN dbo.F_Enterprise.FirstDayOfWage IS 'FirstDayOfWage';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimesByDatabase IS 'OtherTimesByDatabase';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_CalculateDuration IS 'OtherTimes_CalculateDuration';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_DontUseWith IS 'OtherTimes_DontUseWith';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_NbDaysMax IS 'OtherTimes_NbDaysMax';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_DayDurationMax IS 'OtherTimes_DayDurationMax';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_DayDurationMin IS 'OtherTimes_DayDurationMin';
COMMENT ON COLUMN dbo.F_Enterprise.OtherTimes_NbMonthAverage IS 'OtherTimes_NbMonthAverage';
COMMENT ON COLUMN dbo.F_Enterprise.AETR IS 'AETR';
COMMENT ON COLUMN dbo.F_Enterprise.VacationNbFridayDouble IS 'VacationNbFridayDouble';
COMMENT ON COLUMN dbo.F_Enterprise.VacationSecondCounter IS 'VacationSecondCounter';
COMMENT ON COLUMN dbo.F_Enterprise.NightTimeBegin IS 'NightTimeBegin';
COMMENT ON COLUMN dbo.F_Enterprise.NightTimeEnd IS 'NightTimeEnd';
COMMENT ON COLUMN dbo.F_Enterprise.NightTimeActive IS 'NightTimeActive';
COMMENT ON COLUMN dbo.F_Enterprise.SiretNumber IS 'SiretNumber';
COMMENT ON TABLE dbo.F_EnterpriseParc IS 'F_EnterpriseParc';
COMMENT ON COLUMN dbo.F_EnterpriseParc.PK_FE IS 'PK_FE';
COMMENT ON COLUMN dbo.F_EnterpriseParc.GlobalCost IS 'GlobalCost';
COMMENT ON COLUMN dbo.F_EnterpriseParc.OperationYearBegin IS 'OperationYearBegin';
COMMENT ON COLUMN dbo.F_EnterpriseParc.OperationYearEnd IS 'OperationYearEnd';
COMMENT ON COLUMN dbo.F_EnterpriseParc.RateHourCharged IS 'RateHourCharged';
COMMENT ON COLUMN dbo.F_EnterpriseParc.Budget IS 'Budget';
COMMENT ON COLUMN dbo.F_EnterpriseParc.NumTVA IS 'NumTVA';
COMMENT ON COLUMN dbo.F_EnterpriseParc.Activity IS 'Activity';
COMMENT ON COLUMN dbo.F_EnterpriseParc.SirenNumber IS 'SirenNumber';
COMMENT ON COLUMN dbo.F_EnterpriseParc.NumTSVR IS 'NumTSVR';
COMMENT ON COLUMN dbo.F_EnterpriseParc.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Environnement IS 'F_Environnement';
COMMENT ON COLUMN dbo.F_Environnement.PK_FE IS 'PK_FE';
COMMENT ON COLUMN dbo.F_Environnement.Label IS 'Label';
COMMENT ON COLUMN dbo.F_Environnement.Code IS 'Code';
COMMENT ON TABLE dbo.F_Financing IS 'F_Financing';
COMMENT ON COLUMN dbo.F_Financing.PK_FF IS 'PK_FF';
COMMENT ON COLUMN dbo.F_Financing.PurchasePrice IS 'PurchasePrice';
COMMENT ON COLUMN dbo.F_Financing.HaveCredit IS 'HaveCredit';
COMMENT ON COLUMN dbo.F_Financing.BorrowedAmount IS 'BorrowedAmount';
COMMENT ON COLUMN dbo.F_Financing.YearRate IS 'YearRate';
COMMENT ON COLUMN dbo.F_Financing.MonthlyNumber IS 'MonthlyNumber';
COMMENT ON COLUMN dbo.F_Financing.MonthAmount IS 'MonthAmount';
COMMENT ON COLUMN dbo.F_Financing.FirstMonthDate IS 'FirstMonthDate';
COMMENT ON COLUMN dbo.F_Financing.LastMonthDate IS 'LastMonthDate';
COMMENT ON COLUMN dbo.F_Financing.RentalContractNumber IS 'RentalContractNumber';
COMMENT ON COLUMN dbo.F_Financing.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_Financing.InitialOdometerKm IS 'InitialOdometerKm';
COMMENT ON COLUMN dbo.F_Financing.ResidualValue IS 'ResidualValue';
COMMENT ON COLUMN dbo.F_Financing.TireNumber IS 'TireNumber';
COMMENT ON COLUMN dbo.F_Financing.TireBalance IS 'TireBalance';
COMMENT ON COLUMN dbo.F_Financing.EachMonthAutoAddExpenditure IS 'EachMonthAutoAddExpenditure';
COMMENT ON COLUMN dbo.F_Financing.MonthDayAddExpenditure IS 'MonthDayAddExpenditure';
COMMENT ON COLUMN dbo.F_Financing.RentalMonthAmount IS 'RentalMonthAmount';
COMMENT ON COLUMN dbo.F_Financing.AdditionalCostKm IS 'AdditionalCostKm';
COMMENT ON COLUMN dbo.F_Financing.CompensationKm IS 'CompensationKm';
COMMENT ON COLUMN dbo.F_Financing.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Financing.ContributionAmount IS 'ContributionAmount';
COMMENT ON COLUMN dbo.F_Financing.FirstMonthDateRent IS 'FirstMonthDateRent';
COMMENT ON COLUMN dbo.F_Financing.LastMonthDateRent IS 'LastMonthDateRent';
COMMENT ON COLUMN dbo.F_Financing.ResaleValue IS 'ResaleValue';
COMMENT ON COLUMN dbo.F_Financing.InitialConsumablesValue IS 'InitialConsumablesValue';
COMMENT ON COLUMN dbo.F_Financing.LifeDurationNbMonths IS 'LifeDurationNbMonths';
COMMENT ON TABLE dbo.F_Gate IS 'F_Gate';
COMMENT ON COLUMN dbo.F_Gate.PK_FG IS 'PK_FG';
COMMENT ON COLUMN dbo.F_Gate.ID_F_Workshop IS 'ID_F_Workshop';
COMMENT ON TABLE dbo.F_GrayCard IS 'F_GrayCard';
COMMENT ON COLUMN dbo.F_GrayCard.PK_FGC IS 'PK_FGC';
COMMENT ON COLUMN dbo.F_GrayCard.AcquisitionDate IS 'AcquisitionDate';
COMMENT ON COLUMN dbo.F_GrayCard.FirstReleaseDate IS 'FirstReleaseDate';
COMMENT ON COLUMN dbo.F_GrayCard.SoldDate IS 'SoldDate';
COMMENT ON COLUMN dbo.F_GrayCard.SerialNumber IS 'SerialNumber';
COMMENT ON COLUMN dbo.F_GrayCard.EquipmentKind IS 'EquipmentKind';
COMMENT ON COLUMN dbo.F_GrayCard.ID_Brand IS 'ID_Brand';
COMMENT ON COLUMN dbo.F_GrayCard.EquipmentType IS 'EquipmentType';
COMMENT ON COLUMN dbo.F_GrayCard.ID_EquipmentModel IS 'ID_EquipmentModel';
COMMENT ON COLUMN dbo.F_GrayCard.EnergyType IS 'EnergyType';
COMMENT ON COLUMN dbo.F_GrayCard.EuroStandard IS 'EuroStandard';
COMMENT ON COLUMN dbo.F_GrayCard.PTAC IS 'PTAC';
COMMENT ON COLUMN dbo.F_GrayCard.PVN IS 'PVN';
COMMENT ON COLUMN dbo.F_GrayCard.PTRA IS 'PTRA';
COMMENT ON COLUMN dbo.F_GrayCard.PreviousCertificateDate IS 'PreviousCertificateDate';
COMMENT ON COLUMN dbo.F_GrayCard.PreviousCertificateNumber IS 'PreviousCertificateNumber';
COMMENT ON COLUMN dbo.F_GrayCard.AdministrativePower IS 'AdministrativePower';
COMMENT ON COLUMN dbo.F_GrayCard.RPM IS 'RPM';
COMMENT ON COLUMN dbo.F_GrayCard.SeatingNumber IS 'SeatingNumber';
COMMENT ON COLUMN dbo.F_GrayCard.DoorNumber IS 'DoorNumber';
COMMENT ON COLUMN dbo.F_GrayCard.GrayCardImg IS 'GrayCardImg';
COMMENT ON COLUMN dbo.F_GrayCard.NoiseLevel IS 'NoiseLevel';
COMMENT ON COLUMN dbo.F_GrayCard.ID_Equipment IS 'ID_Equipment';
COMMENT ON COLUMN dbo.F_GrayCard.Owner IS 'Owner';
COMMENT ON COLUMN dbo.F_GrayCard.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_GrayCard.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_GrayCard.IdentificationNumberMaterial IS 'IdentificationNumberMaterial';
COMMENT ON COLUMN dbo.F_GrayCard.ImmatCountry IS 'ImmatCountry';
COMMENT ON COLUMN dbo.F_GrayCard.CarbonEmission IS 'CarbonEmission';
COMMENT ON COLUMN dbo.F_GrayCard.CritAir IS 'CritAir';
COMMENT ON COLUMN dbo.F_GrayCard.BadgesInfo4 IS 'BadgesInfo4';
COMMENT ON COLUMN dbo.F_GrayCard.Comment IS 'Comment';
COMMENT ON TABLE dbo.F_Group IS 'F_Group';
COMMENT ON COLUMN dbo.F_Group.PK_FG IS 'PK_FG';
COMMENT ON COLUMN dbo.F_Group.ID_F_Activity IS 'ID_F_Activity';
COMMENT ON COLUMN dbo.F_Group.Label IS 'Label';
COMMENT ON COLUMN dbo.F_Group.Code IS 'Code';
COMMENT ON COLUMN dbo.F_Group.GroupType IS 'GroupType';
COMMENT ON TABLE dbo.F_HardwareControl IS 'F_HardwareControl';
COMMENT ON COLUMN dbo.F_HardwareControl.PK_HC IS 'PK_HC';
COMMENT ON COLUMN dbo.F_HardwareControl.ID_ParcControl IS 'ID_ParcControl';
COMMENT ON COLUMN dbo.F_HardwareControl.StartDate IS 'StartDate';
COMMENT ON COLUMN dbo.F_HardwareControl.StartTime IS 'StartTime';
COMMENT ON COLUMN dbo.F_HardwareControl.StartKm IS 'StartKm';
COMMENT ON COLUMN dbo.F_HardwareControl.ProvidedDate IS 'ProvidedDate';
COMMENT ON COLUMN dbo.F_HardwareControl.ProvidedTime IS 'ProvidedTime';
COMMENT ON COLUMN dbo.F_HardwareControl.ProvidedKm IS 'ProvidedKm';
COMMENT ON COLUMN dbo.F_HardwareControl.PerformedDate IS 'PerformedDate';
COMMENT ON COLUMN dbo.F_HardwareControl.PerformedTime IS 'PerformedTime';
COMMENT ON COLUMN dbo.F_HardwareControl.PerformedKm IS 'PerformedKm';
COMMENT ON COLUMN dbo.F_HardwareControl.ID_Hardware IS 'ID_Hardware';
COMMENT ON COLUMN dbo.F_HardwareControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_HardwareControl.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_HardwareControl.RestDaysBeforeProvided IS 'RestDaysBeforeProvided';
COMMENT ON COLUMN dbo.F_HardwareControl.RestDaysBeforeProvidedInPercent IS 'RestDaysBeforeProvidedInPercent';
COMMENT ON COLUMN dbo.F_HardwareControl.CalculateLevelDate IS 'CalculateLevelDate';
COMMENT ON COLUMN dbo.F_HardwareControl.PreviousAlertDate IS 'PreviousAlertDate';
COMMENT ON COLUMN dbo.F_HardwareControl.PreviousAlertKm IS 'PreviousAlertKm';
COMMENT ON COLUMN dbo.F_HardwareControl.PreviousAlertTime IS 'PreviousAlertTime';
COMMENT ON COLUMN dbo.F_HardwareControl.RestKmBeforeProvided IS 'RestKmBeforeProvided';
COMMENT ON COLUMN dbo.F_HardwareControl.RestKmBeforeProvidedInPercent IS 'RestKmBeforeProvidedInPercent';
COMMENT ON COLUMN dbo.F_HardwareControl.RestHrBeforeProvided IS 'RestHrBeforeProvided';
COMMENT ON COLUMN dbo.F_HardwareControl.RestHrBeforeProvidedInPercent IS 'RestHrBeforeProvidedInPercent';
COMMENT ON COLUMN dbo.F_HardwareControl.AlertImage IS 'AlertImage';
COMMENT ON COLUMN dbo.F_HardwareControl.Is_ForMaintenanceProvider IS 'Is_ForMaintenanceProvider';
COMMENT ON COLUMN dbo.F_HardwareControl.Control_Date IS 'Control_Date';
COMMENT ON COLUMN dbo.F_HardwareControl.Sens7size IS 'Sens7size';
COMMENT ON COLUMN dbo.F_HardwareControl.AwarenessCount IS 'AwarenessCount';
COMMENT ON COLUMN dbo.F_HardwareControl.TotalStarterCount IS 'TotalStarterCount';
COMMENT ON COLUMN dbo.F_HardwareControl.CollectorIrCount IS 'CollectorIrCount';
COMMENT ON COLUMN dbo.F_HardwareControl.SensorNCount IS 'SensorNCount';
COMMENT ON TABLE dbo.F_Historique IS 'F_Historique';
COMMENT ON COLUMN dbo.F_Historique.ID_Element IS 'ID_Element';
COMMENT ON COLUMN dbo.F_Historique.DateHisto IS 'DateHisto';
COMMENT ON COLUMN dbo.F_Historique.indLast IS 'indLast';
COMMENT ON TABLE dbo.F_Insurance IS 'F_Insurance';
COMMENT ON COLUMN dbo.F_Insurance.PK_FI IS 'PK_FI';
COMMENT ON COLUMN dbo.F_Insurance.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_Insurance.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_Insurance.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_Insurance.ContractBeginDate IS 'ContractBeginDate';
COMMENT ON COLUMN dbo.F_Insurance.ContractEndDate IS 'ContractEndDate';
COMMENT ON COLUMN dbo.F_Insurance.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Invoice IS 'F_Invoice';
COMMENT ON COLUMN dbo.F_Invoice.PK_FI IS 'PK_FI';
COMMENT ON COLUMN dbo.F_Invoice.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_Invoice.InvoiceDate IS 'InvoiceDate';
COMMENT ON COLUMN dbo.F_Invoice.Status IS 'Status';
COMMENT ON COLUMN dbo.F_Invoice.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Level IS 'F_Level';
COMMENT ON COLUMN dbo.F_Level.PK_FL IS 'PK_FL';
COMMENT ON TABLE dbo.F_MaintenanceContract IS 'F_MaintenanceContract';
COMMENT ON COLUMN dbo.F_MaintenanceContract.PK_FMC IS 'PK_FMC';
COMMENT ON COLUMN dbo.F_MaintenanceContract.CostPer100Km IS 'CostPer100Km';
COMMENT ON COLUMN dbo.F_MaintenanceContract.BeginContract IS 'BeginContract';
COMMENT ON COLUMN dbo.F_MaintenanceContract.EndContract IS 'EndContract';
COMMENT ON COLUMN dbo.F_MaintenanceContract.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_MaintenanceContract.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_MaintenanceContract.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_MaintenanceContract.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_MaintenanceContract.Label IS 'Label';
COMMENT ON COLUMN dbo.F_MaintenanceContract.NbKm IS 'NbKm';
COMMENT ON TABLE dbo.F_Order IS 'F_Order';
COMMENT ON COLUMN dbo.F_Order.PK_FO IS 'PK_FO';
COMMENT ON COLUMN dbo.F_Order.CodeOrder IS 'CodeOrder';
COMMENT ON COLUMN dbo.F_Order.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_Order.DateOrder IS 'DateOrder';
COMMENT ON COLUMN dbo.F_Order.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Order.ID_Document IS 'ID_Document';
COMMENT ON COLUMN dbo.F_Order.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.F_OtherEquipment IS 'F_OtherEquipment';
COMMENT ON COLUMN dbo.F_OtherEquipment.PK_OM IS 'PK_OM';
COMMENT ON COLUMN dbo.F_OtherEquipment.Name IS 'Name';
COMMENT ON COLUMN dbo.F_OtherEquipment.IdentifiantParc IS 'IdentifiantParc';
COMMENT ON COLUMN dbo.F_OtherEquipment.ChassisNumber IS 'ChassisNumber';
COMMENT ON COLUMN dbo.F_OtherEquipment.VRN IS 'VRN';
COMMENT ON COLUMN dbo.F_OtherEquipment.OutOfServiceDate IS 'OutOfServiceDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.ValidityDate IS 'ValidityDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.Acquisistion IS 'Acquisistion';
COMMENT ON COLUMN dbo.F_OtherEquipment.SoldDate IS 'SoldDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_Brand IS 'ID_Brand';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_EquipmentModel IS 'ID_EquipmentModel';
COMMENT ON COLUMN dbo.F_OtherEquipment.OwnerName IS 'OwnerName';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.F_OtherEquipment.EquipmentType IS 'EquipmentType';
COMMENT ON COLUMN dbo.F_OtherEquipment.Description IS 'Description';
COMMENT ON COLUMN dbo.F_OtherEquipment.EnergyType IS 'EnergyType';
COMMENT ON COLUMN dbo.F_OtherEquipment.EquipmentMaintenance IS 'EquipmentMaintenance';
COMMENT ON COLUMN dbo.F_OtherEquipment.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_OtherEquipment.MaintenanceContractNb IS 'MaintenanceContractNb';
COMMENT ON COLUMN dbo.F_OtherEquipment.MaintenanceValidityDate IS 'MaintenanceValidityDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.EntryDate IS 'EntryDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.LeaveDate IS 'LeaveDate';
COMMENT ON COLUMN dbo.F_OtherEquipment.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_OtherEquipment.OtherEquipmentImg IS 'OtherEquipmentImg';
COMMENT ON COLUMN dbo.F_OtherEquipment.MaintenanceBirthdayDt IS 'MaintenanceBirthdayDt';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_Financing IS 'ID_Financing';
COMMENT ON COLUMN dbo.F_OtherEquipment.OtherEquipmentVignette IS 'OtherEquipmentVignette';
COMMENT ON COLUMN dbo.F_OtherEquipment.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_OtherEquipment.UsingHour IS 'UsingHour';
COMMENT ON COLUMN dbo.F_OtherEquipment.HourEntry IS 'HourEntry';
COMMENT ON COLUMN dbo.F_OtherEquipment.HourLeave IS 'HourLeave';
COMMENT ON COLUMN dbo.F_OtherEquipment.ProvidedAnnualHr IS 'ProvidedAnnualHr';
COMMENT ON COLUMN dbo.F_OtherEquipment.ID_P_ParamKilometerCostCalcul IS 'ID_P_ParamKilometerCostCalcul';
COMMENT ON COLUMN dbo.F_OtherEquipment.CommunityLicenses IS 'CommunityLicenses';
COMMENT ON COLUMN dbo.F_OtherEquipment.NbAxles IS 'NbAxles';
COMMENT ON COLUMN dbo.F_OtherEquipment.DateUpdateUsingHour IS 'DateUpdateUsingHour';
COMMENT ON COLUMN dbo.F_OtherEquipment.WarrantyDate IS 'WarrantyDate';
COMMENT ON TABLE dbo.F_Person IS 'F_Person';
COMMENT ON COLUMN dbo.F_Person.PK_FP IS 'PK_FP';
COMMENT ON COLUMN dbo.F_Person.LastName IS 'LastName';
COMMENT ON COLUMN dbo.F_Person.Name IS 'Name';
COMMENT ON COLUMN dbo.F_Person.SerialNumber IS 'SerialNumber';
COMMENT ON COLUMN dbo.F_Person.Identifier IS 'Identifier';
COMMENT ON COLUMN dbo.F_Person.SSN IS 'SSN';
COMMENT ON COLUMN dbo.F_Person.QualificationCardNumber IS 'QualificationCardNumber';
COMMENT ON COLUMN dbo.F_Person.StrFree1 IS 'StrFree1';
COMMENT ON COLUMN dbo.F_Person.StrFree2 IS 'StrFree2';
COMMENT ON COLUMN dbo.F_Person.StrFree3 IS 'StrFree3';
COMMENT ON COLUMN dbo.F_Person.StrFree4 IS 'StrFree4';
COMMENT ON COLUMN dbo.F_Person.BirthDay IS 'BirthDay';
COMMENT ON COLUMN dbo.F_Person.DateEntry IS 'DateEntry';
COMMENT ON COLUMN dbo.F_Person.DateLeave IS 'DateLeave';
COMMENT ON COLUMN dbo.F_Person.DateLastReadingCard IS 'DateLastReadingCard';
COMMENT ON COLUMN dbo.F_Person.DateSeniority IS 'DateSeniority';
COMMENT ON COLUMN dbo.F_Person.DateWageClosing IS 'DateWageClosing';
COMMENT ON COLUMN dbo.F_Person.Inactive IS 'Inactive';
COMMENT ON COLUMN dbo.F_Person.Weekday IS 'Weekday';
COMMENT ON COLUMN dbo.F_Person.AverageAbsenceDayDuration IS 'AverageAbsenceDayDuration';
COMMENT ON COLUMN dbo.F_Person.AverageAbsenceHalfDayDuration IS 'AverageAbsenceHalfDayDuration';
COMMENT ON COLUMN dbo.F_Person.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_Person.ID_FCOG_ContractsGroups IS 'ID_FCOG_ContractsGroups';
COMMENT ON COLUMN dbo.F_Person.ID_F_AgreementBonusesGroups IS 'ID_F_AgreementBonusesGroups';
COMMENT ON COLUMN dbo.F_Person.ID_F_AgreementExpensesGroups IS 'ID_F_AgreementExpensesGroups';
COMMENT ON COLUMN dbo.F_Person.ID_PersonLicence IS 'ID_PersonLicence';
COMMENT ON COLUMN dbo.F_Person.ID_PersonType IS 'ID_PersonType';
COMMENT ON COLUMN dbo.F_Person.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Person.ID_Bank_Account IS 'ID_Bank_Account';
COMMENT ON COLUMN dbo.F_Person.Fonction IS 'Fonction';
COMMENT ON COLUMN dbo.F_Person.PersonImg IS 'PersonImg';
COMMENT ON COLUMN dbo.F_Person.PersonVignette IS 'PersonVignette';
COMMENT ON COLUMN dbo.F_Person.DateCreate IS 'DateCreate';
COMMENT ON COLUMN dbo.F_Person.SmartCardNumber IS 'SmartCardNumber';
COMMENT ON COLUMN dbo.F_Person.CardNumberReference IS 'CardNumberReference';
COMMENT ON COLUMN dbo.F_Person.Ik IS 'Ik';
COMMENT ON COLUMN dbo.F_Person.BoardComputerID IS 'BoardComputerID';
COMMENT ON COLUMN dbo.F_Person.SecondaryReferenceKey IS 'SecondaryReferenceKey';
COMMENT ON COLUMN dbo.F_Person.TertiaryReferenceKey IS 'TertiaryReferenceKey';
COMMENT ON COLUMN dbo.F_Person.FullName IS 'FullName';
COMMENT ON COLUMN dbo.F_Person.FullNameShort IS 'FullNameShort';
COMMENT ON TABLE dbo.F_PersonControl IS 'F_PersonControl';
COMMENT ON COLUMN dbo.F_PersonControl.PK_FPC IS 'PK_FPC';
COMMENT ON COLUMN dbo.F_PersonControl.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.F_PersonControl.DateControl IS 'DateControl';
COMMENT ON COLUMN dbo.F_PersonControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_PersonControl.ID_PDC_DatesControl IS 'ID_PDC_DatesControl';
COMMENT ON COLUMN dbo.F_PersonControl.PlannedDate IS 'PlannedDate';
COMMENT ON COLUMN dbo.F_PersonControl.Performed IS 'Performed';
COMMENT ON TABLE dbo.F_PersonLicence IS 'F_PersonLicence';
COMMENT ON COLUMN dbo.F_PersonLicence.PK_PL IS 'PK_PL';
COMMENT ON COLUMN dbo.F_PersonLicence.LicenceNumber IS 'LicenceNumber';
COMMENT ON COLUMN dbo.F_PersonLicence.A IS 'A';
COMMENT ON COLUMN dbo.F_PersonLicence.B IS 'B';
COMMENT ON COLUMN dbo.F_PersonLicence.E IS 'E';
COMMENT ON COLUMN dbo.F_PersonLicence.F IS 'F';
COMMENT ON COLUMN dbo.F_PersonLicence.DeliveryDate IS 'DeliveryDate';
COMMENT ON COLUMN dbo.F_PersonLicence.LicenceIssuingNation IS 'LicenceIssuingNation';
COMMENT ON COLUMN dbo.F_PersonLicence.LicenceIssuingAuthority IS 'LicenceIssuingAuthority';
COMMENT ON COLUMN dbo.F_PersonLicence.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_PersonLicence.B1 IS 'B1';
COMMENT ON COLUMN dbo.F_PersonLicence.BE IS 'BE';
COMMENT ON COLUMN dbo.F_PersonLicence.C IS 'C';
COMMENT ON COLUMN dbo.F_PersonLicence.C01 IS 'C01';
COMMENT ON COLUMN dbo.F_PersonLicence.C1E IS 'C1E';
COMMENT ON COLUMN dbo.F_PersonLicence.CE IS 'CE';
COMMENT ON COLUMN dbo.F_PersonLicence.D IS 'D';
COMMENT ON COLUMN dbo.F_PersonLicence.D1 IS 'D1';
COMMENT ON COLUMN dbo.F_PersonLicence.D1E IS 'D1E';
COMMENT ON COLUMN dbo.F_PersonLicence.DE IS 'DE';
COMMENT ON TABLE dbo.F_PersonParc IS 'F_PersonParc';
COMMENT ON COLUMN dbo.F_PersonParc.PK_FP IS 'PK_FP';
COMMENT ON COLUMN dbo.F_PersonParc.BoardComputerCardId IS 'BoardComputerCardId';
COMMENT ON COLUMN dbo.F_PersonParc.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_PersonParc.FamilySituation IS 'FamilySituation';
COMMENT ON COLUMN dbo.F_PersonParc.UpdateRequired IS 'UpdateRequired';
COMMENT ON COLUMN dbo.F_PersonParc.GrossPayAmount IS 'GrossPayAmount';
COMMENT ON COLUMN dbo.F_PersonParc.ChargedRate IS 'ChargedRate';
COMMENT ON COLUMN dbo.F_PersonParc.IsMechanician IS 'IsMechanician';
COMMENT ON COLUMN dbo.F_PersonParc.IsWorkshopManager IS 'IsWorkshopManager';
COMMENT ON COLUMN dbo.F_PersonParc.ID_WorkshopManager IS 'ID_WorkshopManager';
COMMENT ON COLUMN dbo.F_PersonParc.ProvidedWorkTime IS 'ProvidedWorkTime';
COMMENT ON COLUMN dbo.F_PersonParc.WorkedTime IS 'WorkedTime';
COMMENT ON COLUMN dbo.F_PersonParc.WorkingTimeRate IS 'WorkingTimeRate';
COMMENT ON COLUMN dbo.F_PersonParc.RateHourCharged IS 'RateHourCharged';
COMMENT ON COLUMN dbo.F_PersonParc.WorkDayDuration IS 'WorkDayDuration';
COMMENT ON COLUMN dbo.F_PersonParc.ID_Bank_Account IS 'ID_Bank_Account';
COMMENT ON COLUMN dbo.F_PersonParc.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_PersonParcControl IS 'F_PersonParcControl';
COMMENT ON COLUMN dbo.F_PersonParcControl.PK_PPC IS 'PK_PPC';
COMMENT ON COLUMN dbo.F_PersonParcControl.ID_ParcControl IS 'ID_ParcControl';
COMMENT ON COLUMN dbo.F_PersonParcControl.StartDate IS 'StartDate';
COMMENT ON COLUMN dbo.F_PersonParcControl.ProvidedDate IS 'ProvidedDate';
COMMENT ON COLUMN dbo.F_PersonParcControl.PerformedDate IS 'PerformedDate';
COMMENT ON COLUMN dbo.F_PersonParcControl.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.F_PersonParcControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_RepairOrder IS 'F_RepairOrder';
COMMENT ON COLUMN dbo.F_RepairOrder.PK_RO IS 'PK_RO';
COMMENT ON COLUMN dbo.F_RepairOrder.RepairOrderNumber IS 'RepairOrderNumber';
COMMENT ON COLUMN dbo.F_RepairOrder.Label IS 'Label';
COMMENT ON COLUMN dbo.F_RepairOrder.RepairOrderType IS 'RepairOrderType';
COMMENT ON COLUMN dbo.F_RepairOrder.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.F_RepairOrder.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_RepairOrderLine IS 'F_RepairOrderLine';
COMMENT ON COLUMN dbo.F_RepairOrderLine.PK_ROL IS 'PK_ROL';
COMMENT ON COLUMN dbo.F_RepairOrderLine.Label IS 'Label';
COMMENT ON COLUMN dbo.F_RepairOrderLine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_RepairOrderLine.RepairOrderLineCode IS 'RepairOrderLineCode';
COMMENT ON COLUMN dbo.F_RepairOrderLine.WorkDuration IS 'WorkDuration';
COMMENT ON COLUMN dbo.F_RepairOrderLine.HourCost IS 'HourCost';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ID_Article IS 'ID_Article';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ID_RepairOrder IS 'ID_RepairOrder';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ArticleForcingPrice IS 'ArticleForcingPrice';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ArticleCount IS 'ArticleCount';
COMMENT ON COLUMN dbo.F_RepairOrderLine.RealCost IS 'RealCost';
COMMENT ON COLUMN dbo.F_RepairOrderLine.IsChecked IS 'IsChecked';
COMMENT ON COLUMN dbo.F_RepairOrderLine.DisplayOrder IS 'DisplayOrder';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ExpectedCost IS 'ExpectedCost';
COMMENT ON COLUMN dbo.F_RepairOrderLine.FixedCost IS 'FixedCost';
COMMENT ON COLUMN dbo.F_RepairOrderLine.AccountingCode IS 'AccountingCode';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ID_PVAT IS 'ID_PVAT';
COMMENT ON COLUMN dbo.F_RepairOrderLine.VATRate IS 'VATRate';
COMMENT ON COLUMN dbo.F_RepairOrderLine.RealCostTTC IS 'RealCostTTC';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ProfitRate IS 'ProfitRate';
COMMENT ON COLUMN dbo.F_RepairOrderLine.ExpectedAmount IS 'ExpectedAmount';
COMMENT ON COLUMN dbo.F_RepairOrderLine.QuantityUsed IS 'QuantityUsed';
COMMENT ON COLUMN dbo.F_RepairOrderLine.PricePerUnit IS 'PricePerUnit';
COMMENT ON COLUMN dbo.F_RepairOrderLine.TireDisponibility IS 'TireDisponibility';
COMMENT ON TABLE dbo.F_StorageAreas IS 'F_StorageAreas';
COMMENT ON COLUMN dbo.F_StorageAreas.PK_FSA IS 'PK_FSA';
COMMENT ON COLUMN dbo.F_StorageAreas.Name IS 'Name';
COMMENT ON COLUMN dbo.F_StorageAreas.Code IS 'Code';
COMMENT ON COLUMN dbo.F_StorageAreas.Reference IS 'Reference';
COMMENT ON COLUMN dbo.F_StorageAreas.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_StorageAreas.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.F_Store IS 'F_Store';
COMMENT ON COLUMN dbo.F_Store.PK_FST IS 'PK_FST';
COMMENT ON COLUMN dbo.F_Store.Name IS 'Name';
COMMENT ON COLUMN dbo.F_Store.Abbreviation IS 'Abbreviation';
COMMENT ON COLUMN dbo.F_Store.Reference IS 'Reference';
COMMENT ON COLUMN dbo.F_Store.Comment IS 'Comment';
COMMENT ON COLUMN dbo.F_Store.ID_FP_Manager IS 'ID_FP_Manager';
COMMENT ON COLUMN dbo.F_Store.Inactive IS 'Inactive';
COMMENT ON TABLE dbo.F_Synchronisation IS 'F_Synchronisation';
COMMENT ON COLUMN dbo.F_Synchronisation.PK_S IS 'PK_S';
COMMENT ON COLUMN dbo.F_Synchronisation.ID_Software IS 'ID_Software';
COMMENT ON COLUMN dbo.F_Synchronisation.ID_DataType IS 'ID_DataType';
COMMENT ON COLUMN dbo.F_Synchronisation.SynchroDirection IS 'SynchroDirection';
COMMENT ON COLUMN dbo.F_Synchronisation.Designation IS 'Designation';
COMMENT ON COLUMN dbo.F_Synchronisation.SynchroOrder IS 'SynchroOrder';
COMMENT ON COLUMN dbo.F_Synchronisation.DateLastSynchro IS 'DateLastSynchro';
COMMENT ON COLUMN dbo.F_Synchronisation.SynchroError IS 'SynchroError';
COMMENT ON COLUMN dbo.F_Synchronisation.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.F_Synchronisation.SynchroDataInfo IS 'SynchroDataInfo';
COMMENT ON COLUMN dbo.F_Synchronisation.DataBeginDate IS 'DataBeginDate';
COMMENT ON COLUMN dbo.F_Synchronisation.NbPreviousDays IS 'NbPreviousDays';
COMMENT ON COLUMN dbo.F_Synchronisation.EventType IS 'EventType';
COMMENT ON COLUMN dbo.F_Synchronisation.EventDayOfWeek IS 'EventDayOfWeek';
COMMENT ON COLUMN dbo.F_Synchronisation.EventDayHour IS 'EventDayHour';
COMMENT ON COLUMN dbo.F_Synchronisation.EventFrequency IS 'EventFrequency';
COMMENT ON TABLE dbo.F_Tacho IS 'F_Tacho';
COMMENT ON COLUMN dbo.F_Tacho.PK_FT IS 'PK_FT';
COMMENT ON COLUMN dbo.F_Tacho.VIN IS 'VIN';
COMMENT ON COLUMN dbo.F_Tacho.VRN IS 'VRN';
COMMENT ON COLUMN dbo.F_Tacho.EnterpriseLastLock IS 'EnterpriseLastLock';
COMMENT ON COLUMN dbo.F_Tacho.NextCalibrationDate IS 'NextCalibrationDate';
COMMENT ON COLUMN dbo.F_Tacho.LastLockDate IS 'LastLockDate';
COMMENT ON COLUMN dbo.F_Tacho.VuSerialNumber IS 'VuSerialNumber';
COMMENT ON COLUMN dbo.F_Tacho.VuSite IS 'VuSite';
COMMENT ON COLUMN dbo.F_Tacho.VuPlateSite IS 'VuPlateSite';
COMMENT ON COLUMN dbo.F_Tacho.LastReadingDate IS 'LastReadingDate';
COMMENT ON COLUMN dbo.F_Tacho.VuSoftwareVersion IS 'VuSoftwareVersion';
COMMENT ON COLUMN dbo.F_Tacho.VuManufacturingDate IS 'VuManufacturingDate';
COMMENT ON COLUMN dbo.F_Tacho.VuApprovalNumber IS 'VuApprovalNumber';
COMMENT ON COLUMN dbo.F_Tacho.MaxTachoDays IS 'MaxTachoDays';
COMMENT ON COLUMN dbo.F_Tacho.TachoWarningDays IS 'TachoWarningDays';
COMMENT ON COLUMN dbo.F_Tacho.VuManufacturerName IS 'VuManufacturerName';
COMMENT ON COLUMN dbo.F_Tacho.VuManufacturerAddress IS 'VuManufacturerAddress';
COMMENT ON COLUMN dbo.F_Tacho.VuPartNumber IS 'VuPartNumber';
COMMENT ON COLUMN dbo.F_Tacho.VuSoftInstallationDate IS 'VuSoftInstallationDate';
COMMENT ON COLUMN dbo.F_Tacho.SensorSerialNumber IS 'SensorSerialNumber';
COMMENT ON COLUMN dbo.F_Tacho.SensorApprovalNumber IS 'SensorApprovalNumber';
COMMENT ON COLUMN dbo.F_Tacho.SensorPairingDateFirst IS 'SensorPairingDateFirst';
COMMENT ON COLUMN dbo.F_Tacho.ID_F_Vehicle IS 'ID_F_Vehicle';
COMMENT ON COLUMN dbo.F_Tacho.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Tacho.Generation IS 'Generation';
COMMENT ON COLUMN dbo.F_Tacho.VuAbility IS 'VuAbility';
COMMENT ON COLUMN dbo.F_Tacho.VuApprovalNumberGen2 IS 'VuApprovalNumberGen2';
COMMENT ON COLUMN dbo.F_Tacho.SensorApprovalNumberGen2 IS 'SensorApprovalNumberGen2';
COMMENT ON COLUMN dbo.F_Tacho.DriverCardNumber IS 'DriverCardNumber';
COMMENT ON TABLE dbo.F_Tank IS 'F_Tank';
COMMENT ON COLUMN dbo.F_Tank.PK_FTA IS 'PK_FTA';
COMMENT ON COLUMN dbo.F_Tank.MaterialType IS 'MaterialType';
COMMENT ON COLUMN dbo.F_Tank.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_Tank.TankNumber IS 'TankNumber';
COMMENT ON COLUMN dbo.F_Tank.Volume IS 'Volume';
COMMENT ON COLUMN dbo.F_Tank.EnergyType IS 'EnergyType';
COMMENT ON COLUMN dbo.F_Tank.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Third IS 'F_Third';
COMMENT ON COLUMN dbo.F_Third.PK_FT IS 'PK_FT';
COMMENT ON COLUMN dbo.F_Third.ThirdName IS 'ThirdName';
COMMENT ON COLUMN dbo.F_Third.Reference IS 'Reference';
COMMENT ON COLUMN dbo.F_Third.SIREN IS 'SIREN';
COMMENT ON COLUMN dbo.F_Third.ID_DefaultContact IS 'ID_DefaultContact';
COMMENT ON COLUMN dbo.F_Third.ID_MainAddress IS 'ID_MainAddress';
COMMENT ON COLUMN dbo.F_Third.ID_BankAccount IS 'ID_BankAccount';
COMMENT ON COLUMN dbo.F_Third.ID_BillingProfile IS 'ID_BillingProfile';
COMMENT ON COLUMN dbo.F_Third.Currency IS 'Currency';
COMMENT ON COLUMN dbo.F_Third.DebtorAccountNb IS 'DebtorAccountNb';
COMMENT ON COLUMN dbo.F_Third.CreditAccountNb IS 'CreditAccountNb';
COMMENT ON COLUMN dbo.F_Third.Balance IS 'Balance';
COMMENT ON COLUMN dbo.F_Third.PaymentMode IS 'PaymentMode';
COMMENT ON COLUMN dbo.F_Third.VATNb IS 'VATNb';
COMMENT ON COLUMN dbo.F_Third.VATTypeNb IS 'VATTypeNb';
COMMENT ON COLUMN dbo.F_Third.FinalDateCalculValue IS 'FinalDateCalculValue';
COMMENT ON COLUMN dbo.F_Third.FinalDateCalculType IS 'FinalDateCalculType';
COMMENT ON COLUMN dbo.F_Third.TermDaysNb IS 'TermDaysNb';
COMMENT ON COLUMN dbo.F_Third.BillingCopies IS 'BillingCopies';
COMMENT ON COLUMN dbo.F_Third.PrintSpecification IS 'PrintSpecification';
COMMENT ON COLUMN dbo.F_Third.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_Third.ThirdImg IS 'ThirdImg';
COMMENT ON COLUMN dbo.F_Third.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Third.AccountingCode IS 'AccountingCode';
COMMENT ON COLUMN dbo.F_Third.Inactive IS 'Inactive';
COMMENT ON TABLE dbo.F_Tire IS 'F_Tire';
COMMENT ON COLUMN dbo.F_Tire.PK_FTI IS 'PK_FTI';
COMMENT ON COLUMN dbo.F_Tire.Description IS 'Description';
COMMENT ON COLUMN dbo.F_Tire.RecommendedSpeed IS 'RecommendedSpeed';
COMMENT ON COLUMN dbo.F_Tire.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_Tire.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_Tire.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_Tire.ID_F_Article IS 'ID_F_Article';
COMMENT ON COLUMN dbo.F_Tire.ID_P_TireBrand IS 'ID_P_TireBrand';
COMMENT ON COLUMN dbo.F_Tire.ID_P_TireSize IS 'ID_P_TireSize';
COMMENT ON COLUMN dbo.F_Tire.ID_P_TireProfile IS 'ID_P_TireProfile';
COMMENT ON COLUMN dbo.F_Tire.WearRate IS 'WearRate';
COMMENT ON COLUMN dbo.F_Tire.AxleNumber IS 'AxleNumber';
COMMENT ON COLUMN dbo.F_Tire.ID_P_TireAxlePosition IS 'ID_P_TireAxlePosition';
COMMENT ON COLUMN dbo.F_Tire.ID_P_TireOrigine IS 'ID_P_TireOrigine';
COMMENT ON COLUMN dbo.F_Tire.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.F_Tire.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_Tire.Inflation IS 'Inflation';
COMMENT ON COLUMN dbo.F_Tire.AssemblyDate IS 'AssemblyDate';
COMMENT ON COLUMN dbo.F_Tire.AssemblyKm IS 'AssemblyKm';
COMMENT ON COLUMN dbo.F_Tire.Number IS 'Number';
COMMENT ON COLUMN dbo.F_Tire.Disponibility IS 'Disponibility';
COMMENT ON COLUMN dbo.F_Tire.WearRateDate IS 'WearRateDate';
COMMENT ON COLUMN dbo.F_Tire.OrigineTraveledKm IS 'OrigineTraveledKm';
COMMENT ON COLUMN dbo.F_Tire.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.F_Tire.ID_F_StoreParent IS 'ID_F_StoreParent';
COMMENT ON COLUMN dbo.F_Tire.DisassemblyDate IS 'DisassemblyDate';
COMMENT ON COLUMN dbo.F_Tire.DisassemblyKm IS 'DisassemblyKm';
COMMENT ON COLUMN dbo.F_Tire.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Tow IS 'F_Tow';
COMMENT ON COLUMN dbo.F_Tow.PK_FT IS 'PK_FT';
COMMENT ON COLUMN dbo.F_Tow.Code IS 'Code';
COMMENT ON COLUMN dbo.F_Tow.VRN IS 'VRN';
COMMENT ON COLUMN dbo.F_Tow.OldVrn IS 'OldVrn';
COMMENT ON COLUMN dbo.F_Tow.VRNSinister IS 'VRNSinister';
COMMENT ON COLUMN dbo.F_Tow.OldVRNDate IS 'OldVRNDate';
COMMENT ON COLUMN dbo.F_Tow.OdometerKm IS 'OdometerKm';
COMMENT ON COLUMN dbo.F_Tow.OwnerName IS 'OwnerName';
COMMENT ON COLUMN dbo.F_Tow.Description IS 'Description';
COMMENT ON COLUMN dbo.F_Tow.MaxWeightCharge IS 'MaxWeightCharge';
COMMENT ON COLUMN dbo.F_Tow.MaxVolumeCharge IS 'MaxVolumeCharge';
COMMENT ON COLUMN dbo.F_Tow.MaxLitrageCharge IS 'MaxLitrageCharge';
COMMENT ON COLUMN dbo.F_Tow.MaxLengthCharge IS 'MaxLengthCharge';
COMMENT ON COLUMN dbo.F_Tow.InsideHeight IS 'InsideHeight';
COMMENT ON COLUMN dbo.F_Tow.InsideWidth IS 'InsideWidth';
COMMENT ON COLUMN dbo.F_Tow.InsideLength IS 'InsideLength';
COMMENT ON COLUMN dbo.F_Tow.OutsideHeight IS 'OutsideHeight';
COMMENT ON COLUMN dbo.F_Tow.OutsideWidth IS 'OutsideWidth';
COMMENT ON COLUMN dbo.F_Tow.OutsideLength IS 'OutsideLength';
COMMENT ON COLUMN dbo.F_Tow.EntranceHeight IS 'EntranceHeight';
COMMENT ON COLUMN dbo.F_Tow.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_Tow.EntryDate IS 'EntryDate';
COMMENT ON COLUMN dbo.F_Tow.LeaveDate IS 'LeaveDate';
COMMENT ON COLUMN dbo.F_Tow.OdometerKmEntry IS 'OdometerKmEntry';
COMMENT ON COLUMN dbo.F_Tow.OdometerKmLeave IS 'OdometerKmLeave';
COMMENT ON COLUMN dbo.F_Tow.WarrantyDate IS 'WarrantyDate';
COMMENT ON COLUMN dbo.F_Tow.WarrantyKm IS 'WarrantyKm';
COMMENT ON COLUMN dbo.F_Tow.BuildDate IS 'BuildDate';
COMMENT ON COLUMN dbo.F_Tow.OutOfService IS 'OutOfService';
COMMENT ON COLUMN dbo.F_Tow.MaintenanceBirthdayDt IS 'MaintenanceBirthdayDt';
COMMENT ON COLUMN dbo.F_Tow.ProvidedAnnualKm IS 'ProvidedAnnualKm';
COMMENT ON COLUMN dbo.F_Tow.IdentifiantParc IS 'IdentifiantParc';
COMMENT ON COLUMN dbo.F_Tow.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_Tow.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_Tow.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_Tow.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_Tow.ID_Financing IS 'ID_Financing';
COMMENT ON COLUMN dbo.F_Tow.ID_GrayCard IS 'ID_GrayCard';
COMMENT ON COLUMN dbo.F_Tow.ID_P_ParamKilometerCostCalcul IS 'ID_P_ParamKilometerCostCalcul';
COMMENT ON COLUMN dbo.F_Tow.BoardComputerKmActivated IS 'BoardComputerKmActivated';
COMMENT ON COLUMN dbo.F_Tow.BoardComputerId IS 'BoardComputerId';
COMMENT ON COLUMN dbo.F_Tow.KilometerCostingAmount IS 'KilometerCostingAmount';
COMMENT ON COLUMN dbo.F_Tow.KilometerCostingBegin IS 'KilometerCostingBegin';
COMMENT ON COLUMN dbo.F_Tow.KilometerCostingEnd IS 'KilometerCostingEnd';
COMMENT ON COLUMN dbo.F_Tow.RealKilometerCostingAmount IS 'RealKilometerCostingAmount';
COMMENT ON COLUMN dbo.F_Tow.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_Tow.UsingHour IS 'UsingHour';
COMMENT ON COLUMN dbo.F_Tow.NbAxles IS 'NbAxles';
COMMENT ON COLUMN dbo.F_Tow.TowImg IS 'TowImg';
COMMENT ON COLUMN dbo.F_Tow.TowVignette IS 'TowVignette';
COMMENT ON COLUMN dbo.F_Tow.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Vehicle IS 'F_Vehicle';
COMMENT ON COLUMN dbo.F_Vehicle.PK_FV IS 'PK_FV';
COMMENT ON COLUMN dbo.F_Vehicle.Code IS 'Code';
COMMENT ON COLUMN dbo.F_Vehicle.Description IS 'Description';
COMMENT ON COLUMN dbo.F_Vehicle.VIN IS 'VIN';
COMMENT ON COLUMN dbo.F_Vehicle.VRN IS 'VRN';
COMMENT ON COLUMN dbo.F_Vehicle.OldVRN IS 'OldVRN';
COMMENT ON COLUMN dbo.F_Vehicle.OldVRNDate IS 'OldVRNDate';
COMMENT ON COLUMN dbo.F_Vehicle.ID_VM IS 'ID_VM';
COMMENT ON COLUMN dbo.F_Vehicle.Telephone IS 'Telephone';
COMMENT ON COLUMN dbo.F_Vehicle.OdometerKm IS 'OdometerKm';
COMMENT ON COLUMN dbo.F_Vehicle.VehicleImg IS 'VehicleImg';
COMMENT ON COLUMN dbo.F_Vehicle.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.F_Vehicle.VULocation IS 'VULocation';
COMMENT ON COLUMN dbo.F_Vehicle.VUPlateLocation IS 'VUPlateLocation';
COMMENT ON COLUMN dbo.F_Vehicle.VehicleVignette IS 'VehicleVignette';
COMMENT ON COLUMN dbo.F_Vehicle.DateCreate IS 'DateCreate';
COMMENT ON COLUMN dbo.F_Vehicle.Inactive IS 'Inactive';
COMMENT ON COLUMN dbo.F_Vehicle.DateEntry IS 'DateEntry';
COMMENT ON COLUMN dbo.F_Vehicle.DateLeave IS 'DateLeave';
COMMENT ON COLUMN dbo.F_Vehicle.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_Vehicle.OdometerKmEntry IS 'OdometerKmEntry';
COMMENT ON COLUMN dbo.F_Vehicle.OdometerKmLeave IS 'OdometerKmLeave';
COMMENT ON COLUMN dbo.F_Vehicle.CommunityLicenses IS 'CommunityLicenses';
COMMENT ON COLUMN dbo.F_Vehicle.NbEnterpriseInOut IS 'NbEnterpriseInOut';
COMMENT ON COLUMN dbo.F_Vehicle.DateUpdateOdometer IS 'DateUpdateOdometer';
COMMENT ON COLUMN dbo.F_Vehicle.OdometerInDay IS 'OdometerInDay';
COMMENT ON COLUMN dbo.F_Vehicle.ID_PDT_DiskType IS 'ID_PDT_DiskType';
COMMENT ON COLUMN dbo.F_Vehicle.DiskKm IS 'DiskKm';
COMMENT ON COLUMN dbo.F_Vehicle.ScannerThreshold IS 'ScannerThreshold';
COMMENT ON COLUMN dbo.F_Vehicle.ArchiveStatut IS 'ArchiveStatut';
COMMENT ON COLUMN dbo.F_Vehicle.DateLastReadingTachy IS 'DateLastReadingTachy';
COMMENT ON COLUMN dbo.F_Vehicle.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_Vehicle.AquisitionDate IS 'AquisitionDate';
COMMENT ON COLUMN dbo.F_Vehicle.Capacity IS 'Capacity';
COMMENT ON COLUMN dbo.F_Vehicle.DatePurchased IS 'DatePurchased';
COMMENT ON COLUMN dbo.F_Vehicle.DemarrageDate IS 'DemarrageDate';
COMMENT ON COLUMN dbo.F_Vehicle.InitialPurchasedPrice IS 'InitialPurchasedPrice';
COMMENT ON COLUMN dbo.F_Vehicle.InstallationCard IS 'InstallationCard';
COMMENT ON COLUMN dbo.F_Vehicle.IssueDataOfRegistration IS 'IssueDataOfRegistration';
COMMENT ON COLUMN dbo.F_Vehicle.OperationNumber IS 'OperationNumber';
COMMENT ON COLUMN dbo.F_Vehicle.PlaceOFRegistration IS 'PlaceOFRegistration';
COMMENT ON COLUMN dbo.F_Vehicle.Trapping IS 'Trapping';
COMMENT ON COLUMN dbo.F_Vehicle.VrnDate IS 'VrnDate';
COMMENT ON COLUMN dbo.F_Vehicle.HasVehicleInRepository IS 'HasVehicleInRepository';
COMMENT ON COLUMN dbo.F_Vehicle.InitialKm IS 'InitialKm';
COMMENT ON COLUMN dbo.F_Vehicle.ID_P_VehicleBrand IS 'ID_P_VehicleBrand';
COMMENT ON TABLE dbo.F_VehicleControl IS 'F_VehicleControl';
COMMENT ON COLUMN dbo.F_VehicleControl.PK_FVC IS 'PK_FVC';
COMMENT ON COLUMN dbo.F_VehicleControl.ID_Vehicle IS 'ID_Vehicle';
COMMENT ON COLUMN dbo.F_VehicleControl.ID_PDC_DatesControl IS 'ID_PDC_DatesControl';
COMMENT ON COLUMN dbo.F_VehicleControl.DateControl IS 'DateControl';
COMMENT ON COLUMN dbo.F_VehicleControl.KmControl IS 'KmControl';
COMMENT ON COLUMN dbo.F_VehicleControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_VehicleParc IS 'F_VehicleParc';
COMMENT ON COLUMN dbo.F_VehicleParc.PK_FV IS 'PK_FV';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_Financing IS 'ID_Financing';
COMMENT ON COLUMN dbo.F_VehicleParc.Comments IS 'Comments';
COMMENT ON COLUMN dbo.F_VehicleParc.IDDrivenKm IS 'IDDrivenKm';
COMMENT ON COLUMN dbo.F_VehicleParc.VRNSinister IS 'VRNSinister';
COMMENT ON COLUMN dbo.F_VehicleParc.HardwareControl IS 'HardwareControl';
COMMENT ON COLUMN dbo.F_VehicleParc.HardwareControlId IS 'HardwareControlId';
COMMENT ON COLUMN dbo.F_VehicleParc.MappingHash IS 'MappingHash';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_InfoVersions IS 'ID_InfoVersions';
COMMENT ON COLUMN dbo.F_VehicleParc.BoardComputerKmActivated IS 'BoardComputerKmActivated';
COMMENT ON COLUMN dbo.F_VehicleParc.DiskKmActivated IS 'DiskKmActivated';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_CabinType IS 'ID_CabinType';
COMMENT ON COLUMN dbo.F_VehicleParc.MinFuelConsumer IS 'MinFuelConsumer';
COMMENT ON COLUMN dbo.F_VehicleParc.MaxFuelConsumer IS 'MaxFuelConsumer';
COMMENT ON COLUMN dbo.F_VehicleParc.BoardComputerId IS 'BoardComputerId';
COMMENT ON COLUMN dbo.F_VehicleParc.GPRSBoardComputer IS 'GPRSBoardComputer';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_ChronoType IS 'ID_ChronoType';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_GrayCard IS 'ID_GrayCard';
COMMENT ON COLUMN dbo.F_VehicleParc.KilometerCostingAmount IS 'KilometerCostingAmount';
COMMENT ON COLUMN dbo.F_VehicleParc.KilometerCostingBegin IS 'KilometerCostingBegin';
COMMENT ON COLUMN dbo.F_VehicleParc.KilometerCostingEnd IS 'KilometerCostingEnd';
COMMENT ON COLUMN dbo.F_VehicleParc.IdentifiantParc IS 'IdentifiantParc';
COMMENT ON COLUMN dbo.F_VehicleParc.WarrantyDate IS 'WarrantyDate';
COMMENT ON COLUMN dbo.F_VehicleParc.WarrantyKm IS 'WarrantyKm';
COMMENT ON COLUMN dbo.F_VehicleParc.RealKilometerCostingAmount IS 'RealKilometerCostingAmount';
COMMENT ON COLUMN dbo.F_VehicleParc.MaintenanceBirthdayDt IS 'MaintenanceBirthdayDt';
COMMENT ON COLUMN dbo.F_VehicleParc.ForecastWorkTime IS 'ForecastWorkTime';
COMMENT ON COLUMN dbo.F_VehicleParc.ForecastUseRate IS 'ForecastUseRate';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_SubFamily IS 'ID_SubFamily';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_Unit IS 'ID_Unit';
COMMENT ON COLUMN dbo.F_VehicleParc.ProvidedAnnualKm IS 'ProvidedAnnualKm';
COMMENT ON COLUMN dbo.F_VehicleParc.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.F_VehicleParc.UsingHour IS 'UsingHour';
COMMENT ON COLUMN dbo.F_VehicleParc.ProvidedAnnualHr IS 'ProvidedAnnualHr';
COMMENT ON COLUMN dbo.F_VehicleParc.HourEntry IS 'HourEntry';
COMMENT ON COLUMN dbo.F_VehicleParc.HourLeave IS 'HourLeave';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_P_ParamKilometerCostCalcul IS 'ID_P_ParamKilometerCostCalcul';
COMMENT ON COLUMN dbo.F_VehicleParc.Class IS 'Class';
COMMENT ON COLUMN dbo.F_VehicleParc.TIPPParameter IS 'TIPPParameter';
COMMENT ON COLUMN dbo.F_VehicleParc.TIPPActivated IS 'TIPPActivated';
COMMENT ON COLUMN dbo.F_VehicleParc.ID_P_Consumables IS 'ID_P_Consumables';
COMMENT ON COLUMN dbo.F_VehicleParc.NbAxles IS 'NbAxles';
COMMENT ON COLUMN dbo.F_VehicleParc.DateUpdateUsingHour IS 'DateUpdateUsingHour';
COMMENT ON COLUMN dbo.F_VehicleParc.TSVR_Declared IS 'TSVR_Declared';
COMMENT ON COLUMN dbo.F_VehicleParc.TICPE_Previous IS 'TICPE_Previous';
COMMENT ON COLUMN dbo.F_VehicleParc.TICPE_Status IS 'TICPE_Status';
COMMENT ON COLUMN dbo.F_VehicleParc.TICPE_StatusCustom IS 'TICPE_StatusCustom';
COMMENT ON COLUMN dbo.F_VehicleParc.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.F_Workshop IS 'F_Workshop';
COMMENT ON COLUMN dbo.F_Workshop.PK_FW IS 'PK_FW';
COMMENT ON COLUMN dbo.F_Workshop.Name IS 'Name';
COMMENT ON COLUMN dbo.F_Workshop.Abbreviation IS 'Abbreviation';
COMMENT ON COLUMN dbo.F_Workshop.Reference IS 'Reference';
COMMENT ON COLUMN dbo.F_Workshop.Comment IS 'Comment';
COMMENT ON COLUMN dbo.F_Workshop.ID_FP_Manager IS 'ID_FP_Manager';
COMMENT ON COLUMN dbo.F_Workshop.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.F_Workshop.Inactive IS 'Inactive';
COMMENT ON COLUMN dbo.F_Workshop.OperationDurationHCC IS 'OperationDurationHCC';
COMMENT ON COLUMN dbo.F_Workshop.PathDatasImport IS 'PathDatasImport';
COMMENT ON TABLE dbo.P_AccreditedCardType IS 'P_AccreditedCardType';
COMMENT ON TABLE dbo.P_AT_Categories IS 'P_AT_Categories';
COMMENT ON COLUMN dbo.P_AT_Categories.PK_PATC IS 'PK_PATC';
COMMENT ON COLUMN dbo.P_AccreditedCardType.PK_PACT IS 'PK_PACT';
COMMENT ON COLUMN dbo.P_AccreditedCardType.Label IS 'Label';
COMMENT ON COLUMN dbo.P_AccreditedCardType.Code IS 'Code';
COMMENT ON COLUMN dbo.P_AccreditedCardType.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_AdministrativeStatus IS 'P_AdministrativeStatus';
COMMENT ON TABLE dbo.P_ActivitiesTypes IS 'P_ActivitiesTypes';
COMMENT ON COLUMN dbo.P_ActivitiesTypes.PK_PAT IS 'PK_PAT';
COMMENT ON COLUMN dbo.P_AdministrativeStatus.PK_AS IS 'PK_AS';
COMMENT ON COLUMN dbo.P_AdministrativeStatus.LabelCustom IS 'LabelCustom';
COMMENT ON COLUMN dbo.P_AdministrativeStatus.Code IS 'Code';
COMMENT ON COLUMN dbo.P_AdministrativeStatus.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_BolidEvent IS 'P_BolidEvent';
COMMENT ON TABLE dbo.P_BankHoliday IS 'P_BankHoliday';
COMMENT ON COLUMN dbo.P_BankHoliday.PK_PBH IS 'PK_PBH';
COMMENT ON COLUMN dbo.P_BolidEvent.PK_PBE IS 'PK_PBE';
COMMENT ON COLUMN dbo.P_BolidEvent.Code IS 'Code';
COMMENT ON COLUMN dbo.P_BolidEvent.Title IS 'Title';
COMMENT ON COLUMN dbo.P_BolidEvent.TitleShort IS 'TitleShort';
COMMENT ON COLUMN dbo.P_BolidEvent.Description IS 'Description';
COMMENT ON COLUMN dbo.P_BolidEvent.IdType IS 'IdType';
COMMENT ON COLUMN dbo.P_BolidEvent.AnswerMailTo IS 'AnswerMailTo';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataText1 IS 'LabelDataText1';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataText2 IS 'LabelDataText2';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataText3 IS 'LabelDataText3';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataText4 IS 'LabelDataText4';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataNumber1 IS 'LabelDataNumber1';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataNumber2 IS 'LabelDataNumber2';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataNumber3 IS 'LabelDataNumber3';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataNumber4 IS 'LabelDataNumber4';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataDate1 IS 'LabelDataDate1';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataDate2 IS 'LabelDataDate2';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataDate3 IS 'LabelDataDate3';
COMMENT ON COLUMN dbo.P_BolidEvent.LabelDataDate4 IS 'LabelDataDate4';
COMMENT ON COLUMN dbo.P_BolidEvent.IdSoftwareTarget IS 'IdSoftwareTarget';
COMMENT ON COLUMN dbo.P_BolidEvent.ID_T_Document IS 'ID_T_Document';
COMMENT ON COLUMN dbo.P_BolidEvent.AnswerUsers IS 'AnswerUsers';
COMMENT ON COLUMN dbo.P_BolidEvent.CodeReport IS 'CodeReport';
COMMENT ON COLUMN dbo.P_BolidEvent.Activated IS 'Activated';
COMMENT ON COLUMN dbo.P_BolidEvent.IdActivities IS 'IdActivities';
COMMENT ON TABLE dbo.P_Bonuses IS 'P_Bonuses';
COMMENT ON COLUMN dbo.P_Bonuses.PK_PB IS 'PK_PB';
COMMENT ON COLUMN dbo.P_Bonuses.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Bonuses.EffectDate IS 'EffectDate';
COMMENT ON TABLE dbo.P_Consumables IS 'P_Consumables';
COMMENT ON COLUMN dbo.P_Consumables.PK_PC IS 'PK_PC';
COMMENT ON COLUMN dbo.P_Consumables.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Consumables.DetailConsumables IS 'DetailConsumables';
COMMENT ON COLUMN dbo.P_Consumables.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.P_ContractsOthertimes IS 'P_ContractsOthertimes';
COMMENT ON TABLE dbo.P_ContractsCompensatoryRest IS 'P_ContractsCompensatoryRest';
COMMENT ON COLUMN dbo.P_ContractsCompensatoryRest.PK_CCR IS 'PK_CCR';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.PK_COT IS 'PK_COT';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ID_FCO_Contracts IS 'ID_FCO_Contracts';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ID_ATO IS 'ID_ATO';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ShowColor IS 'ShowColor';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ShowStrShort IS 'ShowStrShort';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ShowStrCustom IS 'ShowStrCustom';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ShowStrLanguage IS 'ShowStrLanguage';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ShowIcon IS 'ShowIcon';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.PaidIncidence IS 'PaidIncidence';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.Paid IS 'Paid';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.Overtimes IS 'Overtimes';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.OvertimesQuota IS 'OvertimesQuota';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.CompensationRest IS 'CompensationRest';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.RecuperationRest IS 'RecuperationRest';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.DurationAuto IS 'DurationAuto';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.DurationPerson IS 'DurationPerson';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.Regime IS 'Regime';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.Credit IS 'Credit';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.DurationDay IS 'DurationDay';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.DurationHalfDay IS 'DurationHalfDay';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.EffectifWork IS 'EffectifWork';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.OrderDisplay IS 'OrderDisplay';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ExportStrShort IS 'ExportStrShort';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.OTCaisseDuration1 IS 'OTCaisseDuration1';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.OTCaisseDuration2 IS 'OTCaisseDuration2';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.OTCaisseDuration3 IS 'OTCaisseDuration3';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.QuotaCR IS 'QuotaCR';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.QuotaCRReplacement IS 'QuotaCRReplacement';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.QuotaCRNight IS 'QuotaCRNight';
COMMENT ON COLUMN dbo.P_ContractsOthertimes.ImportStrShort IS 'ImportStrShort';
COMMENT ON TABLE dbo.P_ContractsOvertimes IS 'P_ContractsOvertimes';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.PK_COV IS 'PK_COV';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.TypeWage IS 'TypeWage';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateDrive IS 'RateDrive';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateWork IS 'RateWork';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateWait IS 'RateWait';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateDouble IS 'RateDouble';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.LD_Agreement IS 'LD_Agreement';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.LD_Agreement_NbHMax IS 'LD_Agreement_NbHMax';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.LD_Agreement_PctAmplitude IS 'LD_Agreement_PctAmplitude';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.LD_Agreement_NeutralizeRestPeriodsHigher8 IS 'LD_Agreement_NeutralizeRestPeriodsHigher8';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdOverTime1 IS 'ThresholdOverTime1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdOverTime2 IS 'ThresholdOverTime2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdOverTime3 IS 'ThresholdOverTime3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdOvertimeQuota IS 'ThresholdOvertimeQuota';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdIncrease1 IS 'ThresholdIncrease1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdIncrease2 IS 'ThresholdIncrease2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ThresholdIncrease3 IS 'ThresholdIncrease3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateOverTime1 IS 'RateOverTime1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateOverTime2 IS 'RateOverTime2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateOverTime3 IS 'RateOverTime3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateIncrease1 IS 'RateIncrease1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateIncrease2 IS 'RateIncrease2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RateIncrease3 IS 'RateIncrease3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CalculModeCompensatoryRest IS 'CalculModeCompensatoryRest';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.AllowanceRest1 IS 'AllowanceRest1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.AllowanceRest2 IS 'AllowanceRest2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.AllowanceRest3 IS 'AllowanceRest3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryLeaveReplacement1 IS 'CompensatoryLeaveReplacement1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryLeaveReplacement2 IS 'CompensatoryLeaveReplacement2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryLeaveReplacement3 IS 'CompensatoryLeaveReplacement3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.WeeklyPayment IS 'WeeklyPayment';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.WeeklyPaymentITT IS 'WeeklyPaymentITT';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.MonthlyPayment IS 'MonthlyPayment';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.MonthlyPaymentITT IS 'MonthlyPaymentITT';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.ExpensesManagement IS 'ExpensesManagement';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.BonusesManagement IS 'BonusesManagement';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RestSummaryManagement IS 'RestSummaryManagement';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ReferencePeriod IS 'CompensatoryRest_ReferencePeriod';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdThreeMonthlyPeriod1 IS 'CompensatoryRest_ThresholdThreeMonthlyPeriod1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdThreeMonthlyPeriod2 IS 'CompensatoryRest_ThresholdThreeMonthlyPeriod2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdThreeMonthlyPeriod3 IS 'CompensatoryRest_ThresholdThreeMonthlyPeriod3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdThreeMonthlyPeriod4 IS 'CompensatoryRest_ThresholdThreeMonthlyPeriod4';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysThreeMonthlyPeriod1 IS 'CompensatoryRest_NbDaysThreeMonthlyPeriod1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysThreeMonthlyPeriod2 IS 'CompensatoryRest_NbDaysThreeMonthlyPeriod2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysThreeMonthlyPeriod3 IS 'CompensatoryRest_NbDaysThreeMonthlyPeriod3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysThreeMonthlyPeriod4 IS 'CompensatoryRest_NbDaysThreeMonthlyPeriod4';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_OT_ReferencePeriod IS 'CompensatoryRest_OT_ReferencePeriod';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_OT_NbWeekOrMonth IS 'CompensatoryRest_OT_NbWeekOrMonth';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_OT_ReferenceDate IS 'CompensatoryRest_OT_ReferenceDate';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdStart IS 'CompensatoryRest_ThresholdStart';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdFourMonthlyPeriod1 IS 'CompensatoryRest_ThresholdFourMonthlyPeriod1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdFourMonthlyPeriod2 IS 'CompensatoryRest_ThresholdFourMonthlyPeriod2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdFourMonthlyPeriod3 IS 'CompensatoryRest_ThresholdFourMonthlyPeriod3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_ThresholdFourMonthlyPeriod4 IS 'CompensatoryRest_ThresholdFourMonthlyPeriod4';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysFourMonthlyPeriod1 IS 'CompensatoryRest_NbDaysFourMonthlyPeriod1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysFourMonthlyPeriod2 IS 'CompensatoryRest_NbDaysFourMonthlyPeriod2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysFourMonthlyPeriod3 IS 'CompensatoryRest_NbDaysFourMonthlyPeriod3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CompensatoryRest_NbDaysFourMonthlyPeriod4 IS 'CompensatoryRest_NbDaysFourMonthlyPeriod4';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_ReferencePeriod IS 'Overtimes_ReferencePeriod';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_NbWeekOrMonth IS 'Overtimes_NbWeekOrMonth';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_ReferenceDate IS 'Overtimes_ReferenceDate';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_WeeklyAverage IS 'Overtimes_WeeklyAverage';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_WeeklyAverageMinService IS 'Overtimes_WeeklyAverageMinService';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_WeeklyAverageNbDaysRestMax IS 'Overtimes_WeeklyAverageNbDaysRestMax';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Increase_ReferencePeriod IS 'Increase_ReferencePeriod';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AllowanceAmplitude IS 'Bus_AllowanceAmplitude';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AA_ThresholdTimes1 IS 'Bus_AA_ThresholdTimes1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AA_ThresholdTimes2 IS 'Bus_AA_ThresholdTimes2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AA_Pct1 IS 'Bus_AA_Pct1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AA_Pct2 IS 'Bus_AA_Pct2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_AppendixTimes_ThresholdWeek IS 'Bus_AppendixTimes_ThresholdWeek';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_RestPaidPct1 IS 'Bus_RestPaidPct1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_RestPaidPct2 IS 'Bus_RestPaidPct2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_RestPaidPct3 IS 'Bus_RestPaidPct3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Bus_RestPaidPct4 IS 'Bus_RestPaidPct4';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Subsidy1 IS 'Subsidy1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Subsidy2 IS 'Subsidy2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Subsidy3 IS 'Subsidy3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.CalculateOvertimesForTEPA IS 'CalculateOvertimesForTEPA';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightOvertime1 IS 'IncreaseRateByNightOvertime1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightOvertime2 IS 'IncreaseRateByNightOvertime2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightOvertime3 IS 'IncreaseRateByNightOvertime3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightIncrease1 IS 'IncreaseRateByNightIncrease1';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightIncrease2 IS 'IncreaseRateByNightIncrease2';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.IncreaseRateByNightIncrease3 IS 'IncreaseRateByNightIncrease3';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.NotUseTEToCalculateIncreases IS 'NotUseTEToCalculateIncreases';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_WeeklyAverageMinByService IS 'Overtimes_WeeklyAverageMinByService';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.TrimesterOthertimesNotPaid IS 'TrimesterOthertimesNotPaid';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.BalanceHSManage IS 'BalanceHSManage';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.BalanceHSThreshold IS 'BalanceHSThreshold';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.Overtimes_UseReferenceDate IS 'Overtimes_UseReferenceDate';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.RCRTrimesterTake IS 'RCRTrimesterTake';
COMMENT ON COLUMN dbo.P_ContractsOvertimes.BalanceHSThresholdMax IS 'BalanceHSThresholdMax';
COMMENT ON TABLE dbo.P_ContractsWageInter IS 'P_ContractsWageInter';
COMMENT ON TABLE dbo.P_ContractsThreshold IS 'P_ContractsThreshold';
COMMENT ON COLUMN dbo.P_ContractsThreshold.PK_CTH IS 'PK_CTH';
COMMENT ON TABLE dbo.P_ContractsWageFr IS 'P_ContractsWageFr';
COMMENT ON COLUMN dbo.P_ContractsWageFr.PK_CWF IS 'PK_CWF';
COMMENT ON COLUMN dbo.P_ContractsWageInter.PK_PCWI IS 'PK_PCWI';
COMMENT ON TABLE dbo.P_Country IS 'P_Country';
COMMENT ON COLUMN dbo.P_Country.PK_PC IS 'PK_PC';
COMMENT ON COLUMN dbo.P_Country.CodeNumeric IS 'CodeNumeric';
COMMENT ON COLUMN dbo.P_Country.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.P_Country.NationAlpha IS 'NationAlpha';
COMMENT ON COLUMN dbo.P_Country.LabelID IS 'LabelID';
COMMENT ON COLUMN dbo.P_Country.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_Country.FirstDayOfWeek IS 'FirstDayOfWeek';
COMMENT ON COLUMN dbo.P_Country.GMTTime IS 'GMTTime';
COMMENT ON COLUMN dbo.P_Country.SummerTime IS 'SummerTime';
COMMENT ON COLUMN dbo.P_Country.LCID IS 'LCID';
COMMENT ON COLUMN dbo.P_Country.MaxCardDays IS 'MaxCardDays';
COMMENT ON COLUMN dbo.P_Country.CardWarningDays IS 'CardWarningDays';
COMMENT ON COLUMN dbo.P_Country.MaxTachoDays IS 'MaxTachoDays';
COMMENT ON COLUMN dbo.P_Country.TachoWarningDays IS 'TachoWarningDays';
COMMENT ON TABLE dbo.P_DatesControl IS 'P_DatesControl';
COMMENT ON COLUMN dbo.P_DatesControl.PK_PDC IS 'PK_PDC';
COMMENT ON COLUMN dbo.P_DatesControl.NumberDaysAlarm IS 'NumberDaysAlarm';
COMMENT ON COLUMN dbo.P_DatesControl.LabelID IS 'LabelID';
COMMENT ON COLUMN dbo.P_DatesControl.Description IS 'Description';
COMMENT ON COLUMN dbo.P_DatesControl.AlarmKm IS 'AlarmKm';
COMMENT ON COLUMN dbo.P_DatesControl.Type IS 'Type';
COMMENT ON COLUMN dbo.P_DatesControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_DatesControl.PeriodicityNbMonths IS 'PeriodicityNbMonths';
COMMENT ON TABLE dbo.P_Description IS 'P_Description';
COMMENT ON COLUMN dbo.P_Description.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_Description.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_Description.Version IS 'Version';
COMMENT ON COLUMN dbo.P_Description.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_Description.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_Description.Integrity IS 'Integrity';
COMMENT ON COLUMN dbo.P_Description.BackupRootOnServer IS 'BackupRootOnServer';
COMMENT ON COLUMN dbo.P_Description.BackupLastDate IS 'BackupLastDate';
COMMENT ON COLUMN dbo.P_Description.BackupDaysAlarm IS 'BackupDaysAlarm';
COMMENT ON COLUMN dbo.P_Description.BackupNbDaysAlarm IS 'BackupNbDaysAlarm';
COMMENT ON COLUMN dbo.P_Description.BackupAutomatic IS 'BackupAutomatic';
COMMENT ON COLUMN dbo.P_Description.BackupAutoNbDays IS 'BackupAutoNbDays';
COMMENT ON COLUMN dbo.P_Description.BackupMaxDBFilesCount IS 'BackupMaxDBFilesCount';
COMMENT ON COLUMN dbo.P_Description.CanNotUpdateDatabase IS 'CanNotUpdateDatabase';
COMMENT ON COLUMN dbo.P_Description.BackupRootDuplicate IS 'BackupRootDuplicate';
COMMENT ON TABLE dbo.P_DescriptionA IS 'P_DescriptionA';
COMMENT ON COLUMN dbo.P_DescriptionA.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_DescriptionA.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionA.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionA.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionA.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionA.Integrity IS 'Integrity';
COMMENT ON TABLE dbo.P_DescriptionPA IS 'P_DescriptionPA';
COMMENT ON COLUMN dbo.P_DescriptionPA.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_DescriptionPA.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionPA.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionPA.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionPA.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionPA.Integrity IS 'Integrity';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupRootOnServer IS 'BackupRootOnServer';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupLastDate IS 'BackupLastDate';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupDaysAlarm IS 'BackupDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupNbDaysAlarm IS 'BackupNbDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupAutomatic IS 'BackupAutomatic';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupAutoNbDays IS 'BackupAutoNbDays';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupMaxDBFilesCount IS 'BackupMaxDBFilesCount';
COMMENT ON COLUMN dbo.P_DescriptionPA.CanNotUpdateDatabase IS 'CanNotUpdateDatabase';
COMMENT ON COLUMN dbo.P_DescriptionPA.BackupRootDuplicate IS 'BackupRootDuplicate';
COMMENT ON TABLE dbo.P_DescriptionParc IS 'P_DescriptionParc';
COMMENT ON COLUMN dbo.P_DescriptionParc.PK_PDPA IS 'PK_PDPA';
COMMENT ON COLUMN dbo.P_DescriptionParc.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionParc.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionParc.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionParc.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionParc.Integrity IS 'Integrity';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupRootOnServer IS 'BackupRootOnServer';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupLastDate IS 'BackupLastDate';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupDaysAlarm IS 'BackupDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupNbDaysAlarm IS 'BackupNbDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupAutomatic IS 'BackupAutomatic';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupAutoNbDays IS 'BackupAutoNbDays';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupMaxDBFilesCount IS 'BackupMaxDBFilesCount';
COMMENT ON COLUMN dbo.P_DescriptionParc.CanNotUpdateDatabase IS 'CanNotUpdateDatabase';
COMMENT ON COLUMN dbo.P_DescriptionParc.BackupRootDuplicate IS 'BackupRootDuplicate';
COMMENT ON TABLE dbo.P_DescriptionSpid IS 'P_DescriptionSpid';
COMMENT ON COLUMN dbo.P_DescriptionSpid.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_DescriptionSpid.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionSpid.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionSpid.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionSpid.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionSpid.Integrity IS 'Integrity';
COMMENT ON COLUMN dbo.P_DescriptionSpid.CanNotUpdateDatabase IS 'CanNotUpdateDatabase';
COMMENT ON COLUMN dbo.P_DescriptionSpid.BackupRootOnServer IS 'BackupRootOnServer';
COMMENT ON COLUMN dbo.P_DescriptionSpid.BackupLastDate IS 'BackupLastDate';
COMMENT ON TABLE dbo.P_DescriptionT IS 'P_DescriptionT';
COMMENT ON COLUMN dbo.P_DescriptionT.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_DescriptionT.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionT.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionT.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionT.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionT.Integrity IS 'Integrity';
COMMENT ON TABLE dbo.P_Expenses IS 'P_Expenses';
COMMENT ON TABLE dbo.P_DiskType IS 'P_DiskType';
COMMENT ON COLUMN dbo.P_DiskType.PK_PDT IS 'PK_PDT';
COMMENT ON TABLE dbo.P_Event IS 'P_Event';
COMMENT ON COLUMN dbo.P_Event.PK_PE IS 'PK_PE';
COMMENT ON COLUMN dbo.P_Expenses.PK_CE IS 'PK_CE';
COMMENT ON COLUMN dbo.P_Expenses.DriverNumberType IS 'DriverNumberType';
COMMENT ON COLUMN dbo.P_Expenses.LabelID IS 'LabelID';
COMMENT ON COLUMN dbo.P_Expenses.CustomLabel IS 'CustomLabel';
COMMENT ON COLUMN dbo.P_Expenses.Type IS 'Type';
COMMENT ON COLUMN dbo.P_Expenses.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Expenses.EffectDate IS 'EffectDate';
COMMENT ON COLUMN dbo.P_Expenses.TimeBegin IS 'TimeBegin';
COMMENT ON COLUMN dbo.P_Expenses.TimeEnd IS 'TimeEnd';
COMMENT ON COLUMN dbo.P_Expenses.Service IS 'Service';
COMMENT ON COLUMN dbo.P_Expenses.NationalAmount IS 'NationalAmount';
COMMENT ON COLUMN dbo.P_Expenses.InternationalAmount IS 'InternationalAmount';
COMMENT ON COLUMN dbo.P_Expenses.AmplitudeCoversPeriod IS 'AmplitudeCoversPeriod';
COMMENT ON COLUMN dbo.P_Expenses.ForcingLocalization IS 'ForcingLocalization';
COMMENT ON COLUMN dbo.P_Expenses.TaxeFree IS 'TaxeFree';
COMMENT ON COLUMN dbo.P_Expenses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_Expenses.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.P_Expenses.CalculAuto IS 'CalculAuto';
COMMENT ON COLUMN dbo.P_Expenses.ID_F_AgreementExpensesGroups IS 'ID_F_AgreementExpensesGroups';
COMMENT ON COLUMN dbo.P_Expenses.CustomLabelShortNational IS 'CustomLabelShortNational';
COMMENT ON COLUMN dbo.P_Expenses.CustomLabelShortInternational IS 'CustomLabelShortInternational';
COMMENT ON COLUMN dbo.P_Expenses.WageSummaryIncluded IS 'WageSummaryIncluded';
COMMENT ON TABLE dbo.P_Family IS 'P_Family';
COMMENT ON COLUMN dbo.P_Family.PK_PF IS 'PK_PF';
COMMENT ON COLUMN dbo.P_Family.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Family.IsBillingLevel IS 'IsBillingLevel';
COMMENT ON COLUMN dbo.P_Family.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_Family.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Family.IsTireFamily IS 'IsTireFamily';
COMMENT ON COLUMN dbo.P_Family.FamilyMaterial IS 'FamilyMaterial';
COMMENT ON COLUMN dbo.P_Family.IsActive IS 'IsActive';
COMMENT ON TABLE dbo.P_FreeField IS 'P_FreeField';
COMMENT ON COLUMN dbo.P_FreeField.PK_PF IS 'PK_PF';
COMMENT ON COLUMN dbo.P_FreeField.Code IS 'Code';
COMMENT ON COLUMN dbo.P_FreeField.Label IS 'Label';
COMMENT ON COLUMN dbo.P_FreeField.ID_PFFT IS 'ID_PFFT';
COMMENT ON COLUMN dbo.P_FreeField.TypeField IS 'TypeField';
COMMENT ON TABLE dbo.P_FreeFieldS IS 'P_FreeFieldS';
COMMENT ON COLUMN dbo.P_FreeFieldS.PK_PFS IS 'PK_PFS';
COMMENT ON COLUMN dbo.P_FreeFieldS.Code IS 'Code';
COMMENT ON COLUMN dbo.P_FreeFieldS.Label IS 'Label';
COMMENT ON COLUMN dbo.P_FreeFieldS.ID_PFFTS IS 'ID_PFFTS';
COMMENT ON COLUMN dbo.P_FreeFieldS.TypeField IS 'TypeField';
COMMENT ON TABLE dbo.P_FreeFieldTheme IS 'P_FreeFieldTheme';
COMMENT ON COLUMN dbo.P_FreeFieldTheme.PK_PFFT IS 'PK_PFFT';
COMMENT ON COLUMN dbo.P_FreeFieldTheme.Code IS 'Code';
COMMENT ON COLUMN dbo.P_FreeFieldTheme.Description IS 'Description';
COMMENT ON COLUMN dbo.P_FreeFieldTheme.MaterialModel IS 'MaterialModel';
COMMENT ON TABLE dbo.P_FreeFieldThemeS IS 'P_FreeFieldThemeS';
COMMENT ON COLUMN dbo.P_FreeFieldThemeS.PK_PFFTS IS 'PK_PFFTS';
COMMENT ON COLUMN dbo.P_FreeFieldThemeS.Code IS 'Code';
COMMENT ON COLUMN dbo.P_FreeFieldThemeS.Description IS 'Description';
COMMENT ON COLUMN dbo.P_FreeFieldThemeS.TargetType IS 'TargetType';
COMMENT ON TABLE dbo.P_Fuel IS 'P_Fuel';
COMMENT ON COLUMN dbo.P_Fuel.PK_PF IS 'PK_PF';
COMMENT ON COLUMN dbo.P_Fuel.Id IS 'Id';
COMMENT ON COLUMN dbo.P_Fuel.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Fuel.ShortLabel IS 'ShortLabel';
COMMENT ON COLUMN dbo.P_Fuel.SearchText IS 'SearchText';
COMMENT ON COLUMN dbo.P_Fuel.PriceLiter IS 'PriceLiter';
COMMENT ON TABLE dbo.P_FuelStation IS 'P_FuelStation';
COMMENT ON COLUMN dbo.P_FuelStation.PK_FS IS 'PK_FS';
COMMENT ON COLUMN dbo.P_FuelStation.Code IS 'Code';
COMMENT ON COLUMN dbo.P_FuelStation.Label IS 'Label';
COMMENT ON COLUMN dbo.P_FuelStation.StationNumber IS 'StationNumber';
COMMENT ON COLUMN dbo.P_FuelStation.StationName IS 'StationName';
COMMENT ON COLUMN dbo.P_FuelStation.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_Gate IS 'P_Gate';
COMMENT ON COLUMN dbo.P_Gate.PK_PGL IS 'PK_PGL';
COMMENT ON COLUMN dbo.P_Gate.Number IS 'Number';
COMMENT ON COLUMN dbo.P_Gate.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Gate.Identifiant IS 'Identifiant';
COMMENT ON COLUMN dbo.P_Gate.GateNumber IS 'GateNumber';
COMMENT ON COLUMN dbo.P_Gate.GateName IS 'GateName';
COMMENT ON COLUMN dbo.P_Gate.GateMotorWay IS 'GateMotorWay';
COMMENT ON COLUMN dbo.P_Gate.GateCompany IS 'GateCompany';
COMMENT ON COLUMN dbo.P_Gate.Forbidden IS 'Forbidden';
COMMENT ON COLUMN dbo.P_Gate.EntryExit IS 'EntryExit';
COMMENT ON COLUMN dbo.P_Gate.MaxRide IS 'MaxRide';
COMMENT ON COLUMN dbo.P_Gate.ID_P_GateCompany IS 'ID_P_GateCompany';
COMMENT ON TABLE dbo.P_GateCompany IS 'P_GateCompany';
COMMENT ON COLUMN dbo.P_GateCompany.PK_PGC IS 'PK_PGC';
COMMENT ON COLUMN dbo.P_GateCompany.CompanyName IS 'CompanyName';
COMMENT ON COLUMN dbo.P_GateCompany.CompanyShortName IS 'CompanyShortName';
COMMENT ON COLUMN dbo.P_GateCompany.CompanyCode IS 'CompanyCode';
COMMENT ON COLUMN dbo.P_GateCompany.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_Glossary IS 'P_Glossary';
COMMENT ON COLUMN dbo.P_Glossary.PK_PG IS 'PK_PG';
COMMENT ON COLUMN dbo.P_Glossary.Libelle IS 'Libelle';
COMMENT ON COLUMN dbo.P_Glossary.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Glossary.TypeGlossary IS 'TypeGlossary';
COMMENT ON TABLE dbo.P_GlossaryParc IS 'P_GlossaryParc';
COMMENT ON COLUMN dbo.P_GlossaryParc.PK_PGP IS 'PK_PGP';
COMMENT ON COLUMN dbo.P_GlossaryParc.Libelle IS 'Libelle';
COMMENT ON COLUMN dbo.P_GlossaryParc.Code IS 'Code';
COMMENT ON COLUMN dbo.P_GlossaryParc.TypeGlossaryParc IS 'TypeGlossaryParc';
COMMENT ON COLUMN dbo.P_GlossaryParc.Datas IS 'Datas';
COMMENT ON COLUMN dbo.P_GlossaryParc.Data2 IS 'Data2';
COMMENT ON TABLE dbo.P_Immobilization IS 'P_Immobilization';
COMMENT ON COLUMN dbo.P_Immobilization.PK_PI IS 'PK_PI';
COMMENT ON COLUMN dbo.P_Immobilization.ID_PI IS 'ID_PI';
COMMENT ON COLUMN dbo.P_Immobilization.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Immobilization.LabelShort IS 'LabelShort';
COMMENT ON COLUMN dbo.P_Immobilization.ShowColor IS 'ShowColor';
COMMENT ON COLUMN dbo.P_Immobilization.PriorityOrder IS 'PriorityOrder';
COMMENT ON COLUMN dbo.P_Immobilization.Code IS 'Code';
COMMENT ON TABLE dbo.P_Infringements IS 'P_Infringements';
COMMENT ON COLUMN dbo.P_Infringements.PK_PI IS 'PK_PI';
COMMENT ON COLUMN dbo.P_Infringements.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.P_Infringements.CodeInf IS 'CodeInf';
COMMENT ON COLUMN dbo.P_Infringements.ID_P_InfringementsFamily IS 'ID_P_InfringementsFamily';
COMMENT ON COLUMN dbo.P_Infringements.Time1 IS 'Time1';
COMMENT ON COLUMN dbo.P_Infringements.Time2 IS 'Time2';
COMMENT ON COLUMN dbo.P_Infringements.Time3 IS 'Time3';
COMMENT ON COLUMN dbo.P_Infringements.Time4 IS 'Time4';
COMMENT ON COLUMN dbo.P_Infringements.Time5 IS 'Time5';
COMMENT ON COLUMN dbo.P_Infringements.Number1 IS 'Number1';
COMMENT ON COLUMN dbo.P_Infringements.Filter IS 'Filter';
COMMENT ON COLUMN dbo.P_Infringements.Class5Percent IS 'Class5Percent';
COMMENT ON COLUMN dbo.P_Infringements.Class5Value IS 'Class5Value';
COMMENT ON COLUMN dbo.P_Infringements.LabelId IS 'LabelId';
COMMENT ON COLUMN dbo.P_Infringements.LabelCustom IS 'LabelCustom';
COMMENT ON COLUMN dbo.P_Infringements.ApplicationDateBegin IS 'ApplicationDateBegin';
COMMENT ON COLUMN dbo.P_Infringements.ApplicationDateEnd IS 'ApplicationDateEnd';
COMMENT ON COLUMN dbo.P_Infringements.Article IS 'Article';
COMMENT ON COLUMN dbo.P_Infringements.ArticleLink IS 'ArticleLink';
COMMENT ON COLUMN dbo.P_Infringements.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_Infringements.PeriodType IS 'PeriodType';
COMMENT ON COLUMN dbo.P_Infringements.IsVisibleForStation IS 'IsVisibleForStation';
COMMENT ON TABLE dbo.P_Level IS 'P_Level';
COMMENT ON TABLE dbo.P_InfringementsFamily IS 'P_InfringementsFamily';
COMMENT ON COLUMN dbo.P_InfringementsFamily.PK_PIF IS 'PK_PIF';
COMMENT ON TABLE dbo.P_InfringementsSanction IS 'P_InfringementsSanction';
COMMENT ON COLUMN dbo.P_InfringementsSanction.PK_PIS IS 'PK_PIS';
COMMENT ON TABLE dbo.P_InfringementsScale IS 'P_InfringementsScale';
COMMENT ON COLUMN dbo.P_InfringementsScale.PK_PISC IS 'PK_PISC';
COMMENT ON COLUMN dbo.P_Level.PK_PL IS 'PK_PL';
COMMENT ON TABLE dbo.P_MaintenanceCauseType IS 'P_MaintenanceCauseType';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.PK_PMCT IS 'PK_PMCT';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.Label IS 'Label';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.Code IS 'Code';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.IsSinisterCause IS 'IsSinisterCause';
COMMENT ON COLUMN dbo.P_MaintenanceCauseType.IsMaintenanceCause IS 'IsMaintenanceCause';
COMMENT ON TABLE dbo.P_MappingIdentifier IS 'P_MappingIdentifier';
COMMENT ON COLUMN dbo.P_MappingIdentifier.PK_MI IS 'PK_MI';
COMMENT ON COLUMN dbo.P_MappingIdentifier.ID_DataType IS 'ID_DataType';
COMMENT ON COLUMN dbo.P_MappingIdentifier.ID_DataField IS 'ID_DataField';
COMMENT ON COLUMN dbo.P_MappingIdentifier.ID_DataField_External IS 'ID_DataField_External';
COMMENT ON COLUMN dbo.P_MappingIdentifier.IsAutomatic IS 'IsAutomatic';
COMMENT ON COLUMN dbo.P_MappingIdentifier.ID_Software IS 'ID_Software';
COMMENT ON COLUMN dbo.P_MappingIdentifier.AutoCreateSource IS 'AutoCreateSource';
COMMENT ON COLUMN dbo.P_MappingIdentifier.AutoCreateTarget IS 'AutoCreateTarget';
COMMENT ON TABLE dbo.P_MeasureUnit IS 'P_MeasureUnit';
COMMENT ON COLUMN dbo.P_MeasureUnit.PK_PMU IS 'PK_PMU';
COMMENT ON COLUMN dbo.P_MeasureUnit.UnitFullName IS 'UnitFullName';
COMMENT ON COLUMN dbo.P_MeasureUnit.UnitLiterValue IS 'UnitLiterValue';
COMMENT ON COLUMN dbo.P_MeasureUnit.UnitCubicMeter IS 'UnitCubicMeter';
COMMENT ON COLUMN dbo.P_MeasureUnit.UnitKilogram IS 'UnitKilogram';
COMMENT ON COLUMN dbo.P_MeasureUnit.UnitShortName IS 'UnitShortName';
COMMENT ON COLUMN dbo.P_MeasureUnit.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_OperationStatus IS 'P_OperationStatus';
COMMENT ON COLUMN dbo.P_OperationStatus.PK_OS IS 'PK_OS';
COMMENT ON COLUMN dbo.P_OperationStatus.LabelCustom IS 'LabelCustom';
COMMENT ON COLUMN dbo.P_OperationStatus.Code IS 'Code';
COMMENT ON COLUMN dbo.P_OperationStatus.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_OtherExpenses IS 'P_OtherExpenses';
COMMENT ON COLUMN dbo.P_OtherExpenses.PK_POE IS 'PK_POE';
COMMENT ON COLUMN dbo.P_OtherExpenses.Description IS 'Description';
COMMENT ON COLUMN dbo.P_OtherExpenses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_ParamDB IS 'P_ParamDB';
COMMENT ON COLUMN dbo.P_ParamDB.PK_PDB IS 'PK_PDB';
COMMENT ON COLUMN dbo.P_ParamDB.ID_PC_Country IS 'ID_PC_Country';
COMMENT ON COLUMN dbo.P_ParamDB.ID_PC_CountryWage IS 'ID_PC_CountryWage';
COMMENT ON COLUMN dbo.P_ParamDB.FirstDayOfWeek IS 'FirstDayOfWeek';
COMMENT ON COLUMN dbo.P_ParamDB.ShowVehicleBy IS 'ShowVehicleBy';
COMMENT ON COLUMN dbo.P_ParamDB.FuelPriceByLitre IS 'FuelPriceByLitre';
COMMENT ON COLUMN dbo.P_ParamDB.NbTimes_EEC_Rules IS 'NbTimes_EEC_Rules';
COMMENT ON COLUMN dbo.P_ParamDB.DelayAlarmTacho IS 'DelayAlarmTacho';
COMMENT ON COLUMN dbo.P_ParamDB.DelayAlarmCard IS 'DelayAlarmCard';
COMMENT ON COLUMN dbo.P_ParamDB.ThresholdTachoOrange IS 'ThresholdTachoOrange';
COMMENT ON COLUMN dbo.P_ParamDB.ThresholdCardOrange IS 'ThresholdCardOrange';
COMMENT ON COLUMN dbo.P_ParamDB.MDTP_Management_FoundFiles IS 'MDTP_Management_FoundFiles';
COMMENT ON COLUMN dbo.P_ParamDB.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_ParamDB.GMTTime IS 'GMTTime';
COMMENT ON COLUMN dbo.P_ParamDB.SummerTime IS 'SummerTime';
COMMENT ON COLUMN dbo.P_ParamDB.SummerTimeThreshold IS 'SummerTimeThreshold';
COMMENT ON COLUMN dbo.P_ParamDB.Version IS 'Version';
COMMENT ON COLUMN dbo.P_ParamDB.TCalActivityIndexIsActive IS 'TCalActivityIndexIsActive';
COMMENT ON COLUMN dbo.P_ParamDB.PCParamManager IS 'PCParamManager';
COMMENT ON COLUMN dbo.P_ParamDB.NightTimeBegin IS 'NightTimeBegin';
COMMENT ON COLUMN dbo.P_ParamDB.NightTimeEnd IS 'NightTimeEnd';
COMMENT ON COLUMN dbo.P_ParamDB.CompanyTypeTruckOrBus IS 'CompanyTypeTruckOrBus';
COMMENT ON COLUMN dbo.P_ParamDB.CompanyTypeName IS 'CompanyTypeName';
COMMENT ON COLUMN dbo.P_ParamDB.ThresholdAlerteDay IS 'ThresholdAlerteDay';
COMMENT ON COLUMN dbo.P_ParamDB.ThresholdAlerteWeek IS 'ThresholdAlerteWeek';
COMMENT ON COLUMN dbo.P_ParamDB.ThresholdAlerteMonth IS 'ThresholdAlerteMonth';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPLongerEventThreshold IS 'XMDTPLongerEventThreshold';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPLongerDrivingTime IS 'XMDTPLongerDrivingTime';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPLongerWorkTime IS 'XMDTPLongerWorkTime';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPLongerWaitingTime IS 'XMDTPLongerWaitingTime';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPTakeEventBeforeLastArchiveDate IS 'XMDTPTakeEventBeforeLastArchiveDate';
COMMENT ON COLUMN dbo.P_ParamDB.ParametersArray IS 'ParametersArray';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT001 IS 'ID_RCalDatas_OT001';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT002 IS 'ID_RCalDatas_OT002';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT003 IS 'ID_RCalDatas_OT003';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT004 IS 'ID_RCalDatas_OT004';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT005 IS 'ID_RCalDatas_OT005';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT006 IS 'ID_RCalDatas_OT006';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT007 IS 'ID_RCalDatas_OT007';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT008 IS 'ID_RCalDatas_OT008';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT009 IS 'ID_RCalDatas_OT009';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT010 IS 'ID_RCalDatas_OT010';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT011 IS 'ID_RCalDatas_OT011';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT012 IS 'ID_RCalDatas_OT012';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT013 IS 'ID_RCalDatas_OT013';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT014 IS 'ID_RCalDatas_OT014';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT015 IS 'ID_RCalDatas_OT015';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT016 IS 'ID_RCalDatas_OT016';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT017 IS 'ID_RCalDatas_OT017';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT018 IS 'ID_RCalDatas_OT018';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT019 IS 'ID_RCalDatas_OT019';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT020 IS 'ID_RCalDatas_OT020';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT021 IS 'ID_RCalDatas_OT021';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT022 IS 'ID_RCalDatas_OT022';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT023 IS 'ID_RCalDatas_OT023';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT024 IS 'ID_RCalDatas_OT024';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT025 IS 'ID_RCalDatas_OT025';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT026 IS 'ID_RCalDatas_OT026';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT027 IS 'ID_RCalDatas_OT027';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT028 IS 'ID_RCalDatas_OT028';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT029 IS 'ID_RCalDatas_OT029';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT030 IS 'ID_RCalDatas_OT030';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT031 IS 'ID_RCalDatas_OT031';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT032 IS 'ID_RCalDatas_OT032';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT033 IS 'ID_RCalDatas_OT033';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT034 IS 'ID_RCalDatas_OT034';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT035 IS 'ID_RCalDatas_OT035';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT036 IS 'ID_RCalDatas_OT036';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT037 IS 'ID_RCalDatas_OT037';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT038 IS 'ID_RCalDatas_OT038';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT039 IS 'ID_RCalDatas_OT039';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT040 IS 'ID_RCalDatas_OT040';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT041 IS 'ID_RCalDatas_OT041';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT042 IS 'ID_RCalDatas_OT042';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT043 IS 'ID_RCalDatas_OT043';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT044 IS 'ID_RCalDatas_OT044';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT045 IS 'ID_RCalDatas_OT045';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT046 IS 'ID_RCalDatas_OT046';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT047 IS 'ID_RCalDatas_OT047';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT048 IS 'ID_RCalDatas_OT048';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT049 IS 'ID_RCalDatas_OT049';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT050 IS 'ID_RCalDatas_OT050';
COMMENT ON COLUMN dbo.P_ParamDB.DataSettingsInfringements IS 'DataSettingsInfringements';
COMMENT ON COLUMN dbo.P_ParamDB.ArchiveShowBegin IS 'ArchiveShowBegin';
COMMENT ON COLUMN dbo.P_ParamDB.ArchiveShowEnd IS 'ArchiveShowEnd';
COMMENT ON COLUMN dbo.P_ParamDB.DelayAlarmValidityCard IS 'DelayAlarmValidityCard';
COMMENT ON COLUMN dbo.P_ParamDB.DataSettingsBonuses IS 'DataSettingsBonuses';
COMMENT ON COLUMN dbo.P_ParamDB.DataSettingsExpenses IS 'DataSettingsExpenses';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransDrivingTo IS 'DuplicateTransDrivingTo';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransDrivingCoef IS 'DuplicateTransDrivingCoef';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransWorkingTo IS 'DuplicateTransWorkingTo';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransWorkingCoef IS 'DuplicateTransWorkingCoef';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransWaitingTo IS 'DuplicateTransWaitingTo';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransWaitingCoef IS 'DuplicateTransWaitingCoef';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransRestingTo IS 'DuplicateTransRestingTo';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransRestingCoef IS 'DuplicateTransRestingCoef';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransDoubleTo IS 'DuplicateTransDoubleTo';
COMMENT ON COLUMN dbo.P_ParamDB.DuplicateTransDoubleCoef IS 'DuplicateTransDoubleCoef';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoUsed IS 'TransAutoUsed';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoRemoval IS 'TransAutoRemoval';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoR_Activity IS 'TransAutoR_Activity';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoR_Duration IS 'TransAutoR_Duration';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoR_BetweenPeriods IS 'TransAutoR_BetweenPeriods';
COMMENT ON COLUMN dbo.P_ParamDB.TransAutoR_BetweenPeriodsActivity IS 'TransAutoR_BetweenPeriodsActivity';
COMMENT ON COLUMN dbo.P_ParamDB.TCalActivityIndexIsActiveInf IS 'TCalActivityIndexIsActiveInf';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT051 IS 'ID_RCalDatas_OT051';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT052 IS 'ID_RCalDatas_OT052';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT053 IS 'ID_RCalDatas_OT053';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT054 IS 'ID_RCalDatas_OT054';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT055 IS 'ID_RCalDatas_OT055';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT056 IS 'ID_RCalDatas_OT056';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT057 IS 'ID_RCalDatas_OT057';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT058 IS 'ID_RCalDatas_OT058';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT059 IS 'ID_RCalDatas_OT059';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT060 IS 'ID_RCalDatas_OT060';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT061 IS 'ID_RCalDatas_OT061';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT062 IS 'ID_RCalDatas_OT062';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT063 IS 'ID_RCalDatas_OT063';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT064 IS 'ID_RCalDatas_OT064';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT065 IS 'ID_RCalDatas_OT065';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT066 IS 'ID_RCalDatas_OT066';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT067 IS 'ID_RCalDatas_OT067';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT068 IS 'ID_RCalDatas_OT068';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT069 IS 'ID_RCalDatas_OT069';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT070 IS 'ID_RCalDatas_OT070';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT071 IS 'ID_RCalDatas_OT071';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT072 IS 'ID_RCalDatas_OT072';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT073 IS 'ID_RCalDatas_OT073';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT074 IS 'ID_RCalDatas_OT074';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT075 IS 'ID_RCalDatas_OT075';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT076 IS 'ID_RCalDatas_OT076';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT077 IS 'ID_RCalDatas_OT077';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT078 IS 'ID_RCalDatas_OT078';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT079 IS 'ID_RCalDatas_OT079';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT080 IS 'ID_RCalDatas_OT080';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT081 IS 'ID_RCalDatas_OT081';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT082 IS 'ID_RCalDatas_OT082';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT083 IS 'ID_RCalDatas_OT083';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT084 IS 'ID_RCalDatas_OT084';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT085 IS 'ID_RCalDatas_OT085';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT086 IS 'ID_RCalDatas_OT086';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT087 IS 'ID_RCalDatas_OT087';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT088 IS 'ID_RCalDatas_OT088';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT089 IS 'ID_RCalDatas_OT089';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT090 IS 'ID_RCalDatas_OT090';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT091 IS 'ID_RCalDatas_OT091';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT092 IS 'ID_RCalDatas_OT092';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT093 IS 'ID_RCalDatas_OT093';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT094 IS 'ID_RCalDatas_OT094';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT095 IS 'ID_RCalDatas_OT095';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT096 IS 'ID_RCalDatas_OT096';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT097 IS 'ID_RCalDatas_OT097';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT098 IS 'ID_RCalDatas_OT098';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT099 IS 'ID_RCalDatas_OT099';
COMMENT ON COLUMN dbo.P_ParamDB.ID_RCalDatas_OT100 IS 'ID_RCalDatas_OT100';
COMMENT ON COLUMN dbo.P_ParamDB.XMDTPWhileNoOthersDataToleranceDuration IS 'XMDTPWhileNoOthersDataToleranceDuration';
COMMENT ON COLUMN dbo.P_ParamDB.DateBeginDataAcquisition IS 'DateBeginDataAcquisition';
COMMENT ON COLUMN dbo.P_ParamDB.File1BDestination IS 'File1BDestination';
COMMENT ON COLUMN dbo.P_ParamDB.NightTimePenibilityBegin IS 'NightTimePenibilityBegin';
COMMENT ON COLUMN dbo.P_ParamDB.NightTimePenibilityEnd IS 'NightTimePenibilityEnd';
COMMENT ON COLUMN dbo.P_ParamDB.MultiCountryInfringement IS 'MultiCountryInfringement';
COMMENT ON TABLE dbo.P_ParamKilometerCostCalcul IS 'P_ParamKilometerCostCalcul';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.PK_KCC IS 'PK_KCC';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.Code IS 'Code';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.Description IS 'Description';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.IsDefault IS 'IsDefault';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.StructureCost IS 'StructureCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.FinancingCost IS 'FinancingCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.InsuranceCost IS 'InsuranceCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.ContractMaintenanceCost IS 'ContractMaintenanceCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.FuelCost IS 'FuelCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.GateCost IS 'GateCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.ServicingRepairCost IS 'ServicingRepairCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.VariousCost IS 'VariousCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.SinisterCost IS 'SinisterCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.DriverCost IS 'DriverCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.DutyFree IS 'DutyFree';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.AdditionalKmCost IS 'AdditionalKmCost';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.DistributionKeysNbMonthsDistance IS 'DistributionKeysNbMonthsDistance';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.DistributionKeysNbMonthsSalesRevenue IS 'DistributionKeysNbMonthsSalesRevenue';
COMMENT ON COLUMN dbo.P_ParamKilometerCostCalcul.AddAssociatedMaterialCost IS 'AddAssociatedMaterialCost';
COMMENT ON TABLE dbo.P_ParamParcDB IS 'P_ParamParcDB';
COMMENT ON COLUMN dbo.P_ParamParcDB.PK_PADB IS 'PK_PADB';
COMMENT ON COLUMN dbo.P_ParamParcDB.BillReportMadeState IS 'BillReportMadeState';
COMMENT ON COLUMN dbo.P_ParamParcDB.OperationBeginDt IS 'OperationBeginDt';
COMMENT ON COLUMN dbo.P_ParamParcDB.OperationEndDt IS 'OperationEndDt';
COMMENT ON COLUMN dbo.P_ParamParcDB.CRKForecastIsPreviousOperationYear IS 'CRKForecastIsPreviousOperationYear';
COMMENT ON COLUMN dbo.P_ParamParcDB.WorkHoursActivitiesTaken IS 'WorkHoursActivitiesTaken';
COMMENT ON COLUMN dbo.P_ParamParcDB.AllowMessageBoxShow IS 'AllowMessageBoxShow';
COMMENT ON COLUMN dbo.P_ParamParcDB.ID_PC_Country IS 'ID_PC_Country';
COMMENT ON COLUMN dbo.P_ParamParcDB.MotorShowingMode IS 'MotorShowingMode';
COMMENT ON COLUMN dbo.P_ParamParcDB.ApplicationRunningMode IS 'ApplicationRunningMode';
COMMENT ON COLUMN dbo.P_ParamParcDB.MaterialIdentificationMode IS 'MaterialIdentificationMode';
COMMENT ON COLUMN dbo.P_ParamParcDB.GMTTime IS 'GMTTime';
COMMENT ON COLUMN dbo.P_ParamParcDB.SummerTime IS 'SummerTime';
COMMENT ON COLUMN dbo.P_ParamParcDB.CompanyTypeTruckOrBus IS 'CompanyTypeTruckOrBus';
COMMENT ON COLUMN dbo.P_ParamParcDB.WearRateGreen IS 'WearRateGreen';
COMMENT ON COLUMN dbo.P_ParamParcDB.WearRateOrange IS 'WearRateOrange';
COMMENT ON COLUMN dbo.P_ParamParcDB.WearRateRed IS 'WearRateRed';
COMMENT ON COLUMN dbo.P_ParamParcDB.PeriodSupplementaryForServicingAndRepair IS 'PeriodSupplementaryForServicingAndRepair';
COMMENT ON COLUMN dbo.P_ParamParcDB.ParametersArrayParc IS 'ParametersArrayParc';
COMMENT ON COLUMN dbo.P_ParamParcDB.LastOrderCodeOrder IS 'LastOrderCodeOrder';
COMMENT ON COLUMN dbo.P_ParamParcDB.LastMaintenanceReference IS 'LastMaintenanceReference';
COMMENT ON COLUMN dbo.P_ParamParcDB.FuelLineMaxKm IS 'FuelLineMaxKm';
COMMENT ON COLUMN dbo.P_ParamParcDB.LastSinisterStump IS 'LastSinisterStump';
COMMENT ON COLUMN dbo.P_ParamParcDB.LastSinisterCode IS 'LastSinisterCode';
COMMENT ON TABLE dbo.P_ParcControl IS 'P_ParcControl';
COMMENT ON COLUMN dbo.P_ParcControl.PK_PC IS 'PK_PC';
COMMENT ON COLUMN dbo.P_ParcControl.Label IS 'Label';
COMMENT ON COLUMN dbo.P_ParcControl.ControlTargetType IS 'ControlTargetType';
COMMENT ON COLUMN dbo.P_ParcControl.TimePeriodicityType IS 'TimePeriodicityType';
COMMENT ON COLUMN dbo.P_ParcControl.KmPeriodicityValue IS 'KmPeriodicityValue';
COMMENT ON COLUMN dbo.P_ParcControl.AlertType IS 'AlertType';
COMMENT ON COLUMN dbo.P_ParcControl.ControlImg IS 'ControlImg';
COMMENT ON COLUMN dbo.P_ParcControl.AlertDaysBefore IS 'AlertDaysBefore';
COMMENT ON COLUMN dbo.P_ParcControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_ParcControl.Code IS 'Code';
COMMENT ON COLUMN dbo.P_ParcControl.ID_Contact IS 'ID_Contact';
COMMENT ON COLUMN dbo.P_ParcControl.SpecialDatetimeAlert IS 'SpecialDatetimeAlert';
COMMENT ON COLUMN dbo.P_ParcControl.OdometerPeriodicityType IS 'OdometerPeriodicityType';
COMMENT ON COLUMN dbo.P_ParcControl.TimePeriodicityValue IS 'TimePeriodicityValue';
COMMENT ON COLUMN dbo.P_ParcControl.TimePeriodicityValueType IS 'TimePeriodicityValueType';
COMMENT ON COLUMN dbo.P_ParcControl.AlertKmBefore IS 'AlertKmBefore';
COMMENT ON COLUMN dbo.P_ParcControl.ControlVignette IS 'ControlVignette';
COMMENT ON COLUMN dbo.P_ParcControl.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.P_ParcControl.HourPeriodicityValue IS 'HourPeriodicityValue';
COMMENT ON COLUMN dbo.P_ParcControl.AlertHrBefore IS 'AlertHrBefore';
COMMENT ON COLUMN dbo.P_ParcControl.HourPeriodicityType IS 'HourPeriodicityType';
COMMENT ON COLUMN dbo.P_ParcControl.PlanificationDelay IS 'PlanificationDelay';
COMMENT ON COLUMN dbo.P_ParcControl.UsePlanificationDelay IS 'UsePlanificationDelay';
COMMENT ON TABLE dbo.P_PersonType IS 'P_PersonType';
COMMENT ON COLUMN dbo.P_PersonType.PK_PPE IS 'PK_PPE';
COMMENT ON COLUMN dbo.P_PersonType.Label IS 'Label';
COMMENT ON COLUMN dbo.P_PersonType.CanDrive IS 'CanDrive';
COMMENT ON COLUMN dbo.P_PersonType.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_PersonType.NumberType IS 'NumberType';
COMMENT ON COLUMN dbo.P_PersonType.DistanceType IS 'DistanceType';
COMMENT ON COLUMN dbo.P_PersonType.DurationWeek IS 'DurationWeek';
COMMENT ON COLUMN dbo.P_PersonType.DurationMonth IS 'DurationMonth';
COMMENT ON TABLE dbo.P_RegionFR IS 'P_RegionFR';
COMMENT ON COLUMN dbo.P_RegionFR.PK_PRFR IS 'PK_PRFR';
COMMENT ON COLUMN dbo.P_RegionFR.NameRegion IS 'NameRegion';
COMMENT ON TABLE dbo.P_RegionRateFR IS 'P_RegionRateFR';
COMMENT ON COLUMN dbo.P_RegionRateFR.PK_RR IS 'PK_RR';
COMMENT ON COLUMN dbo.P_RegionRateFR.RateTIPP IS 'RateTIPP';
COMMENT ON COLUMN dbo.P_RegionRateFR.NumberRegion IS 'NumberRegion';
COMMENT ON COLUMN dbo.P_RegionRateFR.DateEffect IS 'DateEffect';
COMMENT ON COLUMN dbo.P_RegionRateFR.ETIPPTarget IS 'ETIPPTarget';
COMMENT ON TABLE dbo.P_ReportCustomList IS 'P_ReportCustomList';
COMMENT ON COLUMN dbo.P_ReportCustomList.PK_PRCL IS 'PK_PRCL';
COMMENT ON COLUMN dbo.P_ReportCustomList.ReadOnlySolid IS 'ReadOnlySolid';
COMMENT ON COLUMN dbo.P_ReportCustomList.FieldsSeparator IS 'FieldsSeparator';
COMMENT ON COLUMN dbo.P_ReportCustomList.TextDelimiteur IS 'TextDelimiteur';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLevel IS 'ShowLevel';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLevelTotal IS 'ShowLevelTotal';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowSubTotalLines IS 'ShowSubTotalLines';
COMMENT ON COLUMN dbo.P_ReportCustomList.Landscape IS 'Landscape';
COMMENT ON COLUMN dbo.P_ReportCustomList.InsertMemo IS 'InsertMemo';
COMMENT ON COLUMN dbo.P_ReportCustomList.ID_T_LetterModel IS 'ID_T_LetterModel';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLetterModelHearder IS 'ShowLetterModelHearder';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLetterModelFooter IS 'ShowLetterModelFooter';
COMMENT ON COLUMN dbo.P_ReportCustomList.HourMinuteDecimal IS 'HourMinuteDecimal';
COMMENT ON COLUMN dbo.P_ReportCustomList.FontSize IS 'FontSize';
COMMENT ON COLUMN dbo.P_ReportCustomList.ExportColumnsHeaders IS 'ExportColumnsHeaders';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowPagination IS 'ShowPagination';
COMMENT ON COLUMN dbo.P_ReportCustomList.ExportEncodingTextFile IS 'ExportEncodingTextFile';
COMMENT ON TABLE dbo.P_ReportList IS 'P_ReportList';
COMMENT ON COLUMN dbo.P_ReportList.PK_PRL IS 'PK_PRL';
COMMENT ON COLUMN dbo.P_ReportList.ID_P_ReportListRef IS 'ID_P_ReportListRef';
COMMENT ON COLUMN dbo.P_ReportList.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.P_ReportList.ID_P_ReportCustomList IS 'ID_P_ReportCustomList';
COMMENT ON COLUMN dbo.P_ReportList.ID_LINK IS 'ID_LINK';
COMMENT ON COLUMN dbo.P_ReportList.Famille IS 'Famille';
COMMENT ON COLUMN dbo.P_ReportList.SousFamille IS 'SousFamille';
COMMENT ON COLUMN dbo.P_ReportList.Name IS 'Name';
COMMENT ON COLUMN dbo.P_ReportList.Title IS 'Title';
COMMENT ON COLUMN dbo.P_ReportList.Description IS 'Description';
COMMENT ON COLUMN dbo.P_ReportList.DescriptionFiltre IS 'DescriptionFiltre';
COMMENT ON COLUMN dbo.P_ReportList.Type IS 'Type';
COMMENT ON COLUMN dbo.P_ReportList.PeriodType IS 'PeriodType';
COMMENT ON COLUMN dbo.P_ReportList.PeriodSize IS 'PeriodSize';
COMMENT ON COLUMN dbo.P_ReportList.PeriodTimePosition IS 'PeriodTimePosition';
COMMENT ON COLUMN dbo.P_ReportList.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.P_ReportList.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.P_ReportList.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.P_ReportList.Code IS 'Code';
COMMENT ON COLUMN dbo.P_ReportList.LabelId IS 'LabelId';
COMMENT ON COLUMN dbo.P_ReportList.DisplayPeriodLabel IS 'DisplayPeriodLabel';
COMMENT ON COLUMN dbo.P_ReportList.ID_F_GroupUsers IS 'ID_F_GroupUsers';
COMMENT ON COLUMN dbo.P_ReportList.SQLQuery IS 'SQLQuery';
COMMENT ON COLUMN dbo.P_ReportList.MultiElementToSoft IS 'MultiElementToSoft';
COMMENT ON COLUMN dbo.P_ReportList.IsParcReport IS 'IsParcReport';
COMMENT ON COLUMN dbo.P_ReportList.MoreSettings IS 'MoreSettings';
COMMENT ON COLUMN dbo.P_ReportList.IsDefault IS 'IsDefault';
COMMENT ON COLUMN dbo.P_ReportList.NotPrintArrayWithOutData IS 'NotPrintArrayWithOutData';
COMMENT ON TABLE dbo.P_ReportParentChild IS 'P_ReportParentChild';
COMMENT ON COLUMN dbo.P_ReportParentChild.PK_PRPC IS 'PK_PRPC';
COMMENT ON COLUMN dbo.P_ReportParentChild.ID_P_ReportList IS 'ID_P_ReportList';
COMMENT ON COLUMN dbo.P_ReportParentChild.ReportTable IS 'ReportTable';
COMMENT ON COLUMN dbo.P_ReportParentChild.TableParent IS 'TableParent';
COMMENT ON TABLE dbo.P_ReportTableLink IS 'P_ReportTableLink';
COMMENT ON COLUMN dbo.P_ReportTableLink.Pk_RTL IS 'Pk_RTL';
COMMENT ON COLUMN dbo.P_ReportTableLink.ID_LINK IS 'ID_LINK';
COMMENT ON COLUMN dbo.P_ReportTableLink.ParentTable IS 'ParentTable';
COMMENT ON COLUMN dbo.P_ReportTableLink.ChildTable IS 'ChildTable';
COMMENT ON COLUMN dbo.P_ReportTableLink.CriteriaFrom IS 'CriteriaFrom';
COMMENT ON COLUMN dbo.P_ReportTableLink.CriteriaWhere IS 'CriteriaWhere';
COMMENT ON COLUMN dbo.P_ReportTableLink.ShowFields IS 'ShowFields';
COMMENT ON TABLE dbo.P_SelectedMaterial IS 'P_SelectedMaterial';
COMMENT ON COLUMN dbo.P_SelectedMaterial.PK_PSM IS 'PK_PSM';
COMMENT ON COLUMN dbo.P_SelectedMaterial.Description IS 'Description';
COMMENT ON COLUMN dbo.P_SelectedMaterial.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.P_SelectedMaterial.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_SubFamily IS 'P_SubFamily';
COMMENT ON COLUMN dbo.P_SubFamily.PK_PSF IS 'PK_PSF';
COMMENT ON COLUMN dbo.P_SubFamily.Label IS 'Label';
COMMENT ON COLUMN dbo.P_SubFamily.IsBillingLevel IS 'IsBillingLevel';
COMMENT ON COLUMN dbo.P_SubFamily.ID_Family IS 'ID_Family';
COMMENT ON COLUMN dbo.P_SubFamily.Code IS 'Code';
COMMENT ON COLUMN dbo.P_SubFamily.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_SubFamily.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.P_SubFamily.TypeSubFamily IS 'TypeSubFamily';
COMMENT ON TABLE dbo.P_TireAxlePosition IS 'P_TireAxlePosition';
COMMENT ON TABLE dbo.P_TimeRate IS 'P_TimeRate';
COMMENT ON COLUMN dbo.P_TimeRate.PK_PTR IS 'PK_PTR';
COMMENT ON COLUMN dbo.P_TireAxlePosition.PK_PTAP IS 'PK_PTAP';
COMMENT ON COLUMN dbo.P_TireAxlePosition.Label IS 'Label';
COMMENT ON COLUMN dbo.P_TireAxlePosition.AudiTimeStamp IS 'AudiTimeStamp';
COMMENT ON COLUMN dbo.P_TireAxlePosition.Code IS 'Code';
COMMENT ON COLUMN dbo.P_TireAxlePosition.AxleOrientation IS 'AxleOrientation';
COMMENT ON COLUMN dbo.P_TireAxlePosition.AxlePosition IS 'AxlePosition';
COMMENT ON TABLE dbo.P_TireBrand IS 'P_TireBrand';
COMMENT ON COLUMN dbo.P_TireBrand.PK_PTB IS 'PK_PTB';
COMMENT ON COLUMN dbo.P_TireBrand.Label IS 'Label';
COMMENT ON COLUMN dbo.P_TireBrand.AudiTimeStamp IS 'AudiTimeStamp';
COMMENT ON TABLE dbo.P_TireOrigine IS 'P_TireOrigine';
COMMENT ON COLUMN dbo.P_TireOrigine.PK_PTO IS 'PK_PTO';
COMMENT ON COLUMN dbo.P_TireOrigine.Label IS 'Label';
COMMENT ON COLUMN dbo.P_TireOrigine.NbKmRed IS 'NbKmRed';
COMMENT ON COLUMN dbo.P_TireOrigine.NbKmOrange IS 'NbKmOrange';
COMMENT ON COLUMN dbo.P_TireOrigine.NbDayRed IS 'NbDayRed';
COMMENT ON COLUMN dbo.P_TireOrigine.NbDayOrange IS 'NbDayOrange';
COMMENT ON COLUMN dbo.P_TireOrigine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_TireProfile IS 'P_TireProfile';
COMMENT ON COLUMN dbo.P_TireProfile.PK_PTP IS 'PK_PTP';
COMMENT ON COLUMN dbo.P_TireProfile.Label IS 'Label';
COMMENT ON COLUMN dbo.P_TireProfile.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_TireSize IS 'P_TireSize';
COMMENT ON COLUMN dbo.P_TireSize.PK_PTS IS 'PK_PTS';
COMMENT ON COLUMN dbo.P_TireSize.Label IS 'Label';
COMMENT ON COLUMN dbo.P_TireSize.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_Unavailability IS 'P_Unavailability';
COMMENT ON TABLE dbo.P_TransformationAuto IS 'P_TransformationAuto';
COMMENT ON COLUMN dbo.P_TransformationAuto.PK_PTA IS 'PK_PTA';
COMMENT ON COLUMN dbo.P_Unavailability.PK_PU IS 'PK_PU';
COMMENT ON COLUMN dbo.P_Unavailability.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Unavailability.DisplayColor IS 'DisplayColor';
COMMENT ON COLUMN dbo.P_Unavailability.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Unavailability.DefaultDuration IS 'DefaultDuration';
COMMENT ON TABLE dbo.P_Unit IS 'P_Unit';
COMMENT ON COLUMN dbo.P_Unit.PK_PU IS 'PK_PU';
COMMENT ON COLUMN dbo.P_Unit.Label IS 'Label';
COMMENT ON COLUMN dbo.P_Unit.ID_Parent IS 'ID_Parent';
COMMENT ON COLUMN dbo.P_Unit.IsBillingLevel IS 'IsBillingLevel';
COMMENT ON COLUMN dbo.P_Unit.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.P_Unit.Code IS 'Code';
COMMENT ON COLUMN dbo.P_Unit.IsActive IS 'IsActive';
COMMENT ON TABLE dbo.P_VAT IS 'P_VAT';
COMMENT ON COLUMN dbo.P_VAT.PK_PVAT IS 'PK_PVAT';
COMMENT ON COLUMN dbo.P_VAT.Name IS 'Name';
COMMENT ON COLUMN dbo.P_VAT.Code IS 'Code';
COMMENT ON COLUMN dbo.P_VAT.DefaultValue IS 'DefaultValue';
COMMENT ON COLUMN dbo.P_VAT.AccountingCode IS 'AccountingCode';
COMMENT ON TABLE dbo.P_VAT_Rates IS 'P_VAT_Rates';
COMMENT ON COLUMN dbo.P_VAT_Rates.PK_PVATRates IS 'PK_PVATRates';
COMMENT ON COLUMN dbo.P_VAT_Rates.ID_P_VAT IS 'ID_P_VAT';
COMMENT ON COLUMN dbo.P_VAT_Rates.Rate IS 'Rate';
COMMENT ON COLUMN dbo.P_VAT_Rates.EffectDate IS 'EffectDate';
COMMENT ON TABLE dbo.P_VehicleBrand IS 'P_VehicleBrand';
COMMENT ON COLUMN dbo.P_VehicleBrand.PK_PVB IS 'PK_PVB';
COMMENT ON COLUMN dbo.P_VehicleBrand.Label IS 'Label';
COMMENT ON COLUMN dbo.P_VehicleBrand.EquipmentType IS 'EquipmentType';
COMMENT ON TABLE dbo.P_VehicleModel IS 'P_VehicleModel';
COMMENT ON COLUMN dbo.P_VehicleModel.PK_VM IS 'PK_VM';
COMMENT ON COLUMN dbo.P_VehicleModel.Label IS 'Label';
COMMENT ON COLUMN dbo.P_VehicleModel.ID_PVB_Brand IS 'ID_PVB_Brand';
COMMENT ON COLUMN dbo.P_VehicleModel.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.P_WageInter_WeeksTypes IS 'P_WageInter_WeeksTypes';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.PK_WIWT IS 'PK_WIWT';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.Code IS 'Code';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.MondayMin IS 'MondayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.MondayMax IS 'MondayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.TuesdayMin IS 'TuesdayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.TuesdayMax IS 'TuesdayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.WednesdayMin IS 'WednesdayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.WednesdayMax IS 'WednesdayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.ThursdayMin IS 'ThursdayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.ThursdayMax IS 'ThursdayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.FridayMin IS 'FridayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.FridayMax IS 'FridayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.SaturdayMin IS 'SaturdayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.SaturdayMax IS 'SaturdayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.SundayMin IS 'SundayMin';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.SundayMax IS 'SundayMax';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.IsNightWorking IS 'IsNightWorking';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.MaxWeekDuration IS 'MaxWeekDuration';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.Label IS 'Label';
COMMENT ON COLUMN dbo.P_WageInter_WeeksTypes.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_ArticleMoving IS 'R_ArticleMoving';
COMMENT ON COLUMN dbo.R_ArticleMoving.PK_AM IS 'PK_AM';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_Article IS 'ID_Article';
COMMENT ON COLUMN dbo.R_ArticleMoving.MovingDate IS 'MovingDate';
COMMENT ON COLUMN dbo.R_ArticleMoving.Quantity IS 'Quantity';
COMMENT ON COLUMN dbo.R_ArticleMoving.MovingType IS 'MovingType';
COMMENT ON COLUMN dbo.R_ArticleMoving.PurchasePrice IS 'PurchasePrice';
COMMENT ON COLUMN dbo.R_ArticleMoving.InvoicingPrice IS 'InvoicingPrice';
COMMENT ON COLUMN dbo.R_ArticleMoving.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.R_ArticleMoving.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_ArticleMoving.Reference IS 'Reference';
COMMENT ON COLUMN dbo.R_ArticleMoving.Received IS 'Received';
COMMENT ON COLUMN dbo.R_ArticleMoving.PublicPrice IS 'PublicPrice';
COMMENT ON COLUMN dbo.R_ArticleMoving.Rate IS 'Rate';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_F_Tire IS 'ID_F_Tire';
COMMENT ON COLUMN dbo.R_ArticleMoving.OdometerMaterial IS 'OdometerMaterial';
COMMENT ON COLUMN dbo.R_ArticleMoving.CodeDelivery IS 'CodeDelivery';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.R_ArticleMoving.ID_F_Bill IS 'ID_F_Bill';
COMMENT ON COLUMN dbo.R_ArticleMoving.IsChecked IS 'IsChecked';
COMMENT ON COLUMN dbo.R_ArticleMoving.ReferenceExt IS 'ReferenceExt';
COMMENT ON TABLE dbo.R_BillCalendar IS 'R_BillCalendar';
COMMENT ON COLUMN dbo.R_BillCalendar.PK_RBC IS 'PK_RBC';
COMMENT ON COLUMN dbo.R_BillCalendar.ID_F_BillRate IS 'ID_F_BillRate';
COMMENT ON COLUMN dbo.R_BillCalendar.Calendar IS 'Calendar';
COMMENT ON COLUMN dbo.R_BillCalendar.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_Bonuses IS 'R_Bonuses';
COMMENT ON COLUMN dbo.R_Bonuses.PK_RB IS 'PK_RB';
COMMENT ON COLUMN dbo.R_Bonuses.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_Bonuses.ID_P_Bonuses IS 'ID_P_Bonuses';
COMMENT ON COLUMN dbo.R_Bonuses.Day IS 'Day';
COMMENT ON COLUMN dbo.R_Bonuses.Amount IS 'Amount';
COMMENT ON COLUMN dbo.R_Bonuses.Manual IS 'Manual';
COMMENT ON COLUMN dbo.R_Bonuses.State IS 'State';
COMMENT ON COLUMN dbo.R_Bonuses.Type IS 'Type';
COMMENT ON COLUMN dbo.R_Bonuses.Code IS 'Code';
COMMENT ON COLUMN dbo.R_Bonuses.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_Bonuses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_BusinessLine IS 'R_BusinessLine';
COMMENT ON COLUMN dbo.R_BusinessLine.PK_RBL IS 'PK_RBL';
COMMENT ON COLUMN dbo.R_BusinessLine.ID_Hardware IS 'ID_Hardware';
COMMENT ON COLUMN dbo.R_BusinessLine.HardwareModel IS 'HardwareModel';
COMMENT ON COLUMN dbo.R_BusinessLine.BusinessDate IS 'BusinessDate';
COMMENT ON COLUMN dbo.R_BusinessLine.Amount IS 'Amount';
COMMENT ON TABLE dbo.R_CalActivity IS 'R_CalActivity';
COMMENT ON COLUMN dbo.R_CalActivity.PK_RCA IS 'PK_RCA';
COMMENT ON COLUMN dbo.R_CalActivity.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalActivity.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_CalActivity.EndTime IS 'EndTime';
COMMENT ON COLUMN dbo.R_CalActivity.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_CalActivity.Chrono IS 'Chrono';
COMMENT ON COLUMN dbo.R_CalActivity.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CalActivity.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_CalActivity.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_CalActivity.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_CalActivity.TotalRest IS 'TotalRest';
COMMENT ON COLUMN dbo.R_CalActivity.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_CalActivity.Accommodation IS 'Accommodation';
COMMENT ON COLUMN dbo.R_CalActivity.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightTimesMorning IS 'TotalNightTimesMorning';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightTimesEvening IS 'TotalNightTimesEvening';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightMorningExpenses IS 'TotalNightMorningExpenses';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightEveningExpenses IS 'TotalNightEveningExpenses';
COMMENT ON COLUMN dbo.R_CalActivity.TotalKm IS 'TotalKm';
COMMENT ON COLUMN dbo.R_CalActivity.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.R_CalActivity.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.R_CalActivity.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.R_CalActivity.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.R_CalActivity.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.R_CalActivity.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.R_CalActivity.VacationCompletion IS 'VacationCompletion';
COMMENT ON COLUMN dbo.R_CalActivity.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightMorningBonuses IS 'TotalNightMorningBonuses';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightEveningBonuses IS 'TotalNightEveningBonuses';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightEveningBonusesWaiting IS 'TotalNightEveningBonusesWaiting';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightMorningBonusesWaiting IS 'TotalNightMorningBonusesWaiting';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightTimesPenibilityMorning IS 'TotalNightTimesPenibilityMorning';
COMMENT ON COLUMN dbo.R_CalActivity.TotalNightTimesPenibilityEvening IS 'TotalNightTimesPenibilityEvening';
COMMENT ON TABLE dbo.R_CalActivityInf IS 'R_CalActivityInf';
COMMENT ON COLUMN dbo.R_CalActivityInf.PK_RCAI IS 'PK_RCAI';
COMMENT ON COLUMN dbo.R_CalActivityInf.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalActivityInf.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_CalActivityInf.EndTime IS 'EndTime';
COMMENT ON COLUMN dbo.R_CalActivityInf.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_CalActivityInf.Chrono IS 'Chrono';
COMMENT ON COLUMN dbo.R_CalActivityInf.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalRest IS 'TotalRest';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_CalActivityInf.Accommodation IS 'Accommodation';
COMMENT ON COLUMN dbo.R_CalActivityInf.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightTimesMorning IS 'TotalNightTimesMorning';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightTimesEvening IS 'TotalNightTimesEvening';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightMorningExpenses IS 'TotalNightMorningExpenses';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightEveningExpenses IS 'TotalNightEveningExpenses';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalKm IS 'TotalKm';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.R_CalActivityInf.VacationCompletion IS 'VacationCompletion';
COMMENT ON COLUMN dbo.R_CalActivityInf.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightMorningBonuses IS 'TotalNightMorningBonuses';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightEveningBonuses IS 'TotalNightEveningBonuses';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightEveningBonusesWaiting IS 'TotalNightEveningBonusesWaiting';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightMorningBonusesWaiting IS 'TotalNightMorningBonusesWaiting';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightTimesPenibilityMorning IS 'TotalNightTimesPenibilityMorning';
COMMENT ON COLUMN dbo.R_CalActivityInf.TotalNightTimesPenibilityEvening IS 'TotalNightTimesPenibilityEvening';
COMMENT ON TABLE dbo.R_CalActivityVehicle IS 'R_CalActivityVehicle';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.PK_RCAV IS 'PK_RCAV';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.EndTime IS 'EndTime';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.Chrono IS 'Chrono';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.ID_F_Vehicle IS 'ID_F_Vehicle';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalRest IS 'TotalRest';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.Accommodation IS 'Accommodation';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalNightTimesMorning IS 'TotalNightTimesMorning';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalNightTimesEvening IS 'TotalNightTimesEvening';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalNightMorningExpenses IS 'TotalNightMorningExpenses';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalNightEveningExpenses IS 'TotalNightEveningExpenses';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalKm IS 'TotalKm';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.VacationCompletion IS 'VacationCompletion';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.OdometerStart IS 'OdometerStart';
COMMENT ON COLUMN dbo.R_CalActivityVehicle.OdometerEnd IS 'OdometerEnd';
COMMENT ON TABLE dbo.R_CalDatas IS 'R_CalDatas';
COMMENT ON COLUMN dbo.R_CalDatas.PK_RCD IS 'PK_RCD';
COMMENT ON COLUMN dbo.R_CalDatas.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CalDatas.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_CompleteDay IS 'OT_ID_ATO_CompleteDay';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Morning IS 'OT_ID_ATO_Morning';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Afternoon IS 'OT_ID_ATO_Afternoon';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional1 IS 'OT_ID_ATO_Additional1';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional2 IS 'OT_ID_ATO_Additional2';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional3 IS 'OT_ID_ATO_Additional3';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional4 IS 'OT_ID_ATO_Additional4';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Morning IS 'OT_BeginDate_Morning';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Afternoon IS 'OT_BeginDate_Afternoon';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Additional1 IS 'OT_BeginDate_Additional1';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Additional2 IS 'OT_BeginDate_Additional2';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Additional3 IS 'OT_BeginDate_Additional3';
COMMENT ON COLUMN dbo.R_CalDatas.OT_BeginDate_Additional4 IS 'OT_BeginDate_Additional4';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Duration_Additional1 IS 'OT_Duration_Additional1';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Duration_Additional2 IS 'OT_Duration_Additional2';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Duration_Additional3 IS 'OT_Duration_Additional3';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Duration_Additional4 IS 'OT_Duration_Additional4';
COMMENT ON COLUMN dbo.R_CalDatas.ReturnedDisk IS 'ReturnedDisk';
COMMENT ON COLUMN dbo.R_CalDatas.ControledDay IS 'ControledDay';
COMMENT ON COLUMN dbo.R_CalDatas.VaccationNb IS 'VaccationNb';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Paid IS 'OT_Paid';
COMMENT ON COLUMN dbo.R_CalDatas.OT_NotPaid IS 'OT_NotPaid';
COMMENT ON COLUMN dbo.R_CalDatas.OT_Overtimes IS 'OT_Overtimes';
COMMENT ON COLUMN dbo.R_CalDatas.OT_OvertimesQuota IS 'OT_OvertimesQuota';
COMMENT ON COLUMN dbo.R_CalDatas.OT_CompensatoryRest IS 'OT_CompensatoryRest';
COMMENT ON COLUMN dbo.R_CalDatas.OT_RecuperationRest IS 'OT_RecuperationRest';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_CompleteDayDuration IS 'OT_ID_ATO_CompleteDayDuration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_MorningDuration IS 'OT_ID_ATO_MorningDuration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_AfternoonDuration IS 'OT_ID_ATO_AfternoonDuration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_CompleteDayStrShort IS 'OT_ID_ATO_CompleteDayStrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_MorningStrShort IS 'OT_ID_ATO_MorningStrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_AfternoonStrShort IS 'OT_ID_ATO_AfternoonStrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional1StrShort IS 'OT_ID_ATO_Additional1StrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional2StrShort IS 'OT_ID_ATO_Additional2StrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional3StrShort IS 'OT_ID_ATO_Additional3StrShort';
COMMENT ON COLUMN dbo.R_CalDatas.OT_ID_ATO_Additional4StrShort IS 'OT_ID_ATO_Additional4StrShort';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_MorningNational IS 'EXP_MorningNational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_MorningInternational IS 'EXP_MorningInternational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_MorningUniqueMeal IS 'EXP_MorningUniqueMeal';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_StillNational IS 'EXP_StillNational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_StillInternational IS 'EXP_StillInternational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_StillUniqueMeal IS 'EXP_StillUniqueMeal';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_EveningNational IS 'EXP_EveningNational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_EveningInternational IS 'EXP_EveningInternational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_EveningUniqueMeal IS 'EXP_EveningUniqueMeal';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_Night IS 'EXP_Night';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_Manual IS 'EXP_Manual';
COMMENT ON COLUMN dbo.R_CalDatas.Bonus_Manuel IS 'Bonus_Manuel';
COMMENT ON COLUMN dbo.R_CalDatas.Bonus_Auto IS 'Bonus_Auto';
COMMENT ON COLUMN dbo.R_CalDatas.OT_001_Duration IS 'OT_001_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_002_Duration IS 'OT_002_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_003_Duration IS 'OT_003_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_004_Duration IS 'OT_004_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_005_Duration IS 'OT_005_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_006_Duration IS 'OT_006_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_007_Duration IS 'OT_007_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_008_Duration IS 'OT_008_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_009_Duration IS 'OT_009_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_010_Duration IS 'OT_010_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_011_Duration IS 'OT_011_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_012_Duration IS 'OT_012_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_013_Duration IS 'OT_013_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_014_Duration IS 'OT_014_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_015_Duration IS 'OT_015_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_016_Duration IS 'OT_016_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_017_Duration IS 'OT_017_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_018_Duration IS 'OT_018_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_019_Duration IS 'OT_019_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_020_Duration IS 'OT_020_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_021_Duration IS 'OT_021_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_022_Duration IS 'OT_022_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_023_Duration IS 'OT_023_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_024_Duration IS 'OT_024_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_025_Duration IS 'OT_025_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_026_Duration IS 'OT_026_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_027_Duration IS 'OT_027_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_028_Duration IS 'OT_028_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_029_Duration IS 'OT_029_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_030_Duration IS 'OT_030_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_031_Duration IS 'OT_031_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_032_Duration IS 'OT_032_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_033_Duration IS 'OT_033_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_034_Duration IS 'OT_034_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_035_Duration IS 'OT_035_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_036_Duration IS 'OT_036_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_037_Duration IS 'OT_037_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_038_Duration IS 'OT_038_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_039_Duration IS 'OT_039_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_040_Duration IS 'OT_040_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_041_Duration IS 'OT_041_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_042_Duration IS 'OT_042_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_043_Duration IS 'OT_043_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_044_Duration IS 'OT_044_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_045_Duration IS 'OT_045_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_046_Duration IS 'OT_046_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_047_Duration IS 'OT_047_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_048_Duration IS 'OT_048_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_049_Duration IS 'OT_049_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_050_Duration IS 'OT_050_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.ServiceDurationInAddition IS 'ServiceDurationInAddition';
COMMENT ON COLUMN dbo.R_CalDatas.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_CalDatas.OT_051_Duration IS 'OT_051_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_053_Duration IS 'OT_053_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_054_Duration IS 'OT_054_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_052_Duration IS 'OT_052_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_055_Duration IS 'OT_055_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_056_Duration IS 'OT_056_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_057_Duration IS 'OT_057_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_058_Duration IS 'OT_058_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_059_Duration IS 'OT_059_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_060_Duration IS 'OT_060_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_061_Duration IS 'OT_061_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_062_Duration IS 'OT_062_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_063_Duration IS 'OT_063_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_064_Duration IS 'OT_064_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_065_Duration IS 'OT_065_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_066_Duration IS 'OT_066_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_067_Duration IS 'OT_067_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_068_Duration IS 'OT_068_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_069_Duration IS 'OT_069_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_070_Duration IS 'OT_070_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_071_Duration IS 'OT_071_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_072_Duration IS 'OT_072_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_073_Duration IS 'OT_073_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_074_Duration IS 'OT_074_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_075_Duration IS 'OT_075_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_076_Duration IS 'OT_076_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_077_Duration IS 'OT_077_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_078_Duration IS 'OT_078_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_079_Duration IS 'OT_079_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_080_Duration IS 'OT_080_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_081_Duration IS 'OT_081_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_082_Duration IS 'OT_082_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_083_Duration IS 'OT_083_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_084_Duration IS 'OT_084_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_085_Duration IS 'OT_085_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_086_Duration IS 'OT_086_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_087_Duration IS 'OT_087_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_088_Duration IS 'OT_088_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_089_Duration IS 'OT_089_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_090_Duration IS 'OT_090_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_091_Duration IS 'OT_091_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_092_Duration IS 'OT_092_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_093_Duration IS 'OT_093_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_094_Duration IS 'OT_094_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_095_Duration IS 'OT_095_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_096_Duration IS 'OT_096_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_097_Duration IS 'OT_097_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_098_Duration IS 'OT_098_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_099_Duration IS 'OT_099_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.OT_100_Duration IS 'OT_100_Duration';
COMMENT ON COLUMN dbo.R_CalDatas.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalDatas.ServiceDurationInAdditionDescription IS 'ServiceDurationInAdditionDescription';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_NightNational IS 'EXP_NightNational';
COMMENT ON COLUMN dbo.R_CalDatas.EXP_NightInternational IS 'EXP_NightInternational';
COMMENT ON COLUMN dbo.R_CalDatas.OT_QuotaCR IS 'OT_QuotaCR';
COMMENT ON COLUMN dbo.R_CalDatas.OT_QuotaCRReplacement IS 'OT_QuotaCRReplacement';
COMMENT ON COLUMN dbo.R_CalDatas.OT_QuotaCRNight IS 'OT_QuotaCRNight';
COMMENT ON COLUMN dbo.R_CalDatas.CommentDay IS 'CommentDay';
COMMENT ON TABLE dbo.R_CalDatasMaterial IS 'R_CalDatasMaterial';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.PK_RCDM IS 'PK_RCDM';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_F_Material IS 'ID_F_Material';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_PI_Morning IS 'ID_PI_Morning';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_PI_Afternoon IS 'ID_PI_Afternoon';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_PI_MorningLabelShort IS 'ID_PI_MorningLabelShort';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_PI_AfternoonLabelShort IS 'ID_PI_AfternoonLabelShort';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalDatasMaterial.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_CalDatasWageInter IS 'R_CalDatasWageInter';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.PK_RCDWI IS 'PK_RCDWI';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Day IS 'Day';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TrainBoatDurationInf4 IS 'TrainBoatDurationInf4';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TrainBoatDurationSup4 IS 'TrainBoatDurationSup4';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.DayTypeStr IS 'DayTypeStr';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Service IS 'Service';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Working IS 'Working';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Working200Percent IS 'Working200Percent';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.WaitingSundayBankHoliday IS 'WaitingSundayBankHoliday';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalResting IS 'TotalResting';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Regime IS 'Regime';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Credit IS 'Credit';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.HS IS 'HS';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.IndemniteA IS 'IndemniteA';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.IndemniteB IS 'IndemniteB';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.IndemniteC IS 'IndemniteC';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.RGPT IS 'RGPT';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalNight IS 'TotalNight';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Team IS 'Team';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Comment IS 'Comment';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseMN IS 'ExpenseMN';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseMI IS 'ExpenseMI';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseSN IS 'ExpenseSN';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseSI IS 'ExpenseSI';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseNN IS 'ExpenseNN';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ExpenseNI IS 'ExpenseNI';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.WorkingSupp IS 'WorkingSupp';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.AmplitudeSupp IS 'AmplitudeSupp';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Amplitude IS 'Amplitude';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalCoupure IS 'TotalCoupure';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.DurationReposRecup IS 'DurationReposRecup';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.Working150Percent IS 'Working150Percent';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.AmplitudeCorrected IS 'AmplitudeCorrected';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.RegOcca IS 'RegOcca';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.WorkingAdjustment IS 'WorkingAdjustment';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.DayTypeStrExport IS 'DayTypeStrExport';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.PWIWT_Code IS 'PWIWT_Code';
COMMENT ON COLUMN dbo.R_CalDatasWageInter.YearWeekNumber IS 'YearWeekNumber';
COMMENT ON TABLE dbo.R_CertificatesActivity IS 'R_CertificatesActivity';
COMMENT ON COLUMN dbo.R_CertificatesActivity.PK_RCA IS 'PK_RCA';
COMMENT ON COLUMN dbo.R_CertificatesActivity.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_CertificatesActivity.PeriodBegin IS 'PeriodBegin';
COMMENT ON COLUMN dbo.R_CertificatesActivity.PeriodEnd IS 'PeriodEnd';
COMMENT ON COLUMN dbo.R_CertificatesActivity.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.R_EEC_RulesDay IS 'R_EEC_RulesDay';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.PK_REEC IS 'PK_REEC';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.DurationResting IS 'DurationResting';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.DurationAmplitude IS 'DurationAmplitude';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.ValueRestInf9 IS 'ValueRestInf9';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalKm IS 'TotalKm';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.Service22H IS 'Service22H';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.ExpensesMapMorning IS 'ExpensesMapMorning';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.ExpensesMapNight IS 'ExpensesMapNight';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.BaseStart IS 'BaseStart';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.BaseReturn IS 'BaseReturn';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.RegularOccasional IS 'RegularOccasional';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalNightTimes IS 'TotalNightTimes';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalNightTimesExpenses IS 'TotalNightTimesExpenses';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.CalculInfringements IS 'CalculInfringements';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.AmplitudeIndemnity IS 'AmplitudeIndemnity';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.DurationAmplitudeLDAgreement IS 'DurationAmplitudeLDAgreement';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TravelerAmplitudeIndemnity1 IS 'TravelerAmplitudeIndemnity1';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TravelerAmplitudeIndemnity2 IS 'TravelerAmplitudeIndemnity2';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalNightTimesBonuses IS 'TotalNightTimesBonuses';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalNightTimesBonusesWaiting IS 'TotalNightTimesBonusesWaiting';
COMMENT ON COLUMN dbo.R_EEC_RulesDay.TotalNightTimesPenibility IS 'TotalNightTimesPenibility';
COMMENT ON TABLE dbo.R_EEC_RulesDayInf IS 'R_EEC_RulesDayInf';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.PK_REECI IS 'PK_REECI';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.DurationResting IS 'DurationResting';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.DurationAmplitude IS 'DurationAmplitude';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.ValueRestInf9 IS 'ValueRestInf9';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalKm IS 'TotalKm';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.Service22H IS 'Service22H';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.ExpensesMapMorning IS 'ExpensesMapMorning';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.ExpensesMapNight IS 'ExpensesMapNight';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.BaseStart IS 'BaseStart';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.BaseReturn IS 'BaseReturn';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.RegularOccasional IS 'RegularOccasional';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalNightTimes IS 'TotalNightTimes';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalNightTimesExpenses IS 'TotalNightTimesExpenses';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.CalculInfringements IS 'CalculInfringements';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.AmplitudeIndemnity IS 'AmplitudeIndemnity';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.DurationAmplitudeLDAgreement IS 'DurationAmplitudeLDAgreement';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TravelerAmplitudeIndemnity1 IS 'TravelerAmplitudeIndemnity1';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TravelerAmplitudeIndemnity2 IS 'TravelerAmplitudeIndemnity2';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalNightTimesBonuses IS 'TotalNightTimesBonuses';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalNightTimesBonusesWaiting IS 'TotalNightTimesBonusesWaiting';
COMMENT ON COLUMN dbo.R_EEC_RulesDayInf.TotalNightTimesPenibility IS 'TotalNightTimesPenibility';
COMMENT ON TABLE dbo.R_Expenses IS 'R_Expenses';
COMMENT ON COLUMN dbo.R_Expenses.PK_RE IS 'PK_RE';
COMMENT ON COLUMN dbo.R_Expenses.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_Expenses.ID_P_Expenses IS 'ID_P_Expenses';
COMMENT ON COLUMN dbo.R_Expenses.Day IS 'Day';
COMMENT ON COLUMN dbo.R_Expenses.Amount IS 'Amount';
COMMENT ON COLUMN dbo.R_Expenses.Manual IS 'Manual';
COMMENT ON COLUMN dbo.R_Expenses.State IS 'State';
COMMENT ON COLUMN dbo.R_Expenses.Type IS 'Type';
COMMENT ON COLUMN dbo.R_Expenses.Code IS 'Code';
COMMENT ON COLUMN dbo.R_Expenses.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_Expenses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_FST_FW IS 'R_FST_FW';
COMMENT ON COLUMN dbo.R_FST_FW.PK_RFSTFW IS 'PK_RFSTFW';
COMMENT ON COLUMN dbo.R_FST_FW.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.R_FST_FW.ID_F_Workshop IS 'ID_F_Workshop';
COMMENT ON TABLE dbo.R_FW_ClassificationLine IS 'R_FW_ClassificationLine';
COMMENT ON COLUMN dbo.R_FW_ClassificationLine.PK_RFWCL IS 'PK_RFWCL';
COMMENT ON COLUMN dbo.R_FW_ClassificationLine.ID_F_Workshop IS 'ID_F_Workshop';
COMMENT ON TABLE dbo.R_FreeField IS 'R_FreeField';
COMMENT ON COLUMN dbo.R_FreeField.PK_RFF IS 'PK_RFF';
COMMENT ON COLUMN dbo.R_FreeField.ID_PFF IS 'ID_PFF';
COMMENT ON COLUMN dbo.R_FreeField.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_FreeField.DataText IS 'DataText';
COMMENT ON COLUMN dbo.R_FreeField.DataFloat IS 'DataFloat';
COMMENT ON COLUMN dbo.R_FreeField.DataNum IS 'DataNum';
COMMENT ON COLUMN dbo.R_FreeField.DataDate IS 'DataDate';
COMMENT ON COLUMN dbo.R_FreeField.DataBool IS 'DataBool';
COMMENT ON COLUMN dbo.R_FreeField.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_FreeFieldS IS 'R_FreeFieldS';
COMMENT ON COLUMN dbo.R_FreeFieldS.PK_RFFS IS 'PK_RFFS';
COMMENT ON COLUMN dbo.R_FreeFieldS.ID_PFFS IS 'ID_PFFS';
COMMENT ON COLUMN dbo.R_FreeFieldS.ID_Target IS 'ID_Target';
COMMENT ON COLUMN dbo.R_FreeFieldS.TargetDate IS 'TargetDate';
COMMENT ON COLUMN dbo.R_FreeFieldS.DataText IS 'DataText';
COMMENT ON COLUMN dbo.R_FreeFieldS.DataFloat IS 'DataFloat';
COMMENT ON COLUMN dbo.R_FreeFieldS.DataNum IS 'DataNum';
COMMENT ON COLUMN dbo.R_FreeFieldS.DataDate IS 'DataDate';
COMMENT ON COLUMN dbo.R_FreeFieldS.DataBool IS 'DataBool';
COMMENT ON TABLE dbo.R_FuelLine IS 'R_FuelLine';
COMMENT ON COLUMN dbo.R_FuelLine.PK_RFL IS 'PK_RFL';
COMMENT ON COLUMN dbo.R_FuelLine.ContractNumber IS 'ContractNumber';
COMMENT ON COLUMN dbo.R_FuelLine.VehicleCard IS 'VehicleCard';
COMMENT ON COLUMN dbo.R_FuelLine.DriverCard IS 'DriverCard';
COMMENT ON COLUMN dbo.R_FuelLine.ProductCode IS 'ProductCode';
COMMENT ON COLUMN dbo.R_FuelLine.ProductCodeInternal IS 'ProductCodeInternal';
COMMENT ON COLUMN dbo.R_FuelLine.ProductName IS 'ProductName';
COMMENT ON COLUMN dbo.R_FuelLine.Volume IS 'Volume';
COMMENT ON COLUMN dbo.R_FuelLine.TakingTime IS 'TakingTime';
COMMENT ON COLUMN dbo.R_FuelLine.CountryCode IS 'CountryCode';
COMMENT ON COLUMN dbo.R_FuelLine.StationNumber IS 'StationNumber';
COMMENT ON COLUMN dbo.R_FuelLine.StationName IS 'StationName';
COMMENT ON COLUMN dbo.R_FuelLine.InvoiceTime IS 'InvoiceTime';
COMMENT ON COLUMN dbo.R_FuelLine.InvoiceNumber IS 'InvoiceNumber';
COMMENT ON COLUMN dbo.R_FuelLine.AbductionVATRate IS 'AbductionVATRate';
COMMENT ON COLUMN dbo.R_FuelLine.AbductionCurrencyCode IS 'AbductionCurrencyCode';
COMMENT ON COLUMN dbo.R_FuelLine.AbductionWithoutVATAmount IS 'AbductionWithoutVATAmount';
COMMENT ON COLUMN dbo.R_FuelLine.AbductionVATAmount IS 'AbductionVATAmount';
COMMENT ON COLUMN dbo.R_FuelLine.AbductionAmount IS 'AbductionAmount';
COMMENT ON COLUMN dbo.R_FuelLine.PaymentCurrencyCode IS 'PaymentCurrencyCode';
COMMENT ON COLUMN dbo.R_FuelLine.PaymentWithoutVATAmount IS 'PaymentWithoutVATAmount';
COMMENT ON COLUMN dbo.R_FuelLine.PaymentVATAmount IS 'PaymentVATAmount';
COMMENT ON COLUMN dbo.R_FuelLine.PaymentAmount IS 'PaymentAmount';
COMMENT ON COLUMN dbo.R_FuelLine.OdometerValue IS 'OdometerValue';
COMMENT ON COLUMN dbo.R_FuelLine.VRN IS 'VRN';
COMMENT ON COLUMN dbo.R_FuelLine.ArticleType IS 'ArticleType';
COMMENT ON COLUMN dbo.R_FuelLine.Service IS 'Service';
COMMENT ON COLUMN dbo.R_FuelLine.UnitPrice IS 'UnitPrice';
COMMENT ON COLUMN dbo.R_FuelLine.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_FuelLine.TraveledKm IS 'TraveledKm';
COMMENT ON COLUMN dbo.R_FuelLine.FuelKmConsuming IS 'FuelKmConsuming';
COMMENT ON COLUMN dbo.R_FuelLine.OdometerHourValue IS 'OdometerHourValue';
COMMENT ON COLUMN dbo.R_FuelLine.TraveledHour IS 'TraveledHour';
COMMENT ON COLUMN dbo.R_FuelLine.FuelHourConsuming IS 'FuelHourConsuming';
COMMENT ON COLUMN dbo.R_FuelLine.InputTypeSource IS 'InputTypeSource';
COMMENT ON COLUMN dbo.R_FuelLine.PersonIdentity IS 'PersonIdentity';
COMMENT ON COLUMN dbo.R_FuelLine.ID_Vehicle IS 'ID_Vehicle';
COMMENT ON COLUMN dbo.R_FuelLine.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_FuelLine.ID_P_FuelStation IS 'ID_P_FuelStation';
COMMENT ON COLUMN dbo.R_FuelLine.Refueling IS 'Refueling';
COMMENT ON COLUMN dbo.R_FuelLine.IsControled IS 'IsControled';
COMMENT ON COLUMN dbo.R_FuelLine.RefuelingVolume IS 'RefuelingVolume';
COMMENT ON COLUMN dbo.R_FuelLine.RefuelingTravelerKm IS 'RefuelingTravelerKm';
COMMENT ON COLUMN dbo.R_FuelLine.RefuelingPaymentAmount IS 'RefuelingPaymentAmount';
COMMENT ON COLUMN dbo.R_FuelLine.Source IS 'Source';
COMMENT ON COLUMN dbo.R_FuelLine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_FuelLine.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.R_GateLine IS 'R_GateLine';
COMMENT ON COLUMN dbo.R_GateLine.PK_RGL IS 'PK_RGL';
COMMENT ON COLUMN dbo.R_GateLine.CodeEnr IS 'CodeEnr';
COMMENT ON COLUMN dbo.R_GateLine.SubFleet IS 'SubFleet';
COMMENT ON COLUMN dbo.R_GateLine.PAN IS 'PAN';
COMMENT ON COLUMN dbo.R_GateLine.Day IS 'Day';
COMMENT ON COLUMN dbo.R_GateLine.ExitDate IS 'ExitDate';
COMMENT ON COLUMN dbo.R_GateLine.Company IS 'Company';
COMMENT ON COLUMN dbo.R_GateLine.EntryGate IS 'EntryGate';
COMMENT ON COLUMN dbo.R_GateLine.EntryGateName IS 'EntryGateName';
COMMENT ON COLUMN dbo.R_GateLine.EntryHighway IS 'EntryHighway';
COMMENT ON COLUMN dbo.R_GateLine.EntryDistributor IS 'EntryDistributor';
COMMENT ON COLUMN dbo.R_GateLine.ExitGate IS 'ExitGate';
COMMENT ON COLUMN dbo.R_GateLine.ExitGateName IS 'ExitGateName';
COMMENT ON COLUMN dbo.R_GateLine.ExitHighway IS 'ExitHighway';
COMMENT ON COLUMN dbo.R_GateLine.ExitDistributor IS 'ExitDistributor';
COMMENT ON COLUMN dbo.R_GateLine.OdometerValue IS 'OdometerValue';
COMMENT ON COLUMN dbo.R_GateLine.ClassNumber IS 'ClassNumber';
COMMENT ON COLUMN dbo.R_GateLine.VRN IS 'VRN';
COMMENT ON COLUMN dbo.R_GateLine.Service IS 'Service';
COMMENT ON COLUMN dbo.R_GateLine.Quantity IS 'Quantity';
COMMENT ON COLUMN dbo.R_GateLine.VATRate IS 'VATRate';
COMMENT ON COLUMN dbo.R_GateLine.DutyFreeAmount IS 'DutyFreeAmount';
COMMENT ON COLUMN dbo.R_GateLine.VATAmount IS 'VATAmount';
COMMENT ON COLUMN dbo.R_GateLine.Amount IS 'Amount';
COMMENT ON COLUMN dbo.R_GateLine.Type IS 'Type';
COMMENT ON COLUMN dbo.R_GateLine.BadgeNumber IS 'BadgeNumber';
COMMENT ON COLUMN dbo.R_GateLine.BadgeType IS 'BadgeType';
COMMENT ON COLUMN dbo.R_GateLine.Country IS 'Country';
COMMENT ON COLUMN dbo.R_GateLine.Currency IS 'Currency';
COMMENT ON COLUMN dbo.R_GateLine.PerformedKilometer IS 'PerformedKilometer';
COMMENT ON COLUMN dbo.R_GateLine.PersonIdentity IS 'PersonIdentity';
COMMENT ON COLUMN dbo.R_GateLine.DriverCard IS 'DriverCard';
COMMENT ON COLUMN dbo.R_GateLine.VehicleCard IS 'VehicleCard';
COMMENT ON COLUMN dbo.R_GateLine.ID_Vehicle IS 'ID_Vehicle';
COMMENT ON COLUMN dbo.R_GateLine.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_GateLine.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_GateLine.IDDrivenKm IS 'IDDrivenKm';
COMMENT ON COLUMN dbo.R_GateLine.ID_P_GATE_ENTRY IS 'ID_P_GATE_ENTRY';
COMMENT ON COLUMN dbo.R_GateLine.ID_P_GATE_EXIT IS 'ID_P_GATE_EXIT';
COMMENT ON COLUMN dbo.R_GateLine.Source IS 'Source';
COMMENT ON COLUMN dbo.R_GateLine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_Immobilization IS 'R_Immobilization';
COMMENT ON COLUMN dbo.R_Immobilization.PK_IM IS 'PK_IM';
COMMENT ON COLUMN dbo.R_Immobilization.BeginImmobilization IS 'BeginImmobilization';
COMMENT ON COLUMN dbo.R_Immobilization.EndImmobilization IS 'EndImmobilization';
COMMENT ON COLUMN dbo.R_Immobilization.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.R_Immobilization.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_Immobilization.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_Immobilization.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_Immobilization.ID_MaintenanceGroup IS 'ID_MaintenanceGroup';
COMMENT ON COLUMN dbo.R_Immobilization.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_Immobilization.ID_PImmobilization IS 'ID_PImmobilization';
COMMENT ON COLUMN dbo.R_Immobilization.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_Immobilization.ExternalID IS 'ExternalID';
COMMENT ON COLUMN dbo.R_Immobilization.ExternalLabel IS 'ExternalLabel';
COMMENT ON COLUMN dbo.R_Immobilization.SyncStatus IS 'SyncStatus';
COMMENT ON TABLE dbo.R_Infringements IS 'R_Infringements';
COMMENT ON COLUMN dbo.R_Infringements.PK_RI IS 'PK_RI';
COMMENT ON COLUMN dbo.R_Infringements.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_Infringements.ID_PI_Infringements IS 'ID_PI_Infringements';
COMMENT ON COLUMN dbo.R_Infringements.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_Infringements.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_Infringements.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_Infringements.Class IS 'Class';
COMMENT ON COLUMN dbo.R_Infringements.Amount IS 'Amount';
COMMENT ON COLUMN dbo.R_Infringements.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_Infringements.Cancel IS 'Cancel';
COMMENT ON COLUMN dbo.R_Infringements.PeriodType IS 'PeriodType';
COMMENT ON COLUMN dbo.R_Infringements.PointsDRE IS 'PointsDRE';
COMMENT ON COLUMN dbo.R_Infringements.PointsQuality IS 'PointsQuality';
COMMENT ON COLUMN dbo.R_Infringements.Detail IS 'Detail';
COMMENT ON COLUMN dbo.R_Infringements.UserInformations IS 'UserInformations';
COMMENT ON COLUMN dbo.R_Infringements.GravityDegree IS 'GravityDegree';
COMMENT ON COLUMN dbo.R_Infringements.CodeSanction IS 'CodeSanction';
COMMENT ON COLUMN dbo.R_Infringements.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.R_KCC_AdditionalKmCost IS 'R_KCC_AdditionalKmCost';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.PK_RKCC_AKC IS 'PK_RKCC_AKC';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_AdditionalKmCost.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_AssosiatedMaterial IS 'R_KCC_AssosiatedMaterial';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.PK_RKCC_AM IS 'PK_RKCC_AM';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.ID_MaterialAttached IS 'ID_MaterialAttached';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.MaterialModelAttached IS 'MaterialModelAttached';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.ID_C_AssociatedMaterial IS 'ID_C_AssociatedMaterial';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.AssociatedMaterialLabel IS 'AssociatedMaterialLabel';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.AssociatedMaterialLabelManual IS 'AssociatedMaterialLabelManual';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.AssociatedMaterialAmount IS 'AssociatedMaterialAmount';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.AssociatedMaterialAmountManual IS 'AssociatedMaterialAmountManual';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.NbDaysAssocied IS 'NbDaysAssocied';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.NbDaysAssociedManual IS 'NbDaysAssociedManual';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.DistributionKey IS 'DistributionKey';
COMMENT ON COLUMN dbo.R_KCC_AssosiatedMaterial.DistributionKeyManual IS 'DistributionKeyManual';
COMMENT ON TABLE dbo.R_KCC_CostStructure IS 'R_KCC_CostStructure';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.PK_RKCC_CS IS 'PK_RKCC_CS';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ID_F_EnterpriseParc IS 'ID_F_EnterpriseParc';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ID_Activity IS 'ID_Activity';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ActivityLabel IS 'ActivityLabel';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ActivityLabelManual IS 'ActivityLabelManual';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.StructureCostAmount IS 'StructureCostAmount';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.StructureCostAmountManual IS 'StructureCostAmountManual';
COMMENT ON COLUMN dbo.R_KCC_CostStructure.ID_F_CostStructureLine IS 'ID_F_CostStructureLine';
COMMENT ON TABLE dbo.R_KCC_DistributionKeys IS 'R_KCC_DistributionKeys';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.PK_RKCC_DK IS 'PK_RKCC_DK';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.DistanceKmMonth IS 'DistanceKmMonth';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.DistanceKmMonthManual IS 'DistanceKmMonthManual';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.DistanceKmUseful IS 'DistanceKmUseful';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.NbDaysActivityMonth IS 'NbDaysActivityMonth';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.NbDaysActivityMonthManual IS 'NbDaysActivityMonthManual';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.SalesRevenueMonth IS 'SalesRevenueMonth';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.SalesRevenueMonthManual IS 'SalesRevenueMonthManual';
COMMENT ON COLUMN dbo.R_KCC_DistributionKeys.SalesRevenueUseful IS 'SalesRevenueUseful';
COMMENT ON TABLE dbo.R_KCC_DriverCost IS 'R_KCC_DriverCost';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.PK_RKCC_DC IS 'PK_RKCC_DC';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ID_F_PersonParc IS 'ID_F_PersonParc';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DriverCostAmount IS 'DriverCostAmount';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DriverCostAmountManual IS 'DriverCostAmountManual';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ServiceDurationPersonMaterial IS 'ServiceDurationPersonMaterial';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ServiceDurationPersonMaterialManual IS 'ServiceDurationPersonMaterialManual';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ChargedPayAmount IS 'ChargedPayAmount';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ChargedPayAmountManual IS 'ChargedPayAmountManual';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.OtherExpensesAmount IS 'OtherExpensesAmount';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.OtherExpensesAmountManual IS 'OtherExpensesAmountManual';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ID_R_OtherExpenses IS 'ID_R_OtherExpenses';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ID_POtherExpense IS 'ID_POtherExpense';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.Description IS 'Description';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DescriptionManual IS 'DescriptionManual';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.ID_Parent IS 'ID_Parent';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DistributionKey IS 'DistributionKey';
COMMENT ON COLUMN dbo.R_KCC_DriverCost.DistributionKeyManual IS 'DistributionKeyManual';
COMMENT ON TABLE dbo.R_KCC_Financing IS 'R_KCC_Financing';
COMMENT ON COLUMN dbo.R_KCC_Financing.PK_RKCC_FIN IS 'PK_RKCC_FIN';
COMMENT ON COLUMN dbo.R_KCC_Financing.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Financing.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Financing.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Financing.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Financing.FinancingAmount IS 'FinancingAmount';
COMMENT ON COLUMN dbo.R_KCC_Financing.FinancingAmountManual IS 'FinancingAmountManual';
COMMENT ON COLUMN dbo.R_KCC_Financing.RemainingCapitalAmount IS 'RemainingCapitalAmount';
COMMENT ON COLUMN dbo.R_KCC_Financing.RemainingCapitalAmountManual IS 'RemainingCapitalAmountManual';
COMMENT ON COLUMN dbo.R_KCC_Financing.LifeDurationMonths IS 'LifeDurationMonths';
COMMENT ON COLUMN dbo.R_KCC_Financing.LifeDurationMonthsManual IS 'LifeDurationMonthsManual';
COMMENT ON TABLE dbo.R_KCC_Fuel IS 'R_KCC_Fuel';
COMMENT ON COLUMN dbo.R_KCC_Fuel.PK_RKCC_F IS 'PK_RKCC_F';
COMMENT ON COLUMN dbo.R_KCC_Fuel.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Fuel.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Fuel.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Fuel.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Fuel.ID_P_Fuel IS 'ID_P_Fuel';
COMMENT ON COLUMN dbo.R_KCC_Fuel.FuelAmount IS 'FuelAmount';
COMMENT ON COLUMN dbo.R_KCC_Fuel.FuelAmountManual IS 'FuelAmountManual';
COMMENT ON COLUMN dbo.R_KCC_Fuel.Volume IS 'Volume';
COMMENT ON COLUMN dbo.R_KCC_Fuel.VolumeManual IS 'VolumeManual';
COMMENT ON COLUMN dbo.R_KCC_Fuel.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_Fuel.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_Fuel.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_Gates IS 'R_KCC_Gates';
COMMENT ON COLUMN dbo.R_KCC_Gates.PK_RKCC_G IS 'PK_RKCC_G';
COMMENT ON COLUMN dbo.R_KCC_Gates.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Gates.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Gates.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Gates.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Gates.GatesAmount IS 'GatesAmount';
COMMENT ON COLUMN dbo.R_KCC_Gates.GatesAmountManual IS 'GatesAmountManual';
COMMENT ON COLUMN dbo.R_KCC_Gates.ID_P_GatesCompany IS 'ID_P_GatesCompany';
COMMENT ON COLUMN dbo.R_KCC_Gates.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_Gates.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_Gates.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_Insurance IS 'R_KCC_Insurance';
COMMENT ON COLUMN dbo.R_KCC_Insurance.PK_RKCC_INS IS 'PK_RKCC_INS';
COMMENT ON COLUMN dbo.R_KCC_Insurance.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Insurance.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Insurance.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Insurance.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Insurance.ID_F_Insurance IS 'ID_F_Insurance';
COMMENT ON COLUMN dbo.R_KCC_Insurance.InsuranceLabel IS 'InsuranceLabel';
COMMENT ON COLUMN dbo.R_KCC_Insurance.InsuranceLabelManual IS 'InsuranceLabelManual';
COMMENT ON COLUMN dbo.R_KCC_Insurance.InsuranceAmount IS 'InsuranceAmount';
COMMENT ON COLUMN dbo.R_KCC_Insurance.InsuranceAmountManual IS 'InsuranceAmountManual';
COMMENT ON COLUMN dbo.R_KCC_Insurance.ID_F_Third IS 'ID_F_Third';
COMMENT ON COLUMN dbo.R_KCC_Insurance.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_Insurance.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_Insurance.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_Maintenance IS 'R_KCC_Maintenance';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.PK_RKCC_M IS 'PK_RKCC_M';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.ID_F_Third IS 'ID_F_Third';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.MaintenanceRealCost IS 'MaintenanceRealCost';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.MaintenanceRealCostManual IS 'MaintenanceRealCostManual';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.ID_R_Maintenance IS 'ID_R_Maintenance';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.RepairOrderLabel IS 'RepairOrderLabel';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.RepairOrderLabelManual IS 'RepairOrderLabelManual';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_Maintenance.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_MaintenanceContract IS 'R_KCC_MaintenanceContract';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.PK_RKCC_MC IS 'PK_RKCC_MC';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.ID_F_MaintenanceContract IS 'ID_F_MaintenanceContract';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MaintenanceContractLabel IS 'MaintenanceContractLabel';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MaintenanceContractLabelManual IS 'MaintenanceContractLabelManual';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MaintenanceContractAmount IS 'MaintenanceContractAmount';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MaintenanceContractAmountManual IS 'MaintenanceContractAmountManual';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.ID_F_Third IS 'ID_F_Third';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_MaintenanceContract.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_OtherExpenses IS 'R_KCC_OtherExpenses';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.PK_RKCC_OTE IS 'PK_RKCC_OTE';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.ID_R_OtherExpenses IS 'ID_R_OtherExpenses';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.P_OtherExpenses IS 'P_OtherExpenses';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.MonthCost IS 'MonthCost';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.MonthCostManual IS 'MonthCostManual';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.Designation IS 'Designation';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.DesignationManual IS 'DesignationManual';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_OtherExpenses.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KCC_Sinisters IS 'R_KCC_Sinisters';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.PK_RKCC_SI IS 'PK_RKCC_SI';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.ID_R_Sinisters IS 'ID_R_Sinisters';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.Description IS 'Description';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.DescriptionManual IS 'DescriptionManual';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.SinisterBalance IS 'SinisterBalance';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.SinisterBalanceManual IS 'SinisterBalanceManual';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.SinisterReference IS 'SinisterReference';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.SinisterReferenceManual IS 'SinisterReferenceManual';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.IsManualRecord IS 'IsManualRecord';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.MoveRecordToNext IS 'MoveRecordToNext';
COMMENT ON COLUMN dbo.R_KCC_Sinisters.ID_Parent IS 'ID_Parent';
COMMENT ON TABLE dbo.R_KilometerCostCalcul IS 'R_KilometerCostCalcul';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.PK_RCC IS 'PK_RCC';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CalculateDate IS 'CalculateDate';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CRKValue IS 'CRKValue';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.MaterialOdometerValue IS 'MaterialOdometerValue';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.FinancingAmount IS 'FinancingAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.InsuranceAmount IS 'InsuranceAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.MaintenanceAmount IS 'MaintenanceAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.ForecastCRKValue IS 'ForecastCRKValue';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.ForecastMaintenanceAmount IS 'ForecastMaintenanceAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CalculPeriodBegin IS 'CalculPeriodBegin';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CalculPeriodEnd IS 'CalculPeriodEnd';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.IsOverExploitYear IS 'IsOverExploitYear';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.IsSinceBeginExploitYear IS 'IsSinceBeginExploitYear';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.MaintenanceContractAmount IS 'MaintenanceContractAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.GatesAmount IS 'GatesAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.FuelAmount IS 'FuelAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.SinistersAmount IS 'SinistersAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.OtherExpensesAmount IS 'OtherExpensesAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.StructureCostAmount IS 'StructureCostAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.DriverCostAmount IS 'DriverCostAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.AdditionalKmCostAmout IS 'AdditionalKmCostAmout';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.AssociatedMaterialAmount IS 'AssociatedMaterialAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CostOneDayAmount IS 'CostOneDayAmount';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.CostOneServiceHour IS 'CostOneServiceHour';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.OdometerEndMonth IS 'OdometerEndMonth';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.OdometerEndMonthManual IS 'OdometerEndMonthManual';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.FuelVolume IS 'FuelVolume';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.FuelConsummingByKm IS 'FuelConsummingByKm';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.SalesRevenue IS 'SalesRevenue';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.TotalCost IS 'TotalCost';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.ResultCost IS 'ResultCost';
COMMENT ON COLUMN dbo.R_KilometerCostCalcul.Servicing IS 'Servicing';
COMMENT ON TABLE dbo.R_Maintenance IS 'R_Maintenance';
COMMENT ON COLUMN dbo.R_Maintenance.PK_PM IS 'PK_PM';
COMMENT ON COLUMN dbo.R_Maintenance.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_Maintenance.ID_RepairOrder IS 'ID_RepairOrder';
COMMENT ON COLUMN dbo.R_Maintenance.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_Maintenance.IdentifiantParc IS 'IdentifiantParc';
COMMENT ON COLUMN dbo.R_Maintenance.ExpiryDate IS 'ExpiryDate';
COMMENT ON COLUMN dbo.R_Maintenance.ID_OperationStatus IS 'ID_OperationStatus';
COMMENT ON COLUMN dbo.R_Maintenance.ID_AdministrativeStatus IS 'ID_AdministrativeStatus';
COMMENT ON COLUMN dbo.R_Maintenance.ExpectedCost IS 'ExpectedCost';
COMMENT ON COLUMN dbo.R_Maintenance.RealCost IS 'RealCost';
COMMENT ON COLUMN dbo.R_Maintenance.MaintenanceType IS 'MaintenanceType';
COMMENT ON COLUMN dbo.R_Maintenance.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_Maintenance.ExpiryKm IS 'ExpiryKm';
COMMENT ON COLUMN dbo.R_Maintenance.IsWarranty IS 'IsWarranty';
COMMENT ON COLUMN dbo.R_Maintenance.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.R_Maintenance.ID_TriggerAlert IS 'ID_TriggerAlert';
COMMENT ON COLUMN dbo.R_Maintenance.IsChecked IS 'IsChecked';
COMMENT ON COLUMN dbo.R_Maintenance.ID_Invoice IS 'ID_Invoice';
COMMENT ON COLUMN dbo.R_Maintenance.RequestNote IS 'RequestNote';
COMMENT ON COLUMN dbo.R_Maintenance.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.R_Maintenance.WorkshopStatus IS 'WorkshopStatus';
COMMENT ON COLUMN dbo.R_Maintenance.Comments IS 'Comments';
COMMENT ON COLUMN dbo.R_Maintenance.IsExecuted IS 'IsExecuted';
COMMENT ON COLUMN dbo.R_Maintenance.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_Maintenance.DurationReal IS 'DurationReal';
COMMENT ON COLUMN dbo.R_Maintenance.ExpiryDateEnd IS 'ExpiryDateEnd';
COMMENT ON COLUMN dbo.R_Maintenance.Reference IS 'Reference';
COMMENT ON COLUMN dbo.R_Maintenance.DurationPerson IS 'DurationPerson';
COMMENT ON COLUMN dbo.R_Maintenance.IsRealDurationManual IS 'IsRealDurationManual';
COMMENT ON COLUMN dbo.R_Maintenance.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_Maintenance.IsRealCostManual IS 'IsRealCostManual';
COMMENT ON COLUMN dbo.R_Maintenance.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_Maintenance.UsingHour IS 'UsingHour';
COMMENT ON COLUMN dbo.R_Maintenance.ORType IS 'ORType';
COMMENT ON COLUMN dbo.R_Maintenance.ID_ThirdAddress IS 'ID_ThirdAddress';
COMMENT ON COLUMN dbo.R_Maintenance.DurationRealInternal IS 'DurationRealInternal';
COMMENT ON COLUMN dbo.R_Maintenance.IsRealDurationInternalManual IS 'IsRealDurationInternalManual';
COMMENT ON COLUMN dbo.R_Maintenance.RealCostInternal IS 'RealCostInternal';
COMMENT ON COLUMN dbo.R_Maintenance.IsRealCostInternalManual IS 'IsRealCostInternalManual';
COMMENT ON COLUMN dbo.R_Maintenance.BillNumber IS 'BillNumber';
COMMENT ON COLUMN dbo.R_Maintenance.BillDate IS 'BillDate';
COMMENT ON COLUMN dbo.R_Maintenance.ID_ThirdAddressBilling IS 'ID_ThirdAddressBilling';
COMMENT ON COLUMN dbo.R_Maintenance.ID_PVAT1 IS 'ID_PVAT1';
COMMENT ON COLUMN dbo.R_Maintenance.ID_PVAT2 IS 'ID_PVAT2';
COMMENT ON COLUMN dbo.R_Maintenance.ID_PVAT3 IS 'ID_PVAT3';
COMMENT ON COLUMN dbo.R_Maintenance.AmountHT_VAT1 IS 'AmountHT_VAT1';
COMMENT ON COLUMN dbo.R_Maintenance.AmountHT_VAT2 IS 'AmountHT_VAT2';
COMMENT ON COLUMN dbo.R_Maintenance.AmountHT_VAT3 IS 'AmountHT_VAT3';
COMMENT ON COLUMN dbo.R_Maintenance.VATRate1 IS 'VATRate1';
COMMENT ON COLUMN dbo.R_Maintenance.VATRate2 IS 'VATRate2';
COMMENT ON COLUMN dbo.R_Maintenance.VATRate3 IS 'VATRate3';
COMMENT ON COLUMN dbo.R_Maintenance.AmountTTC_VAT1 IS 'AmountTTC_VAT1';
COMMENT ON COLUMN dbo.R_Maintenance.AmountTTC_VAT2 IS 'AmountTTC_VAT2';
COMMENT ON COLUMN dbo.R_Maintenance.AmountTTC_VAT3 IS 'AmountTTC_VAT3';
COMMENT ON COLUMN dbo.R_Maintenance.RealCostTTC IS 'RealCostTTC';
COMMENT ON COLUMN dbo.R_Maintenance.ID_F_EnterpriseEstimate IS 'ID_F_EnterpriseEstimate';
COMMENT ON COLUMN dbo.R_Maintenance.ID_F_AddressEnterpriseEstimate IS 'ID_F_AddressEnterpriseEstimate';
COMMENT ON COLUMN dbo.R_Maintenance.BusinessResponsibleName IS 'BusinessResponsibleName';
COMMENT ON COLUMN dbo.R_Maintenance.BusinessResponsiblePhone IS 'BusinessResponsiblePhone';
COMMENT ON COLUMN dbo.R_Maintenance.ID_F_Store IS 'ID_F_Store';
COMMENT ON COLUMN dbo.R_Maintenance.IsExternal IS 'IsExternal';
COMMENT ON COLUMN dbo.R_Maintenance.ID_F_Bill IS 'ID_F_Bill';
COMMENT ON COLUMN dbo.R_Maintenance.DateClosing IS 'DateClosing';
COMMENT ON COLUMN dbo.R_Maintenance.IsClosed IS 'IsClosed';
COMMENT ON TABLE dbo.R_MaintenanceCause IS 'R_MaintenanceCause';
COMMENT ON COLUMN dbo.R_MaintenanceCause.PK_RMC IS 'PK_RMC';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_PMCT IS 'ID_PMCT';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_Sinister IS 'ID_Sinister';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_Login IS 'ID_Login';
COMMENT ON COLUMN dbo.R_MaintenanceCause.RequestDate IS 'RequestDate';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_MaintenanceGroup IS 'ID_MaintenanceGroup';
COMMENT ON COLUMN dbo.R_MaintenanceCause.Description IS 'Description';
COMMENT ON COLUMN dbo.R_MaintenanceCause.Answer IS 'Answer';
COMMENT ON COLUMN dbo.R_MaintenanceCause.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_MaintenanceCause.AnswerDate IS 'AnswerDate';
COMMENT ON COLUMN dbo.R_MaintenanceCause.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.R_MaintenanceCause.AnswerByWorkshopManager IS 'AnswerByWorkshopManager';
COMMENT ON TABLE dbo.R_MaintenanceGroup IS 'R_MaintenanceGroup';
COMMENT ON COLUMN dbo.R_MaintenanceGroup.PK_MG IS 'PK_MG';
COMMENT ON COLUMN dbo.R_MaintenanceGroup.Label IS 'Label';
COMMENT ON COLUMN dbo.R_MaintenanceGroup.ExpiryDate IS 'ExpiryDate';
COMMENT ON COLUMN dbo.R_MaintenanceGroup.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_Mapping IS 'R_Mapping';
COMMENT ON COLUMN dbo.R_Mapping.PK_M IS 'PK_M';
COMMENT ON COLUMN dbo.R_Mapping.ID_DataType IS 'ID_DataType';
COMMENT ON COLUMN dbo.R_Mapping.SearchField IS 'SearchField';
COMMENT ON COLUMN dbo.R_Mapping.SearchFieldExternal IS 'SearchFieldExternal';
COMMENT ON COLUMN dbo.R_Mapping.DataInformation IS 'DataInformation';
COMMENT ON COLUMN dbo.R_Mapping.DataInformationExternal IS 'DataInformationExternal';
COMMENT ON COLUMN dbo.R_Mapping.ID_DataDBSolid IS 'ID_DataDBSolid';
COMMENT ON COLUMN dbo.R_Mapping.ID_DataDBExternal IS 'ID_DataDBExternal';
COMMENT ON COLUMN dbo.R_Mapping.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.R_Mapping.MappingError IS 'MappingError';
COMMENT ON COLUMN dbo.R_Mapping.ID_Software IS 'ID_Software';
COMMENT ON COLUMN dbo.R_Mapping.ID_P_MappingIdentifier IS 'ID_P_MappingIdentifier';
COMMENT ON TABLE dbo.R_MaterialRequest IS 'R_MaterialRequest';
COMMENT ON COLUMN dbo.R_MaterialRequest.PK_MR IS 'PK_MR';
COMMENT ON COLUMN dbo.R_MaterialRequest.Label IS 'Label';
COMMENT ON COLUMN dbo.R_MaterialRequest.ID_Materail IS 'ID_Materail';
COMMENT ON COLUMN dbo.R_MaterialRequest.ID_P_Glossary IS 'ID_P_Glossary';
COMMENT ON COLUMN dbo.R_MaterialRequest.RequestDate IS 'RequestDate';
COMMENT ON COLUMN dbo.R_MaterialRequest.Code IS 'Code';
COMMENT ON COLUMN dbo.R_MaterialRequest.SourceType IS 'SourceType';
COMMENT ON COLUMN dbo.R_MaterialRequest.SourceLabel IS 'SourceLabel';
COMMENT ON COLUMN dbo.R_MaterialRequest.RequestPerformed IS 'RequestPerformed';
COMMENT ON COLUMN dbo.R_MaterialRequest.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON TABLE dbo.R_MaterialTransportFunction IS 'R_MaterialTransportFunction';
COMMENT ON COLUMN dbo.R_MaterialTransportFunction.PK_RMTF IS 'PK_RMTF';
COMMENT ON COLUMN dbo.R_MaterialTransportFunction.ID_F_Workshop IS 'ID_F_Workshop';
COMMENT ON TABLE dbo.R_MechanicianPlanning IS 'R_MechanicianPlanning';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.PK_MP IS 'PK_MP';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.TimeBegin IS 'TimeBegin';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.TimeEnd IS 'TimeEnd';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.Duration IS 'Duration';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.IsTicking IS 'IsTicking';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.HourCost IS 'HourCost';
COMMENT ON COLUMN dbo.R_MechanicianPlanning.RealCost IS 'RealCost';
COMMENT ON TABLE dbo.R_OtherExpenses IS 'R_OtherExpenses';
COMMENT ON COLUMN dbo.R_OtherExpenses.PK_ROE IS 'PK_ROE';
COMMENT ON COLUMN dbo.R_OtherExpenses.ID_Hardware IS 'ID_Hardware';
COMMENT ON COLUMN dbo.R_OtherExpenses.ID_Driver IS 'ID_Driver';
COMMENT ON COLUMN dbo.R_OtherExpenses.EffectivePeriodBegin IS 'EffectivePeriodBegin';
COMMENT ON COLUMN dbo.R_OtherExpenses.EffectivePeriodEnd IS 'EffectivePeriodEnd';
COMMENT ON COLUMN dbo.R_OtherExpenses.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_OtherExpenses.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_OtherExpenses.Reference IS 'Reference';
COMMENT ON TABLE dbo.R_PeriodKilometerData IS 'R_PeriodKilometerData';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.PK_PKD IS 'PK_PKD';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.KilometerStart IS 'KilometerStart';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.KilometerFinish IS 'KilometerFinish';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.R_PeriodKilometerData.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.R_PersonMonthChargedPay IS 'R_PersonMonthChargedPay';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.PK_RPCP IS 'PK_RPCP';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.BeginMonth IS 'BeginMonth';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.EndMonth IS 'EndMonth';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.GrossPayAmount IS 'GrossPayAmount';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.PayChargedRate IS 'PayChargedRate';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.ChargedPayAmount IS 'ChargedPayAmount';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_PersonMonthChargedPay.RateHourCharged IS 'RateHourCharged';
COMMENT ON TABLE dbo.R_PersonUnavailability IS 'R_PersonUnavailability';
COMMENT ON COLUMN dbo.R_PersonUnavailability.PK_PU IS 'PK_PU';
COMMENT ON COLUMN dbo.R_PersonUnavailability.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.R_PersonUnavailability.ID_PUnavailability IS 'ID_PUnavailability';
COMMENT ON COLUMN dbo.R_PersonUnavailability.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_PersonUnavailability.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_PersonUnavailability.Duration IS 'Duration';
COMMENT ON TABLE dbo.R_Rate IS 'R_Rate';
COMMENT ON COLUMN dbo.R_Rate.PK_RA IS 'PK_RA';
COMMENT ON COLUMN dbo.R_Rate.ID_AffiliateTarget IS 'ID_AffiliateTarget';
COMMENT ON COLUMN dbo.R_Rate.RateValue IS 'RateValue';
COMMENT ON COLUMN dbo.R_Rate.QuantityRate IS 'QuantityRate';
COMMENT ON COLUMN dbo.R_Rate.AffiliateTargetType IS 'AffiliateTargetType';
COMMENT ON COLUMN dbo.R_Rate.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_Rate.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.R_Rate.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_Rate.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.R_Rate.Reference IS 'Reference';
COMMENT ON COLUMN dbo.R_Rate.RatePrice IS 'RatePrice';
COMMENT ON COLUMN dbo.R_Rate.PublicPrice IS 'PublicPrice';
COMMENT ON COLUMN dbo.R_Rate.ID_R_ArticleMoving IS 'ID_R_ArticleMoving';
COMMENT ON COLUMN dbo.R_Rate.ID_ArticleType IS 'ID_ArticleType';
COMMENT ON TABLE dbo.R_RepairOrderLine IS 'R_RepairOrderLine';
COMMENT ON COLUMN dbo.R_RepairOrderLine.PK_RROL IS 'PK_RROL';
COMMENT ON COLUMN dbo.R_RepairOrderLine.Label IS 'Label';
COMMENT ON COLUMN dbo.R_RepairOrderLine.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_RepairOrderLine.RepairOrderLineCode IS 'RepairOrderLineCode';
COMMENT ON COLUMN dbo.R_RepairOrderLine.WorkDuration IS 'WorkDuration';
COMMENT ON COLUMN dbo.R_RepairOrderLine.HourCost IS 'HourCost';
COMMENT ON COLUMN dbo.R_RepairOrderLine.RealCost IS 'RealCost';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ID_R_ArticleMoving IS 'ID_R_ArticleMoving';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ID_Maintenance IS 'ID_Maintenance';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ArticlePrice IS 'ArticlePrice';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ArticleCount IS 'ArticleCount';
COMMENT ON COLUMN dbo.R_RepairOrderLine.IsChecked IS 'IsChecked';
COMMENT ON COLUMN dbo.R_RepairOrderLine.IsRealCostManual IS 'IsRealCostManual';
COMMENT ON COLUMN dbo.R_RepairOrderLine.FixedCost IS 'FixedCost';
COMMENT ON COLUMN dbo.R_RepairOrderLine.TireAction IS 'TireAction';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ID_P_TireAxlePosition IS 'ID_P_TireAxlePosition';
COMMENT ON COLUMN dbo.R_RepairOrderLine.TireAxleNumber IS 'TireAxleNumber';
COMMENT ON COLUMN dbo.R_RepairOrderLine.TireDisassemblyReason IS 'TireDisassemblyReason';
COMMENT ON COLUMN dbo.R_RepairOrderLine.TireWearRate IS 'TireWearRate';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ID_F_Tire IS 'ID_F_Tire';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ID_PVAT IS 'ID_PVAT';
COMMENT ON COLUMN dbo.R_RepairOrderLine.VATRate IS 'VATRate';
COMMENT ON COLUMN dbo.R_RepairOrderLine.ProfitRate IS 'ProfitRate';
COMMENT ON COLUMN dbo.R_RepairOrderLine.RealCostTTC IS 'RealCostTTC';
COMMENT ON COLUMN dbo.R_RepairOrderLine.AccountingCode IS 'AccountingCode';
COMMENT ON COLUMN dbo.R_RepairOrderLine.DisplayOrder IS 'DisplayOrder';
COMMENT ON COLUMN dbo.R_RepairOrderLine.TireDisponibility IS 'TireDisponibility';
COMMENT ON TABLE dbo.R_Sinisters IS 'R_Sinisters';
COMMENT ON COLUMN dbo.R_Sinisters.PK_RS IS 'PK_RS';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterDate IS 'SinisterDate';
COMMENT ON COLUMN dbo.R_Sinisters.Reference IS 'Reference';
COMMENT ON COLUMN dbo.R_Sinisters.ID_Hardware IS 'ID_Hardware';
COMMENT ON COLUMN dbo.R_Sinisters.Description IS 'Description';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterResponsability IS 'SinisterResponsability';
COMMENT ON COLUMN dbo.R_Sinisters.ID_Driver IS 'ID_Driver';
COMMENT ON COLUMN dbo.R_Sinisters.FolderNumber IS 'FolderNumber';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterCloseDate IS 'SinisterCloseDate';
COMMENT ON COLUMN dbo.R_Sinisters.Remark IS 'Remark';
COMMENT ON COLUMN dbo.R_Sinisters.DamagesCausedEnterprise IS 'DamagesCausedEnterprise';
COMMENT ON COLUMN dbo.R_Sinisters.ReceivedAmount IS 'ReceivedAmount';
COMMENT ON COLUMN dbo.R_Sinisters.ReceivedAmountDate IS 'ReceivedAmountDate';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterBalance IS 'SinisterBalance';
COMMENT ON COLUMN dbo.R_Sinisters.Comments IS 'Comments';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterPlace IS 'SinisterPlace';
COMMENT ON COLUMN dbo.R_Sinisters.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_Sinisters.SinisterImg IS 'SinisterImg';
COMMENT ON COLUMN dbo.R_Sinisters.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_Sinisters.Excess IS 'Excess';
COMMENT ON COLUMN dbo.R_Sinisters.ID_Third IS 'ID_Third';
COMMENT ON COLUMN dbo.R_Sinisters.Interim IS 'Interim';
COMMENT ON COLUMN dbo.R_Sinisters.MailType IS 'MailType';
COMMENT ON COLUMN dbo.R_Sinisters.MailDateSend IS 'MailDateSend';
COMMENT ON COLUMN dbo.R_Sinisters.ThirdParty IS 'ThirdParty';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_Location IS 'ID_PGlossaryParc_Location';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_Configuration IS 'ID_PGlossaryParc_Configuration';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_Circumstances IS 'ID_PGlossaryParc_Circumstances';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_Period IS 'ID_PGlossaryParc_Period';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_Cause IS 'ID_PGlossaryParc_Cause';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_DamageInternalType IS 'ID_PGlossaryParc_DamageInternalType';
COMMENT ON COLUMN dbo.R_Sinisters.ID_PGlossaryParc_DamageThirdPartyNature IS 'ID_PGlossaryParc_DamageThirdPartyNature';
COMMENT ON COLUMN dbo.R_Sinisters.DamageInternal IS 'DamageInternal';
COMMENT ON COLUMN dbo.R_Sinisters.DamageThirdParty IS 'DamageThirdParty';
COMMENT ON COLUMN dbo.R_Sinisters.DeclarationInsurance IS 'DeclarationInsurance';
COMMENT ON COLUMN dbo.R_Sinisters.DeclarationInsuranceDate IS 'DeclarationInsuranceDate';
COMMENT ON COLUMN dbo.R_Sinisters.DeclarationExpert IS 'DeclarationExpert';
COMMENT ON COLUMN dbo.R_Sinisters.DeclarationInsuranceExpertDate IS 'DeclarationInsuranceExpertDate';
COMMENT ON COLUMN dbo.R_Sinisters.DriverLicenceMandatory IS 'DriverLicenceMandatory';
COMMENT ON COLUMN dbo.R_Sinisters.GrayCardMandatory IS 'GrayCardMandatory';
COMMENT ON COLUMN dbo.R_Sinisters.PVGendarmerie IS 'PVGendarmerie';
COMMENT ON COLUMN dbo.R_Sinisters.MaterialImmobilized IS 'MaterialImmobilized';
COMMENT ON COLUMN dbo.R_Sinisters.PolicyNumber IS 'PolicyNumber';
COMMENT ON COLUMN dbo.R_Sinisters.InsuranceDirectPayment IS 'InsuranceDirectPayment';
COMMENT ON COLUMN dbo.R_Sinisters.BillDate IS 'BillDate';
COMMENT ON TABLE dbo.R_SynchroEvents IS 'R_SynchroEvents';
COMMENT ON COLUMN dbo.R_SynchroEvents.PK_RSE IS 'PK_RSE';
COMMENT ON COLUMN dbo.R_SynchroEvents.ID_R_Mapping IS 'ID_R_Mapping';
COMMENT ON COLUMN dbo.R_SynchroEvents.ID_F_Synchronisation IS 'ID_F_Synchronisation';
COMMENT ON COLUMN dbo.R_SynchroEvents.ID_R_SynchronisationData IS 'ID_R_SynchronisationData';
COMMENT ON COLUMN dbo.R_SynchroEvents.EventTypeSrc IS 'EventTypeSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.DataTypeSrc IS 'DataTypeSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.Code IS 'Code';
COMMENT ON COLUMN dbo.R_SynchroEvents.DtBeginSrc IS 'DtBeginSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.DtEndSrc IS 'DtEndSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.DurationSrc IS 'DurationSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.DescriptionSrc IS 'DescriptionSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.DtBeginTarget IS 'DtBeginTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.DtEndTarget IS 'DtEndTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.IdSrc IS 'IdSrc';
COMMENT ON COLUMN dbo.R_SynchroEvents.IdTarget IS 'IdTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.DataTypeTarget IS 'DataTypeTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.EventTypeTarget IS 'EventTypeTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.DurationTarget IS 'DurationTarget';
COMMENT ON COLUMN dbo.R_SynchroEvents.DescriptionTarget IS 'DescriptionTarget';
COMMENT ON TABLE dbo.R_SynchronisationData IS 'R_SynchronisationData';
COMMENT ON COLUMN dbo.R_SynchronisationData.PK_SD IS 'PK_SD';
COMMENT ON COLUMN dbo.R_SynchronisationData.ID_F_Synchronisation IS 'ID_F_Synchronisation';
COMMENT ON COLUMN dbo.R_SynchronisationData.ID_R_Mapping IS 'ID_R_Mapping';
COMMENT ON COLUMN dbo.R_SynchronisationData.ID_DataField IS 'ID_DataField';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcStr IS 'DataValueSrcStr';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcInt IS 'DataValueSrcInt';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcFloat IS 'DataValueSrcFloat';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcBit IS 'DataValueSrcBit';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcDateBegin IS 'DataValueSrcDateBegin';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcDateEnd IS 'DataValueSrcDateEnd';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueSrcBinary IS 'DataValueSrcBinary';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetStr IS 'DataValueTargetStr';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetInt IS 'DataValueTargetInt';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetFloat IS 'DataValueTargetFloat';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetBit IS 'DataValueTargetBit';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetDateBegin IS 'DataValueTargetDateBegin';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetDateEnd IS 'DataValueTargetDateEnd';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataValueTargetBinary IS 'DataValueTargetBinary';
COMMENT ON COLUMN dbo.R_SynchronisationData.DateReadingSource IS 'DateReadingSource';
COMMENT ON COLUMN dbo.R_SynchronisationData.DateReadingTarget IS 'DateReadingTarget';
COMMENT ON COLUMN dbo.R_SynchronisationData.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_SynchronisationData.ActionPerformed IS 'ActionPerformed';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataTypeSource IS 'DataTypeSource';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataTypeTarget IS 'DataTypeTarget';
COMMENT ON COLUMN dbo.R_SynchronisationData.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataFieldSrcInfo IS 'DataFieldSrcInfo';
COMMENT ON COLUMN dbo.R_SynchronisationData.DataFieldTargetInfo IS 'DataFieldTargetInfo';
COMMENT ON TABLE dbo.R_Tour IS 'R_Tour';
COMMENT ON COLUMN dbo.R_Tour.PK_RT IS 'PK_RT';
COMMENT ON COLUMN dbo.R_Tour.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_Tour.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.R_Tour.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.R_Tour.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.R_WageFr_PersonInformationMonth IS 'R_WageFr_PersonInformationMonth';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PK_WPMI IS 'PK_WPMI';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.ID_FCO_Contract IS 'ID_FCO_Contract';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtCalculation IS 'DtCalculation';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.TimeRate IS 'TimeRate';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.TimeRateRevalorized IS 'TimeRateRevalorized';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOvertimesBegin IS 'QuotaOvertimesBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOvertimesEnd IS 'QuotaOvertimesEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOvertimesModify IS 'QuotaOvertimesModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOTCompensatoryRestBegin IS 'QuotaOTCompensatoryRestBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOTCompensatoryRestEnd IS 'QuotaOTCompensatoryRestEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaOTCompensatoryRestModify IS 'QuotaOTCompensatoryRestModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestBegin IS 'CompensatoryRestBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestAssetDay IS 'CompensatoryRestAssetDay';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestAsset IS 'CompensatoryRestAsset';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestNight IS 'CompensatoryRestNight';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestReplacement IS 'CompensatoryRestReplacement';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestPose IS 'CompensatoryRestPose';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestEnd IS 'CompensatoryRestEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CompensatoryRestModify IS 'CompensatoryRestModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DeclaredTimes IS 'DeclaredTimes';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.EffectiveWork IS 'EffectiveWork';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Service IS 'Service';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CalculateAmount IS 'CalculateAmount';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.ReceivedAmount IS 'ReceivedAmount';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.AverageAbsenceDayDuration IS 'AverageAbsenceDayDuration';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.AverageAbsenceDayDuration_Manual IS 'AverageAbsenceDayDuration_Manual';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Increase1 IS 'Increase1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Increase2 IS 'Increase2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Increase3 IS 'Increase3';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Overtime1 IS 'Overtime1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Overtime2 IS 'Overtime2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Overtime3 IS 'Overtime3';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BonusesNightWorking IS 'BonusesNightWorking';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtOverTimesBegin IS 'DtOverTimesBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtOverTimesEnd IS 'DtOverTimesEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtOverTimesModify IS 'DtOverTimesModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtCompensatoryRestBegin IS 'DtCompensatoryRestBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtCompensatoryRestEnd IS 'DtCompensatoryRestEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtCompensatoryRest_OT_Begin IS 'DtCompensatoryRest_OT_Begin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.DtCompensatoryRest_OT_End IS 'DtCompensatoryRest_OT_End';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.TooManyDaysAbsence IS 'TooManyDaysAbsence';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.MonthlyDuration IS 'MonthlyDuration';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NormalsHours IS 'NormalsHours';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightWorkingHours IS 'NightWorkingHours';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PaidHours100Pct IS 'PaidHours100Pct';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.AmplitudeIndemnity IS 'AmplitudeIndemnity';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CoupuresIndemnity IS 'CoupuresIndemnity';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OT_NotPaid IS 'OT_NotPaid';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OT_CompensatoryRest IS 'OT_CompensatoryRest';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OvertimeTepa1 IS 'OvertimeTepa1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OvertimeTepa2 IS 'OvertimeTepa2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OvertimeTepa3 IS 'OvertimeTepa3';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.SubsidyRest1 IS 'SubsidyRest1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Overtime100 IS 'Overtime100';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NbSundayBankHolidayWorkingPeriod IS 'NbSundayBankHolidayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NbSundayBankHolidayWorkingFromYearBegin IS 'NbSundayBankHolidayWorkingFromYearBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.VacationCompletion IS 'VacationCompletion';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Expenses1 IS 'Expenses1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Expenses2 IS 'Expenses2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Bonuses1 IS 'Bonuses1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.Bonuses2 IS 'Bonuses2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PayedVacationMaxDays IS 'PayedVacationMaxDays';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PayedVacationDaysTaken IS 'PayedVacationDaysTaken';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CoefficientLabel IS 'CoefficientLabel';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OTDurationAutoNbEECRulesDay IS 'OTDurationAutoNbEECRulesDay';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NbBankHolidayWorkingPeriod IS 'NbBankHolidayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NbSundayWorkingPeriod IS 'NbSundayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BankHolidayWorkingPeriod IS 'BankHolidayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.SundayWorkingPeriod IS 'SundayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OTCaisseDuration1 IS 'OTCaisseDuration1';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OTCaisseDuration2 IS 'OTCaisseDuration2';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OTCaisseDuration3 IS 'OTCaisseDuration3';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_TimesBegin IS 'IH_TimesBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_TimesEnd IS 'IH_TimesEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_DtBegin IS 'IH_DtBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_DtEnd IS 'IH_DtEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_Calculate IS 'IH_Calculate';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_RemainningToPaid IS 'IH_RemainningToPaid';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_PaidThisMonth IS 'IH_PaidThisMonth';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_AddToCompensatoryRest IS 'IH_AddToCompensatoryRest';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_TimesBeginModify IS 'IH_TimesBeginModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PersonDateEntry IS 'PersonDateEntry';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.PersonDateLeave IS 'PersonDateLeave';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NbWorkingDay IS 'NbWorkingDay';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityDuration IS 'NightPenibilityDuration';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityNb IS 'NightPenibilityNb';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityDtBegin IS 'NightPenibilityDtBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityDtEnd IS 'NightPenibilityDtEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityYearDuration IS 'NightPenibilityYearDuration';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityYearNb IS 'NightPenibilityYearNb';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityYearDtBegin IS 'NightPenibilityYearDtBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.NightPenibilityYearDtEnd IS 'NightPenibilityYearDtEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.TrimesterOTNotPaidBalance IS 'TrimesterOTNotPaidBalance';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.CoefProrateInOutEnterprise IS 'CoefProrateInOutEnterprise';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.MonthlyDurationContract IS 'MonthlyDurationContract';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OT_Overtimes IS 'OT_Overtimes';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.OT_Paid IS 'OT_Paid';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.IH_MonthlyContractCalculate IS 'IH_MonthlyContractCalculate';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRReplacementBegin IS 'QuotaCRReplacementBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRReplacementEnd IS 'QuotaCRReplacementEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRReplacementPose IS 'QuotaCRReplacementPose';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRReplacementModify IS 'QuotaCRReplacementModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRNightBegin IS 'QuotaCRNightBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRNightEnd IS 'QuotaCRNightEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRNightPose IS 'QuotaCRNightPose';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.QuotaCRNightModify IS 'QuotaCRNightModify';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BalanceHSAsset IS 'BalanceHSAsset';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BalanceHSBegin IS 'BalanceHSBegin';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BalanceHSEnd IS 'BalanceHSEnd';
COMMENT ON COLUMN dbo.R_WageFr_PersonInformationMonth.BalanceHSModify IS 'BalanceHSModify';
COMMENT ON TABLE dbo.R_WageInter_PersonInformationMonth IS 'R_WageInter_PersonInformationMonth';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.PK_RWI IS 'PK_RWI';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.ID_FCO_Contract IS 'ID_FCO_Contract';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.DtRefMonth IS 'DtRefMonth';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.DtCalculation IS 'DtCalculation';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.Service IS 'Service';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.RGPT IS 'RGPT';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbDaysNormalWork IS 'NbDaysNormalWork';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbWeekRest IS 'NbWeekRest';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbTakingRest IS 'NbTakingRest';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.CreditBegin IS 'CreditBegin';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.CreditEnd IS 'CreditEnd';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.SupplAmpBegin IS 'SupplAmpBegin';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.SupplAmpEnd IS 'SupplAmpEnd';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.PassifDuration IS 'PassifDuration';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.SundayDuration IS 'SundayDuration';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbSundayWorkingPeriod IS 'NbSundayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.BankHolidayDuration IS 'BankHolidayDuration';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbBankHolidayWorkingPeriod IS 'NbBankHolidayWorkingPeriod';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.WorkingDuration IS 'WorkingDuration';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.GarantiesHoursPeriod IS 'GarantiesHoursPeriod';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.VacationDaysTaken IS 'VacationDaysTaken';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.VacationCredit IS 'VacationCredit';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.MaxVacationDays IS 'MaxVacationDays';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.CreditBeginModify IS 'CreditBeginModify';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.SupplAmpBeginModify IS 'SupplAmpBeginModify';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.ExpensesRoad IS 'ExpensesRoad';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbWorkedDays IS 'NbWorkedDays';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.NbPrestedDays IS 'NbPrestedDays';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.AmplitudeAverage IS 'AmplitudeAverage';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.PersonDateEntry IS 'PersonDateEntry';
COMMENT ON COLUMN dbo.R_WageInter_PersonInformationMonth.PersonDateLeave IS 'PersonDateLeave';
COMMENT ON TABLE dbo.R_WorkingTimesCalcul IS 'R_WorkingTimesCalcul';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.PK_RWTC IS 'PK_RWTC';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.MaterialModel IS 'MaterialModel';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.ID_Material IS 'ID_Material';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.CalculateDate IS 'CalculateDate';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.WTCValue IS 'WTCValue';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.DrivingValue IS 'DrivingValue';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.WorkingValue IS 'WorkingValue';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.WaitingValue IS 'WaitingValue';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.DoubleCrewValue IS 'DoubleCrewValue';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.UseRate IS 'UseRate';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.CalculPeriodBegin IS 'CalculPeriodBegin';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.CalculPeriodEnd IS 'CalculPeriodEnd';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.IsOverExploitYear IS 'IsOverExploitYear';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.IsSinceBeginExploitYear IS 'IsSinceBeginExploitYear';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.R_WorkingTimesCalcul.CalculParameters IS 'CalculParameters';
COMMENT ON TABLE dbo.T_AbsencePlanner IS 'T_AbsencePlanner';
COMMENT ON COLUMN dbo.T_AbsencePlanner.ID IS 'ID';
COMMENT ON COLUMN dbo.T_AbsencePlanner.AbsenceCode IS 'AbsenceCode';
COMMENT ON COLUMN dbo.T_AbsencePlanner.Day IS 'Day';
COMMENT ON COLUMN dbo.T_AbsencePlanner.Driver IS 'Driver';
COMMENT ON COLUMN dbo.T_AbsencePlanner.Duration IS 'Duration';
COMMENT ON COLUMN dbo.T_AbsencePlanner.Operation IS 'Operation';
COMMENT ON COLUMN dbo.T_AbsencePlanner.StatusUpdate IS 'StatusUpdate';
COMMENT ON COLUMN dbo.T_AbsencePlanner.LastMark IS 'LastMark';
COMMENT ON COLUMN dbo.T_AbsencePlanner.TimeStamp IS 'TimeStamp';
COMMENT ON COLUMN dbo.T_AbsencePlanner.DateCreate IS 'DateCreate';
COMMENT ON COLUMN dbo.T_AbsencePlanner.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_Acquisition IS 'T_Acquisition';
COMMENT ON COLUMN dbo.T_Acquisition.Pk_TA IS 'Pk_TA';
COMMENT ON COLUMN dbo.T_Acquisition.SaveInDB IS 'SaveInDB';
COMMENT ON COLUMN dbo.T_Acquisition.Signature IS 'Signature';
COMMENT ON COLUMN dbo.T_Acquisition.FileType IS 'FileType';
COMMENT ON COLUMN dbo.T_Acquisition.Mdtp IS 'Mdtp';
COMMENT ON COLUMN dbo.T_Acquisition.FullName IS 'FullName';
COMMENT ON COLUMN dbo.T_Acquisition.CardNumber IS 'CardNumber';
COMMENT ON COLUMN dbo.T_Acquisition.Data IS 'Data';
COMMENT ON COLUMN dbo.T_Acquisition.FileName IS 'FileName';
COMMENT ON COLUMN dbo.T_Acquisition.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.T_Acquisition.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.T_Acquisition.IdentifyVehicle IS 'IdentifyVehicle';
COMMENT ON COLUMN dbo.T_Acquisition.InOutDate IS 'InOutDate';
COMMENT ON COLUMN dbo.T_Acquisition.Username IS 'Username';
COMMENT ON COLUMN dbo.T_Acquisition.Host IS 'Host';
COMMENT ON COLUMN dbo.T_Acquisition.ReadingDate IS 'ReadingDate';
COMMENT ON COLUMN dbo.T_Acquisition.OriginalPath IS 'OriginalPath';
COMMENT ON TABLE dbo.T_BolidEvent IS 'T_BolidEvent';
COMMENT ON COLUMN dbo.T_BolidEvent.PK_TBE IS 'PK_TBE';
COMMENT ON COLUMN dbo.T_BolidEvent.ID_P_BolidEvent IS 'ID_P_BolidEvent';
COMMENT ON COLUMN dbo.T_BolidEvent.DataText1 IS 'DataText1';
COMMENT ON COLUMN dbo.T_BolidEvent.DataText2 IS 'DataText2';
COMMENT ON COLUMN dbo.T_BolidEvent.DataText3 IS 'DataText3';
COMMENT ON COLUMN dbo.T_BolidEvent.DataText4 IS 'DataText4';
COMMENT ON COLUMN dbo.T_BolidEvent.DataNumber1 IS 'DataNumber1';
COMMENT ON COLUMN dbo.T_BolidEvent.DataNumber2 IS 'DataNumber2';
COMMENT ON COLUMN dbo.T_BolidEvent.DataNumber3 IS 'DataNumber3';
COMMENT ON COLUMN dbo.T_BolidEvent.DataNumber4 IS 'DataNumber4';
COMMENT ON COLUMN dbo.T_BolidEvent.DataDate1 IS 'DataDate1';
COMMENT ON COLUMN dbo.T_BolidEvent.DataDate2 IS 'DataDate2';
COMMENT ON COLUMN dbo.T_BolidEvent.DataDate3 IS 'DataDate3';
COMMENT ON COLUMN dbo.T_BolidEvent.DataDate4 IS 'DataDate4';
COMMENT ON COLUMN dbo.T_BolidEvent.DateEvent IS 'DateEvent';
COMMENT ON COLUMN dbo.T_BolidEvent.DateTreatment IS 'DateTreatment';
COMMENT ON COLUMN dbo.T_BolidEvent.ID_Person IS 'ID_Person';
COMMENT ON COLUMN dbo.T_BolidEvent.ID_Vehicule IS 'ID_Vehicule';
COMMENT ON COLUMN dbo.T_BolidEvent.PersonTargetText IS 'PersonTargetText';
COMMENT ON COLUMN dbo.T_BolidEvent.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.T_CalActivity IS 'T_CalActivity';
COMMENT ON COLUMN dbo.T_CalActivity.PK_TCA IS 'PK_TCA';
COMMENT ON COLUMN dbo.T_CalActivity.PK_DSD_D_SourceData IS 'PK_DSD_D_SourceData';
COMMENT ON COLUMN dbo.T_CalActivity.Day IS 'Day';
COMMENT ON COLUMN dbo.T_CalActivity.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.T_CalActivity.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.T_CalActivity.Duration IS 'Duration';
COMMENT ON COLUMN dbo.T_CalActivity.DayDistance IS 'DayDistance';
COMMENT ON COLUMN dbo.T_CalActivity.KmEndDate IS 'KmEndDate';
COMMENT ON COLUMN dbo.T_CalActivity.Chrono IS 'Chrono';
COMMENT ON COLUMN dbo.T_CalActivity.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.T_CalActivity.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.T_CalActivity.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.T_CalActivity.TotalDriving IS 'TotalDriving';
COMMENT ON COLUMN dbo.T_CalActivity.TotalWorking IS 'TotalWorking';
COMMENT ON COLUMN dbo.T_CalActivity.TotalWaiting IS 'TotalWaiting';
COMMENT ON COLUMN dbo.T_CalActivity.TotalRest IS 'TotalRest';
COMMENT ON COLUMN dbo.T_CalActivity.TotalDoubleCrew IS 'TotalDoubleCrew';
COMMENT ON COLUMN dbo.T_CalActivity.ID_R_CalActivity IS 'ID_R_CalActivity';
COMMENT ON COLUMN dbo.T_CalActivity.IsActive IS 'IsActive';
COMMENT ON COLUMN dbo.T_CalActivity.IndexCalculateRCal IS 'IndexCalculateRCal';
COMMENT ON COLUMN dbo.T_CalActivity.Slot IS 'Slot';
COMMENT ON COLUMN dbo.T_CalActivity.Delay IS 'Delay';
COMMENT ON COLUMN dbo.T_CalActivity.TypeDataSource IS 'TypeDataSource';
COMMENT ON COLUMN dbo.T_CalActivity.CalculateRCal IS 'CalculateRCal';
COMMENT ON COLUMN dbo.T_CalActivity.KmMidnight IS 'KmMidnight';
COMMENT ON COLUMN dbo.T_CalActivity.TotalCoupure1 IS 'TotalCoupure1';
COMMENT ON COLUMN dbo.T_CalActivity.TotalCoupure2 IS 'TotalCoupure2';
COMMENT ON COLUMN dbo.T_CalActivity.TotalCoupure3 IS 'TotalCoupure3';
COMMENT ON COLUMN dbo.T_CalActivity.TotalCoupure4 IS 'TotalCoupure4';
COMMENT ON COLUMN dbo.T_CalActivity.TotalRegulier IS 'TotalRegulier';
COMMENT ON COLUMN dbo.T_CalActivity.TotalOccasionnel IS 'TotalOccasionnel';
COMMENT ON COLUMN dbo.T_CalActivity.MaxDriving IS 'MaxDriving';
COMMENT ON COLUMN dbo.T_CalActivity.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.T_CalActivity.IsActiveLocked IS 'IsActiveLocked';
COMMENT ON COLUMN dbo.T_CalActivity.Km IS 'Km';
COMMENT ON COLUMN dbo.T_CalActivity.ID_Material IS 'ID_Material';
COMMENT ON TABLE dbo.T_CardControl IS 'T_CardControl';
COMMENT ON COLUMN dbo.T_CardControl.PK_TCC IS 'PK_TCC';
COMMENT ON COLUMN dbo.T_CardControl.ID_FC_Card IS 'ID_FC_Card';
COMMENT ON COLUMN dbo.T_CardControl.ControlType IS 'ControlType';
COMMENT ON COLUMN dbo.T_CardControl.ControlTime IS 'ControlTime';
COMMENT ON COLUMN dbo.T_CardControl.ControlCardNumber_CardType IS 'ControlCardNumber_CardType';
COMMENT ON COLUMN dbo.T_CardControl.ControlCardNumber_CardIssuingMemberState IS 'ControlCardNumber_CardIssuingMemberState';
COMMENT ON COLUMN dbo.T_CardControl.ControlCardNumber_CardNumber IS 'ControlCardNumber_CardNumber';
COMMENT ON COLUMN dbo.T_CardControl.VehicleRegistrationNation IS 'VehicleRegistrationNation';
COMMENT ON COLUMN dbo.T_CardControl.VehicleRegistrationNumber IS 'VehicleRegistrationNumber';
COMMENT ON COLUMN dbo.T_CardControl.ControlDownloadPeriodBegin IS 'ControlDownloadPeriodBegin';
COMMENT ON COLUMN dbo.T_CardControl.ControlDownloadPeriodEnd IS 'ControlDownloadPeriodEnd';
COMMENT ON COLUMN dbo.T_CardControl.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_CompanyLock IS 'T_CompanyLock';
COMMENT ON COLUMN dbo.T_CompanyLock.PK_TCL IS 'PK_TCL';
COMMENT ON COLUMN dbo.T_CompanyLock.ID_F_Vehicle IS 'ID_F_Vehicle';
COMMENT ON TABLE dbo.T_Consent IS 'T_Consent';
COMMENT ON COLUMN dbo.T_Consent.PK_TC IS 'PK_TC';
COMMENT ON COLUMN dbo.T_Consent.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.T_Consent.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.T_Consent.FullCardNumber IS 'FullCardNumber';
COMMENT ON COLUMN dbo.T_Consent.Generation IS 'Generation';
COMMENT ON COLUMN dbo.T_Consent.Consent IS 'Consent';
COMMENT ON TABLE dbo.T_DBUser IS 'T_DBUser';
COMMENT ON COLUMN dbo.T_DBUser.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON TABLE dbo.T_DTU IS 'T_DTU';
COMMENT ON COLUMN dbo.T_DTU.PK_DTU IS 'PK_DTU';
COMMENT ON COLUMN dbo.T_DTU.DeleteDate IS 'DeleteDate';
COMMENT ON COLUMN dbo.T_DTU.Login IS 'Login';
COMMENT ON COLUMN dbo.T_DTU.PCName IS 'PCName';
COMMENT ON COLUMN dbo.T_DTU.DriverFullName IS 'DriverFullName';
COMMENT ON COLUMN dbo.T_DTU.VehicleVRN IS 'VehicleVRN';
COMMENT ON COLUMN dbo.T_DTU.EnterpriseName IS 'EnterpriseName';
COMMENT ON COLUMN dbo.T_DTU.DeleteContextInfo IS 'DeleteContextInfo';
COMMENT ON COLUMN dbo.T_DTU.DeleteForPeriod IS 'DeleteForPeriod';
COMMENT ON COLUMN dbo.T_DTU.DeletePeriodBegin IS 'DeletePeriodBegin';
COMMENT ON COLUMN dbo.T_DTU.DeletePeriodEnd IS 'DeletePeriodEnd';
COMMENT ON COLUMN dbo.T_DTU.IsFromParc IS 'IsFromParc';
COMMENT ON COLUMN dbo.T_DTU.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_DeletedDriverInfo IS 'T_DeletedDriverInfo';
COMMENT ON COLUMN dbo.T_DeletedDriverInfo.PK_DDI IS 'PK_DDI';
COMMENT ON COLUMN dbo.T_DeletedDriverInfo.ID_DriverDeleted IS 'ID_DriverDeleted';
COMMENT ON COLUMN dbo.T_DeletedDriverInfo.FromParc IS 'FromParc';
COMMENT ON COLUMN dbo.T_DeletedDriverInfo.DeleteDate IS 'DeleteDate';
COMMENT ON COLUMN dbo.T_DeletedDriverInfo.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_DeletedVehicleInfo IS 'T_DeletedVehicleInfo';
COMMENT ON COLUMN dbo.T_DeletedVehicleInfo.PK_DVI IS 'PK_DVI';
COMMENT ON COLUMN dbo.T_DeletedVehicleInfo.ID_VehicleDeleted IS 'ID_VehicleDeleted';
COMMENT ON COLUMN dbo.T_DeletedVehicleInfo.FromParc IS 'FromParc';
COMMENT ON COLUMN dbo.T_DeletedVehicleInfo.DeleteDate IS 'DeleteDate';
COMMENT ON COLUMN dbo.T_DeletedVehicleInfo.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_Document IS 'T_Document';
COMMENT ON COLUMN dbo.T_Document.PK_TD IS 'PK_TD';
COMMENT ON COLUMN dbo.T_Document.ID_Target IS 'ID_Target';
COMMENT ON COLUMN dbo.T_Document.TargetType IS 'TargetType';
COMMENT ON COLUMN dbo.T_Document.SourceFileName IS 'SourceFileName';
COMMENT ON COLUMN dbo.T_Document.DataType IS 'DataType';
COMMENT ON COLUMN dbo.T_Document.Name IS 'Name';
COMMENT ON COLUMN dbo.T_Document.DateCreation IS 'DateCreation';
COMMENT ON COLUMN dbo.T_Document.DataVignette IS 'DataVignette';
COMMENT ON COLUMN dbo.T_Document.Data IS 'Data';
COMMENT ON COLUMN dbo.T_Document.ID_T_DocumentsTypes IS 'ID_T_DocumentsTypes';
COMMENT ON TABLE dbo.T_DocumentsTypes IS 'T_DocumentsTypes';
COMMENT ON COLUMN dbo.T_DocumentsTypes.PK_TDT IS 'PK_TDT';
COMMENT ON COLUMN dbo.T_DocumentsTypes.TargetType IS 'TargetType';
COMMENT ON COLUMN dbo.T_DocumentsTypes.Code IS 'Code';
COMMENT ON COLUMN dbo.T_DocumentsTypes.TitleId IS 'TitleId';
COMMENT ON COLUMN dbo.T_DocumentsTypes.Title IS 'Title';
COMMENT ON TABLE dbo.T_DriverAbsence IS 'T_DriverAbsence';
COMMENT ON COLUMN dbo.T_DriverAbsence.ID IS 'ID';
COMMENT ON COLUMN dbo.T_DriverAbsence.AbsenceCode IS 'AbsenceCode';
COMMENT ON COLUMN dbo.T_DriverAbsence.Day IS 'Day';
COMMENT ON COLUMN dbo.T_DriverAbsence.Driver IS 'Driver';
COMMENT ON COLUMN dbo.T_DriverAbsence.Duration IS 'Duration';
COMMENT ON COLUMN dbo.T_DriverAbsence.Operation IS 'Operation';
COMMENT ON TABLE dbo.T_Event IS 'T_Event';
COMMENT ON COLUMN dbo.T_Event.PK_TE IS 'PK_TE';
COMMENT ON COLUMN dbo.T_Event.ID_CodeEvent IS 'ID_CodeEvent';
COMMENT ON COLUMN dbo.T_Event.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.T_Event.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.T_Event.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.T_Event.DriverCardNumber IS 'DriverCardNumber';
COMMENT ON COLUMN dbo.T_Event.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.T_Event.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.T_Event.SimilarEventNumber IS 'SimilarEventNumber';
COMMENT ON COLUMN dbo.T_Event.MaxSpeedValue IS 'MaxSpeedValue';
COMMENT ON COLUMN dbo.T_Event.AverageSpeedValue IS 'AverageSpeedValue';
COMMENT ON TABLE dbo.T_Graph IS 'T_Graph';
COMMENT ON COLUMN dbo.T_Graph.PK_Graph IS 'PK_Graph';
COMMENT ON COLUMN dbo.T_Graph.Title IS 'Title';
COMMENT ON COLUMN dbo.T_Graph.AxisXText IS 'AxisXText';
COMMENT ON COLUMN dbo.T_Graph.AxisYText IS 'AxisYText';
COMMENT ON COLUMN dbo.T_Graph.SecondAxisYText IS 'SecondAxisYText';
COMMENT ON COLUMN dbo.T_Graph.AxisXCompass IS 'AxisXCompass';
COMMENT ON COLUMN dbo.T_Graph.AxisYCompass IS 'AxisYCompass';
COMMENT ON COLUMN dbo.T_Graph.GraphType IS 'GraphType';
COMMENT ON COLUMN dbo.T_Graph.AxisXDataType IS 'AxisXDataType';
COMMENT ON COLUMN dbo.T_Graph.AxisYDataType IS 'AxisYDataType';
COMMENT ON COLUMN dbo.T_Graph.SeriesCount IS 'SeriesCount';
COMMENT ON COLUMN dbo.T_Graph.SeriesSymbolStyle IS 'SeriesSymbolStyle';
COMMENT ON COLUMN dbo.T_Graph.SeriesLineStyle IS 'SeriesLineStyle';
COMMENT ON COLUMN dbo.T_Graph.Famille IS 'Famille';
COMMENT ON COLUMN dbo.T_Graph.SousFamille IS 'SousFamille';
COMMENT ON COLUMN dbo.T_Graph.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.T_Graph.Name IS 'Name';
COMMENT ON COLUMN dbo.T_Graph.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.T_Graph.RecordLimit IS 'RecordLimit';
COMMENT ON COLUMN dbo.T_Graph.Description IS 'Description';
COMMENT ON COLUMN dbo.T_Graph.PeriodUsed IS 'PeriodUsed';
COMMENT ON COLUMN dbo.T_Graph.PeriodTypeSelect IS 'PeriodTypeSelect';
COMMENT ON COLUMN dbo.T_Graph.PeriodSizeSelect IS 'PeriodSizeSelect';
COMMENT ON COLUMN dbo.T_Graph.PeriodTimePosition IS 'PeriodTimePosition';
COMMENT ON COLUMN dbo.T_Graph.PeriodBegin IS 'PeriodBegin';
COMMENT ON COLUMN dbo.T_Graph.PeriodEnd IS 'PeriodEnd';
COMMENT ON COLUMN dbo.T_Graph.ID_Graph IS 'ID_Graph';
COMMENT ON COLUMN dbo.T_Graph.HideSeries IS 'HideSeries';
COMMENT ON COLUMN dbo.T_Graph.IsParcGraph IS 'IsParcGraph';
COMMENT ON COLUMN dbo.T_Graph.SubTitle IS 'SubTitle';
COMMENT ON COLUMN dbo.T_Graph.SeriesColumnTitle IS 'SeriesColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.CategoryColumnTitle IS 'CategoryColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.DatasColumnTitle IS 'DatasColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.SeriesByGroup IS 'SeriesByGroup';
COMMENT ON COLUMN dbo.T_Graph.ShowPeriodTreatment IS 'ShowPeriodTreatment';
COMMENT ON COLUMN dbo.T_Graph.ShowMajorGridLinesX IS 'ShowMajorGridLinesX';
COMMENT ON COLUMN dbo.T_Graph.ShowMajorGridLinesY IS 'ShowMajorGridLinesY';
COMMENT ON COLUMN dbo.T_Graph.LegendVisibility IS 'LegendVisibility';
COMMENT ON COLUMN dbo.T_Graph.ShowPointLabel IS 'ShowPointLabel';
COMMENT ON COLUMN dbo.T_Graph.DatasFields IS 'DatasFields';
COMMENT ON COLUMN dbo.T_Graph.SeriesFields IS 'SeriesFields';
COMMENT ON COLUMN dbo.T_Graph.CategoryFields IS 'CategoryFields';
COMMENT ON COLUMN dbo.T_Graph.ShowDataTables IS 'ShowDataTables';
COMMENT ON COLUMN dbo.T_Graph.Landscape IS 'Landscape';
COMMENT ON COLUMN dbo.T_Graph.ReportListCode IS 'ReportListCode';
COMMENT ON COLUMN dbo.T_Graph.Is3DView IS 'Is3DView';
COMMENT ON COLUMN dbo.T_Graph.ShowIndicator IS 'ShowIndicator';
COMMENT ON COLUMN dbo.T_Graph.ShowAverageLine IS 'ShowAverageLine';
COMMENT ON COLUMN dbo.T_Graph.SeriesDataByRowColAuto IS 'SeriesDataByRowColAuto';
COMMENT ON COLUMN dbo.T_Graph.ID_F_GroupUsers IS 'ID_F_GroupUsers';
COMMENT ON TABLE dbo.T_GraphParams IS 'T_GraphParams';
COMMENT ON COLUMN dbo.T_GraphParams.PK_GraphParams IS 'PK_GraphParams';
COMMENT ON COLUMN dbo.T_GraphParams.ID_Graph IS 'ID_Graph';
COMMENT ON TABLE dbo.T_InsertExtract IS 'T_InsertExtract';
COMMENT ON COLUMN dbo.T_InsertExtract.PK_IE IS 'PK_IE';
COMMENT ON COLUMN dbo.T_InsertExtract.Type IS 'Type';
COMMENT ON COLUMN dbo.T_InsertExtract.BeginDate IS 'BeginDate';
COMMENT ON COLUMN dbo.T_InsertExtract.EndDate IS 'EndDate';
COMMENT ON COLUMN dbo.T_InsertExtract.EntryTypeDailyworkPeriod IS 'EntryTypeDailyworkPeriod';
COMMENT ON COLUMN dbo.T_InsertExtract.OdometerStart IS 'OdometerStart';
COMMENT ON COLUMN dbo.T_InsertExtract.OdometerEnd IS 'OdometerEnd';
COMMENT ON COLUMN dbo.T_InsertExtract.NationBegin IS 'NationBegin';
COMMENT ON COLUMN dbo.T_InsertExtract.RegionBegin IS 'RegionBegin';
COMMENT ON COLUMN dbo.T_InsertExtract.NationEnd IS 'NationEnd';
COMMENT ON COLUMN dbo.T_InsertExtract.RegionEnd IS 'RegionEnd';
COMMENT ON COLUMN dbo.T_InsertExtract.SlotNumber IS 'SlotNumber';
COMMENT ON COLUMN dbo.T_InsertExtract.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.T_InsertExtract.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.T_InsertExtract.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.T_InsertExtract.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON COLUMN dbo.T_InsertExtract.DistanceDriving IS 'DistanceDriving';
COMMENT ON COLUMN dbo.T_InsertExtract.FullCardNumber IS 'FullCardNumber';
COMMENT ON COLUMN dbo.T_InsertExtract.PK_TIE IS 'PK_TIE';
COMMENT ON TABLE dbo.T_Inventory IS 'T_Inventory';
COMMENT ON COLUMN dbo.T_Inventory.PK_TI IS 'PK_TI';
COMMENT ON COLUMN dbo.T_Inventory.ID_F_Article IS 'ID_F_Article';
COMMENT ON COLUMN dbo.T_Inventory.DateRefInventory IS 'DateRefInventory';
COMMENT ON COLUMN dbo.T_Inventory.ID_F_StorageAreas IS 'ID_F_StorageAreas';
COMMENT ON COLUMN dbo.T_Inventory.Quantity IS 'Quantity';
COMMENT ON COLUMN dbo.T_Inventory.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.T_Inventory.StockQuantityBefore IS 'StockQuantityBefore';
COMMENT ON COLUMN dbo.T_Inventory.ID_F_Store IS 'ID_F_Store';
COMMENT ON TABLE dbo.T_LetterModel IS 'T_LetterModel';
COMMENT ON COLUMN dbo.T_LetterModel.PK_TLM IS 'PK_TLM';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Title IS 'LM_Title';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Header IS 'LM_Header';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Footer IS 'LM_Footer';
COMMENT ON COLUMN dbo.T_LetterModel.Language IS 'Language';
COMMENT ON COLUMN dbo.T_LetterModel.CodeId IS 'CodeId';
COMMENT ON COLUMN dbo.T_LetterModel.ShowSoftwareFooter IS 'ShowSoftwareFooter';
COMMENT ON COLUMN dbo.T_LetterModel.ShowRecordInfo IS 'ShowRecordInfo';
COMMENT ON COLUMN dbo.T_LetterModel.ReportCode IS 'ReportCode';
COMMENT ON COLUMN dbo.T_LetterModel.HeaderImage IS 'HeaderImage';
COMMENT ON COLUMN dbo.T_LetterModel.FooterImage IS 'FooterImage';
COMMENT ON COLUMN dbo.T_LetterModel.HImageTop IS 'HImageTop';
COMMENT ON COLUMN dbo.T_LetterModel.HImageLeft IS 'HImageLeft';
COMMENT ON COLUMN dbo.T_LetterModel.HImageWidth IS 'HImageWidth';
COMMENT ON COLUMN dbo.T_LetterModel.HImageHeight IS 'HImageHeight';
COMMENT ON COLUMN dbo.T_LetterModel.FImageTop IS 'FImageTop';
COMMENT ON COLUMN dbo.T_LetterModel.FImageLeft IS 'FImageLeft';
COMMENT ON COLUMN dbo.T_LetterModel.FImageWidth IS 'FImageWidth';
COMMENT ON COLUMN dbo.T_LetterModel.FImageHeight IS 'FImageHeight';
COMMENT ON TABLE dbo.T_Location IS 'T_Location';
COMMENT ON COLUMN dbo.T_Location.PK_TL IS 'PK_TL';
COMMENT ON COLUMN dbo.T_Location.ID_Vehicule IS 'ID_Vehicule';
COMMENT ON COLUMN dbo.T_Location.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.T_Location.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.T_Location.RegisteredCountryCode IS 'RegisteredCountryCode';
COMMENT ON COLUMN dbo.T_Location.RegistrationNumber IS 'RegistrationNumber';
COMMENT ON COLUMN dbo.T_Location.Label IS 'Label';
COMMENT ON TABLE dbo.T_MonitoringUser IS 'T_MonitoringUser';
COMMENT ON COLUMN dbo.T_MonitoringUser.PK_TMU IS 'PK_TMU';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_Target IS 'ID_Target';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_UserSession IS 'ID_UserSession';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_E_Target IS 'ID_E_Target';
COMMENT ON COLUMN dbo.T_MonitoringUser.AudiTimeStamp IS 'AudiTimeStamp';
COMMENT ON TABLE dbo.T_PlaceSpecCond IS 'T_PlaceSpecCond';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.PK_PSC IS 'PK_PSC';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.TypePSC IS 'TypePSC';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.EntryTime IS 'EntryTime';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.EntryTypeDailyWorkPeriod IS 'EntryTypeDailyWorkPeriod';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.DailyWorkPeriodCountry IS 'DailyWorkPeriodCountry';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.DailyWorkPeriodRegion IS 'DailyWorkPeriodRegion';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.VehicleOdometerValue IS 'VehicleOdometerValue';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.SpecificConditionType IS 'SpecificConditionType';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.EntryGnssTimeStamp IS 'EntryGnssTimeStamp';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.GnssAccuracy IS 'GnssAccuracy';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.Latitude IS 'Latitude';
COMMENT ON COLUMN dbo.T_PlaceSpecCond.Longitude IS 'Longitude';
COMMENT ON TABLE dbo.T_ReportFields IS 'T_ReportFields';
COMMENT ON COLUMN dbo.T_ReportFields.PK_TRF IS 'PK_TRF';
COMMENT ON COLUMN dbo.T_ReportFields.ID_P_ReportList IS 'ID_P_ReportList';
COMMENT ON TABLE dbo.T_TimeClock IS 'T_TimeClock';
COMMENT ON COLUMN dbo.T_TimeClock.PK_TTC IS 'PK_TTC';
COMMENT ON COLUMN dbo.T_TimeClock.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.T_TimeClock.DtEvent IS 'DtEvent';
COMMENT ON COLUMN dbo.T_TimeClock.Type IS 'Type';
COMMENT ON COLUMN dbo.T_TimeClock.ID_F_Enterprise IS 'ID_F_Enterprise';
COMMENT ON TABLE dbo.T_Tooltips IS 'T_Tooltips';
COMMENT ON COLUMN dbo.T_Tooltips.PK_TT IS 'PK_TT';
COMMENT ON COLUMN dbo.T_Tooltips.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.T_Tooltips.ID_F_Vehicle IS 'ID_F_Vehicle';
COMMENT ON COLUMN dbo.T_Tooltips.ActivityDate IS 'ActivityDate';
COMMENT ON COLUMN dbo.T_Tooltips.TypeMemo IS 'TypeMemo';
COMMENT ON COLUMN dbo.T_Tooltips.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_UserHistory IS 'T_UserHistory';
COMMENT ON COLUMN dbo.T_UserHistory.PK_TUH IS 'PK_TUH';
COMMENT ON COLUMN dbo.T_UserHistory.DateClosed IS 'DateClosed';
COMMENT ON COLUMN dbo.T_UserHistory.HistoryRecord IS 'HistoryRecord';
COMMENT ON COLUMN dbo.T_UserHistory.UserName IS 'UserName';
COMMENT ON COLUMN dbo.T_UserHistory.Module IS 'Module';
COMMENT ON COLUMN dbo.T_UserHistory.AuditTimeStamp IS 'AuditTimeStamp';
COMMENT ON TABLE dbo.T_UsersControlsP IS 'T_UsersControlsP';
COMMENT ON COLUMN dbo.T_UsersControlsP.PK_TUC IS 'PK_TUC';
COMMENT ON COLUMN dbo.T_UsersControlsP.IdentUC IS 'IdentUC';
COMMENT ON TABLE dbo.T_UsersControlsParc IS 'T_UsersControlsParc';
COMMENT ON COLUMN dbo.T_UsersControlsParc.PK_TUC IS 'PK_TUC';
COMMENT ON COLUMN dbo.T_UsersControlsParc.IdentUC IS 'IdentUC';
COMMENT ON TABLE dbo.T_WageInter_WeeksTypes IS 'T_WageInter_WeeksTypes';
COMMENT ON COLUMN dbo.T_WageInter_WeeksTypes.PK_TWIWT IS 'PK_TWIWT';
COMMENT ON COLUMN dbo.T_WageInter_WeeksTypes.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.T_WageInter_WeeksTypes.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.T_WageInter_WeeksTypes.DateEnd IS 'DateEnd';
COMMENT ON TABLE dbo.T_XMDTPImport IS 'T_XMDTPImport';
COMMENT ON COLUMN dbo.T_XMDTPImport.PK_XMDTP_Import IS 'PK_XMDTP_Import';
COMMENT ON COLUMN dbo.T_XMDTPImport.ID_F_Person IS 'ID_F_Person';
COMMENT ON COLUMN dbo.T_XMDTPImport.XMDTP_Data IS 'XMDTP_Data';
COMMENT ON COLUMN dbo.T_XMDTPImport.HaveFailure IS 'HaveFailure';
COMMENT ON COLUMN dbo.T_XMDTPImport.ID_T_Acquisition IS 'ID_T_Acquisition';
COMMENT ON COLUMN dbo.T_XMDTPImport.BeginActivityDate IS 'BeginActivityDate';
COMMENT ON COLUMN dbo.T_XMDTPImport.EndActivityDate IS 'EndActivityDate';
COMMENT ON COLUMN dbo.T_XMDTPImport.IsFiltered IS 'IsFiltered';
COMMENT ON COLUMN dbo.T_XMDTPImport.SaveInDatabase IS 'SaveInDatabase';
COMMENT ON COLUMN dbo.T_XMDTPImport.DiskImg IS 'DiskImg';
COMMENT ON COLUMN dbo.T_XMDTPImport.MagnifiedImg IS 'MagnifiedImg';

-- the calendars of the persons and of the materials are stamped by the database at each write: the days
-- changed since a synchronisation are read from their AuditTimeStamp, which their writers leave empty
CREATE FUNCTION dbo.StampAuditTimeStamp() RETURNS trigger AS $$
BEGIN
    NEW.AuditTimeStamp := LOCALTIMESTAMP;
    RETURN NEW;
END $$ LANGUAGE plpgsql;
CREATE TRIGGER R_CalDatas_AuditTimeStamp BEFORE INSERT OR UPDATE ON dbo.R_CalDatas
    FOR EACH ROW EXECUTE FUNCTION dbo.StampAuditTimeStamp();
CREATE TRIGGER R_CalDatasMaterial_AuditTimeStamp BEFORE INSERT OR UPDATE ON dbo.R_CalDatasMaterial
    FOR EACH ROW EXECUTE FUNCTION dbo.StampAuditTimeStamp();

INSERT INTO dbo.P_Description (PK_Desc, LongName, Version, CreationDate, ModificationDate, BackupDaysAlarm, BackupAutomatic, CanNotUpdateDatabase)
VALUES ('9c3e1f27-4d5a-4b6c-8d7e-0f1a2b3c4d5e', 'SOLIDDB1', 589, LOCALTIMESTAMP, LOCALTIMESTAMP, false, false, false);

-- the fleet database's description, read by the version check of SOLIDPARCDB1
INSERT INTO dbo.P_DescriptionPA (PK_Desc, LongName, Version, CreationDate, ModificationDate, BackupDaysAlarm, BackupAutomatic, CanNotUpdateDatabase)
VALUES ('2a6d9e14-8f3b-4c57-b0e2-7d1c4a9f6b38', 'SOLIDPARCDB1', 589, LOCALTIMESTAMP, LOCALTIMESTAMP, false, false, false);

-- the document and temporary databases' descriptions, read by their version checks and stamped by DbUpdate
INSERT INTO dbo.P_DescriptionA (PK_Desc, LongName, Version, CreationDate, ModificationDate)
VALUES ('8e4b1d73-5a2c-4f69-b3d8-6c0e9a2f7b15', 'FENVARO1', 589, LOCALTIMESTAMP, LOCALTIMESTAMP);
INSERT INTO dbo.P_DescriptionT (PK_Desc, LongName, Version, CreationDate, ModificationDate)
VALUES ('d1c7a5e9-2b8f-4e36-9a40-5f3b7c1e8d62', 'SOLIDTMP1', 589, LOCALTIMESTAMP, LOCALTIMESTAMP);

-- the clock-in and clock-out event types (EBolidMessageType 5 and 6) the clocking-log import records
INSERT INTO dbo.P_BolidEvent (PK_PBE, Code, Title, TitleShort, IdType, IdSoftwareTarget, Activated)
VALUES ('7b1e4c92-3d6a-4f85-a2c9-5e8d0f3b6a14', 'CLOCKIN', 'Clock in', 'In', 5, 0, true),
       ('c3f8a2d5-9e1b-4a67-b4d0-8f2c6e1a9b53', 'CLOCKOUT', 'Clock out', 'Out', 6, 0, true);

-- the database's parameters: times in UTC, every option of ParametersArray (ParamDB_ParametersArrayIndex) off;
-- valid (Version above 1), wages after the rules of France (its contracts below)
INSERT INTO dbo.P_ParamDB (PK_PDB, GMTTime, SummerTime, SummerTimeThreshold, ParametersArray, Version, ID_PC_CountryWage)
VALUES ('4e8a2c61-7b3d-4f90-a1c5-2d6e8f0b3a47', 0, false, 3600, decode(repeat('00', 34), 'hex'), 2, 'a3f1c2d4-5e6b-4c7d-8e9f-0a1b2c3d4e5f');
INSERT INTO dbo.P_Country (PK_PC, NationNumeric, NationAlpha) VALUES ('a3f1c2d4-5e6b-4c7d-8e9f-0a1b2c3d4e5f', 17, 'F');

-- the contract group of the persons of France that have none, its contract and the contract's absence code
-- CP (paid leave: 7 h a day, 3 h 30 a half day)
INSERT INTO dbo.F_ContractsGroups (PK_FCOG, Label, NationNumeric) VALUES ('b4e2d3c5-6f7a-4d8e-9fa0-1b2c3d4e5f60', 'France', 17);
INSERT INTO dbo.F_Contracts (PK_FCO, EffectDate) VALUES ('c5f3e4d6-7a8b-4e9f-a0b1-2c3d4e5f6071', '2000-01-01');
INSERT INTO dbo.C_ContractsGroups (PK_CCOG, ID_FCOG_ContractsGroups, ID_FCO_Contracts)
VALUES ('d6a4f5e7-8b9c-4fa0-b1c2-3d4e5f607182', 'b4e2d3c5-6f7a-4d8e-9fa0-1b2c3d4e5f60', 'c5f3e4d6-7a8b-4e9f-a0b1-2c3d4e5f6071');
INSERT INTO dbo.P_ContractsOthertimes (PK_COT, ID_FCO_Contracts, ID_ATO, ShowStrShort, ImportStrShort, Paid, IsActive, DurationDay, DurationHalfDay)
VALUES ('e7b5a6f8-9cad-4ab1-c2d3-4e5f60718293', 'c5f3e4d6-7a8b-4e9f-a0b1-2c3d4e5f6071', 1, 'CP', 'CP', true, true, 25200, 12600);

-- the immobilization of a vehicle or a tow: at the garage
INSERT INTO dbo.P_Immobilization (PK_PI, ID_PI, Label, LabelShort, Code) VALUES ('f8c6b7a9-adbe-4bc2-d3e4-5f6071829304', 1, 'Garage', 'GAR', 'GAR');

-- the fleet database's parameters: times in UTC, as the database's above
INSERT INTO dbo.P_ParamParcDB (PK_PADB, GMTTime, SummerTime) VALUES ('1d7f3b95-6e2a-4c18-9b40-8a5e2f7c1d63', 0, false);
