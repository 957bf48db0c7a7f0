namespace SL_Tools.BarCode
{
    /// <summary>
    /// Base commune des encodeurs de CodificationProtocol (Blank, ...). Aucun encodeur ne lit
    /// encore de membre commun.
    /// </summary>
    public abstract class Common
    {
    }
}
