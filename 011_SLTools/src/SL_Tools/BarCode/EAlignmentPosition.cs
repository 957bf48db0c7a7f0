namespace SL_Tools.BarCode
{
    /// <summary>
    /// Alignement horizontal du code-barres dans son image (libellés : BarCodeTools.GetEAlignmentPositionLabel).
    /// </summary>
    public enum EAlignmentPosition
    {
        CENTER,
        LEFT,
        RIGHT
    }
}
