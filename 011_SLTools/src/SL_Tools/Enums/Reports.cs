/*
 * Enumerations describing report definitions: specific fields, tables, operations, sorting,
 * filters, families and how hours are shown. A member without an explicit value takes the previous
 * value plus one, so inserting a member before the end of an enum shifts every later number;
 * explicit values mark jumps or ties to another enum.
 */
using System;

namespace SL_Tools.Enums
{
    public enum EReportFieldsSpecificID : int
    {
        Othertimes = 1,
        NormalsHours,
        HS1,
        HS2,
        HS3,
        RCAcquis,
        PINLabelCustom,
        PIFLabelCustom,
        OthertimesStrShort,
        OthertimesStrCustom,
        RawDataDriving,
        RawDataWorking,
        RawDataWaiting,
        RawDataDoubleCrew,
        /// <summary>
        /// Jumps to 16 after RawDataDoubleCrew at 14, leaving 15 unused; DiffDriving to
        /// DiffDoubleCrew take 16 to 19.
        /// </summary>
        DiffDriving = 16,
        DiffWorking,
        DiffWaiting,
        DiffDoubleCrew,
        /// <summary>
        /// Jumps to 21, leaving 20 unused; counting then runs on so EventsFaultsCodeEvent ends at
        /// 40.
        /// </summary>
        ActivityType = 21,
        UserId_Initials,
        CountryNameBegin,
        CountryNameEnd,
        OthertimesPaid,
        OthertimesNoPaid,
        OthertimesShortLabelAMPM,
        ExpensesNbMatin,
        ExpensesNbMidi,
        ExpensesNbSoir,
        ExpensesNbNuit,
        ExpensesAmountDivers,
        BonusesAmount,
        ExpensesAmountTotal,
        RCalDatasCP,
        RCalDatasCP0,
        RCalDatasAM,
        RCalDatasRC,
        EventsFaultsDescription,
        EventsFaultsCodeEvent

    }

    public enum EReportHourMinuteDecimal : byte
    {
        /// <summary>
        /// Each member copies its byte from ETimeShowingMode, so Minute is 0, Decimal 1 and
        /// UserChoose 2, and changing that enum changes these too.
        /// </summary>
        Minute = (byte)ETimeShowingMode.HourMinutes,
        Decimal = (byte)ETimeShowingMode.HourHundredth,
        UserChoose = (byte)ETimeShowingMode.UserChoose
    }

    public enum EReportID_LINK : byte
    {
        Enterprise = 1,
        Person ,
        Vehicle,
        CertificateActivity
    }

    public enum EReportInserMemo : int
    {
        None,
        Top,
        Bottom
    }

    public enum EReportLetterCodeId : int
    {
        None = 0,
        DriverInfringements = 1,
        WageMonthlyActivity = 2,
        HighSpeed = 3,
        DriverInfringementsAdding = 4,
        /// <summary>
        /// Set to 10, leaving 5 to 9 unassigned after DriverInfringementsAdding at 4.
        /// </summary>
        ParcNone = 10
    }

    public enum EReportLetterCodeIdParc : int
    {
        None = 0
    }

    public enum EReportListFilters : int
    {
        All,
        FileEnterprise,
        FilePerson,
        FileVehicle,
        BonusesExpenses,
        Wages,
        Infringements,
        Tours
    }

    /// <summary>
    /// Numbered from zero like EReportListFilters, so one integer names different filters in the
    /// two enums: 2 is FilePerson there but FileDriver here.
    /// </summary>
    public enum EReportListFiltersParc : int
    {
        All,
        FileEnterprise,
        FileDriver,
        FileMotor,
        FileTow,
        FileChassis,
        FileOther,
        FileThird,
        DocumentScan,
        Facturation
    }

    public enum EReportListXML : int
    {
        FileEnterprise = 1,
        FilePerson,
        FileVehicle,
        Registering,
        CertificateActivity,
        MemoOnly
    }

    public enum EReportOperation : int
    {
        None = 0,
        Sum,
        Count,
        Min,
        Max,
        Avg,
        CopyValue,
        Calcul
    }

    public enum EReportSort : int
    {
        None,
        Asc,
        Desc
    }

    /// <summary>
    /// Numbered from 1 in declaration order, ending with T_CompanyLock at 36.
    /// </summary>
    public enum EReportTables : int
    {
        F_Enterprise = 1,
        F_Person,
        F_Vehicle,
        R_CalActivity,
        T_CalActivity,
        P_Infringements,
        F_Address,
        R_EEC_RulesDay,
        F_Card,
        D_SourceData,
        F_PersonControl,
        P_DatesControl,
        F_VehicleControl,
        F_Tacho,
        D_DiskInfo,
        P_DiskType,
        R_Infringements,
        P_InfringementsFamily,
        P_VehicleBrand,
        P_VehicleModel,
        R_CalDatas,
        R_Expenses,
        P_Expenses,
        R_Bonuses,
        P_Bonuses,
        T_Tooltips,
        P_Glossary,
        T_InsertExtract,
        R_WageFr_PersonInformationMonth,
        P_ContractsOthertimes,
        F_Tour,
        R_Tour,
        F_TourGroup,
        P_TourTextData,
        F_CardEnterprise,
        T_CompanyLock
    }

    public enum EReportType : byte
    {
        SQL = 0x0,
        View = 0x1,
        Summary = 0x2,
        Period = 0x4,
        /// <summary>
        /// Explicit values are 0, 1, 2, 4 and 5; later members continue from 5, so CalculResult is
        /// 6 and ObjectsScreenShot 9.
        /// </summary>
        SummaryPeriod = 0x5,
        CalculResult,
        CustomTab,
        CustomView,
        ObjectsScreenShot
    }

    public enum EReportUnderFamily : int
    {
        None = 0x0,
        Enterprise,
        Driver,
        Event,
        Calendar,
        EEC,
        Wage,
        Vehicle,
        Othertimes,
        Modify,
        TimeClock
    }

    public enum EReportUnderFamilyParc : byte
    {
        /// <summary>
        /// Starts at 20, above TimeClock (10) in EReportUnderFamily, so the two share no value;
        /// Person is 21 and Thirds 32.
        /// </summary>
        None = 20,
        Person,
        Materials,
        Contract,
        Alerts,
        Maintenance,
        Consumption,
        Gate,
        Articles,
        Enterprises,
        Tyres,
        Bill,
        Thirds
    }
}
