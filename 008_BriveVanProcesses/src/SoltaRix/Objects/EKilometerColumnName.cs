namespace SoltaRix.Objects
{
    /// <summary>
    /// Identifiants des colonnes d'un import de kilométrages par période (KilometerImportExport).
    /// Ces numéros sont ceux qu'une configuration enregistrée garde ; 0 est la colonne non affectée.
    /// </summary>
    public enum EKilometerColumnName : int
    {
        Material = 1,
        BeginDate = 2,
        EndDate = 3,
        Odometer = 4,
        Kilometer = 5
    }
}
