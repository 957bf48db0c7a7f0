namespace SL_Tools.Enums
{
    /// <summary>
    /// Résultat de la lecture des absences du planificateur d'absences : erreurs d'appel du
    /// service (accès, internet) puis erreurs de contenu relevées par absence.
    /// </summary>
    public enum AbsencePlannerErrorEnum
    {
        Success = 0,
        NoAcces_Or_InvalidToken,
        Unauthorized,
        InternetError,
        ErrorWithException,
        noAbsence,
        WithoutMarker,
        NoBeginDate,
        NoEndDate,
        statusError,
        withoutOperation,
        non_identification,
        driverError,
        noDayFound,
        ErrorWithIntervalBetwwenDay
    }
}
