
namespace SL_Tools.Enums
{
    public enum MDTPDataSource : int
    {
        None = 0,
        Disk,
        LocationSystem,
        BoardComputer,
        Tachograph,
        Smartcard,
        SolidImportation,
        StationImportation,
        DataExtern
    }

    /// <summary>
    /// Events from WarningBegin start at 1000, apart from activity and card events; the comments
    /// record each number.
    /// </summary>
    public enum MDTPEvent : int
    {
        None = 0,
        Resting,
        Waiting,
        Working,
        Driving,
        InsertDriver1,
        InsertDriver2,
        ExtractDriver1,
        ExtractDriver2,
        BeginCalendarDay,
        EndCalendarDay,
        BeginDisk,
        EndDisk,
        ActNonDiag,
        WarningBegin = 1000,
        WarningEnd,//1001
        TowHanging,//1002
        TowStall,//1003
        EngineContactOn,//1004
        EngineContactOff,//1005
        EquipmentActivation,
        RAZModem,
        MaskGPS,
        Location,
        StateNew,
        Othertime,
        Expenses
    }

    public enum MDTPFailureStateValues : int
    {
        NoFailure = 0,
        HaveFailure,
        Corrected,
        Deleted
    }

    public enum MDTPOthertimeDestinationValues : int
    {
        Complete = 0,
        Morning,
        Afternoon,
        Other1,
        Other2,
        Other3,
        Other4,
    }

    /// <summary>
    /// The three parameter enums use separate ranges (1000s int, 2000s double, 3000s string), so
    /// the number alone shows the type.
    /// </summary>
    public enum MDTPParamDouble : int
    {
        None = 0,
        DistanceRelative = 2001,
        DistanceAbsolue,
        NbTourEngineRelatif,
        NbTourEngineAbsolu,
        ConsommationRelative,
        ConsommationAbsolue,
        Latitude,
        Longitude,
        CategoryBonNumber,
        DistanceRelativeConsommation,
        FuelAmount,
        ExpensesAmount,
        BonusesAmount
    }

    public enum MDTPParamInt : int
    {
        None = 0,
        CoDriver = 1001,
        CountryCode,
        CategoryDuration,
        CategoryZoneNum1,
        CategoryZoneNum2,
        CategoryNumber,
        OthertimeDuration,
        OthertimeDestination,
        /// <summary>
        /// Nature de l'activité (repos) : deux lignes de repos ne se fusionnent que si elle est la même.
        /// Code pris dans la plage libre 1009-1012 (numéro du protocole non connu ici).
        /// </summary>
        ActivityKind = 1009,
        /// <summary>
        /// Confirmation de l'événement : deux lignes qui en diffèrent ne se fusionnent pas.
        /// </summary>
        EventConfirm = 1010,
        /// <summary>
        /// Jumps to 1013, leaving 1011 and 1012 unused; PaidRest is 1014.
        /// </summary>
        SpecificConditionExigence = 1013,
        PaidRest,//1014
        DriverType,//1015
        ExpMorning,
        ExpStill,
        ExpEvening,
        ExpNight,
    }

    public enum MDTPParamString : int
    {
        None = 0,
        LastnameName = 3001,
        TowCode,
        CategoryCode,
        CategoryMemo,
        CategoryText,
        EnterpriseCode,
        OthertimeCode,
        /// <summary>
        /// Déclaratif manuel du conducteur, écrit seulement sur les lignes de début et d'autre temps.
        /// Code pris dans la plage libre 3008-3012 (numéro du protocole non connu ici).
        /// </summary>
        ManualDriverDeclaration = 3008,
        /// <summary>
        /// Jumps to 3013; the disk image values sit at the end of the range at 3998 and 3999.
        /// </summary>
        LocationLabel = 3013,
        CardNumber,
        ContractLabel,
        ManualExpCode,
        ManualBonusCode,
        Address,
        DriverDate,
        DiskImgCenter = 3998,
        DiskImgMagnifingGlass = 3999
    }
}
