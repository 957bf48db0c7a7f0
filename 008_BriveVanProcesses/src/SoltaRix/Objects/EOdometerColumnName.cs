namespace SoltaRix.Objects
{
    /// <summary>
    /// Identifiants des colonnes d'un import de compteurs (OdometerImportExport).
    /// Ces numéros sont ceux qu'une configuration enregistrée garde ; 0 est la colonne non affectée.
    /// </summary>
    public enum EOdometerColumnName : int
    {
        Material = 1,
        Date = 2,
        Odometer = 3,
        UsingHour = 4
    }
}
