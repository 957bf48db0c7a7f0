namespace SL_Tools.BarCode
{
    /// <summary>
    /// Encodeur d'une symbologie de code-barres (un par protocole de CodificationProtocol).
    /// </summary>
    public interface IBarCode
    {
        /// <summary>
        /// Valeur encodée, prête pour le dessin du code-barres.
        /// </summary>
        string EncodedValue { get; }
    }
}
