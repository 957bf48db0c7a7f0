namespace SL_Business.Objects.Enums
{
    /// <summary>
    /// Kind of element a report is run for, one report per element, as stored in
    /// PReportList.MultiElementToSoft. 0 is left for a report with no such element (the value a
    /// negative MultiElementToSoft becomes on save); -1 means not converted yet.
    /// </summary>
    public enum ReportMultiElement : int
    {
        Enterprise = 1,
        Person = 2,
        Vehicle = 3,
        Tour = 4
    }
}
