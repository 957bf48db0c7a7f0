namespace SL_Tools.Misc
{
    /// <summary>
    /// Début des noms courts des bases de données gérées (SOLIDDB12, FENVARO12, SOLIDTMP12, SOLIDPARCDB12, SOLIDPARAM) : le nom du membre est ce début
    /// </summary>
    public enum DatabaseType
    {
        SOLIDDB,
        FENVARO,
        SOLIDTMP,
        SOLIDPARCDB,
        SOLIDPARAM
    }
}
