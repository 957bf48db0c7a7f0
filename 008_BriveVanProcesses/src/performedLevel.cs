namespace BriveVan.Processes
{
    /// <summary>
    /// Level to which a hardware control was performed. The records keep no level, so a control
    /// read from the database is at the default level: total.
    /// </summary>
    public enum performedLevel : int
    {
        total = 0
    }
}
