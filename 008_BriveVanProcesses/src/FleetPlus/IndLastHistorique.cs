namespace FleetPlus
{
    /// <summary>
    /// Valeur de F_Historique.indLast : 1 marque la dernière ligne d'historique d'un élément.
    /// </summary>
    public enum IndLastHistorique : int
    {
        Dernier = 1
    }
}
