namespace SL_Business
{
    /// <summary>
    /// Codes des modèles de courrier (T_LetterModel.CodeId) et du rapport générique (P_ReportList.Code)
    /// </summary>
    public enum CodeReport : byte
    {
        Generic = 0,
        StandardLetter,
        MaintenanceSchedule,
        AccidentReport,
        AccidentReport2,
        AccidentReport3,
        SinglePersonLetter,
        StandardFollow
    }
}
