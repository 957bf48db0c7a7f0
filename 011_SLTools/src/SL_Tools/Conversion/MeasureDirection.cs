namespace SL_Tools.Conversion
{
    /// <summary>
    /// Direction d'une mesure par rapport à l'écran principal (ConvertTwipsPixel) : horizontale
    /// (LOGPIXELSX) ou verticale (LOGPIXELSY).
    /// </summary>
    public enum MeasureDirection
    {
        Horizontal,
        Vertical
    }
}
