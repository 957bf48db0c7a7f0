namespace SL_Tools.BarCode
{
    /// <summary>
    /// Formats d'enregistrement de l'image d'un code-barres (libellés : BarCodeTools.GetESaveTypeLabel).
    /// </summary>
    public enum ESaveType
    {
        JPG,
        BMP,
        PNG,
        GIF,
        TIFF,
        UNSPECIFIED
    }
}
