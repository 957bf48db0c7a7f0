/*
 * Int-backed constants in which each member names one slot from 0 to 33, giving 34 consecutive
 * values with no gaps or repeats.
 */
namespace SL_Tools.Enums.SolidEnums
{
    public enum ParamDB_ParametersArrayIndex
    {
        /// <summary>
        /// Casting a member to int yields its slot number, so using these as indexes requires a
        /// sequence of at least 34 elements to reach the highest one, 33.
        /// </summary>
        AutoCreateCertificateFromOthertimes = 0,
        CalculAutoInfringements = 1,
        NotShowFieldSecu = 2,
        LockArchiveShowPeriod = 3,
        ExpensesDeleteUniqueMeal = 4,
        WageCalculAuto = 5,
        InfringementsContinueDriving = 6,
        InfringementsCalculOnEntryData = 7,
        ValidMDTPDataWhileNoOthersData = 8,
        CertificatesDisplayAllResponsables = 9,
        ExpensesDeleteUniqueMealIfNightMeal = 10,
        ValidMDTPDataInPriority = 11,
        ManageExpensesOfOthersPersonsLikeDrivers = 12,
        SaveImportExportHistory = 13,
        DisplayFullDriverFirstName = 14,
        ShowNotWorkedDays = 15,
        ServiceDurationInAdditionDescriptionRequires = 16,
        WageNotRemoveServiceFromBankHolidays = 17,
        ManageCalculByEnterprise = 18,
        ExpensesCalculForDayWithoutData = 19,
        NotWaitingTimeOnNightTimesInfringment = 20,
        CalculCardKmDoubleCrew = 21,
        F1BDownloadDelayCalendar = 22,
        AddOnlyFilesIntoUserEnvironnement = 23,
        ECountryShortDatePatternToUse = 24,
        NotUnValidateMDTPForAnalogicVehicles = 25,
        PrintOrderPersonBySerialNumber = 26,
        ValidDayTypeDataWhileNoOthersData = 27,
        WageHourlyRateDec = 28,
        WidgetsExludeNoAffectedElements = 29,
        ExpensesNotDeleteUniqueMealIfNightMeal = 30,
        AffectationActivity = 31,
        NotWaitingTime = 32,
        /// <summary>
        /// Every value here is explicit, so a new member needs its own unused number; the next free
        /// one is 34.
        /// </summary>
        CreationInUnassignedEnterprise = 33
    }
}
