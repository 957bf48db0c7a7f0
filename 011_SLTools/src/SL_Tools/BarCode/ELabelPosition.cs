namespace SL_Tools.BarCode
{
    /// <summary>
    /// Position du texte sous ou sur le code-barres (libellés : BarCodeTools.GetELabelPositionLabel).
    /// </summary>
    public enum ELabelPosition
    {
        TOPLEFT,
        TOPCENTER,
        TOPRIGHT,
        BOTTOMLEFT,
        BOTTOMCENTER,
        BOTTOMRIGHT
    }
}
