/*
 * Product type codes: Solid5 0, SolidParc 1, Solid4 2, SolidSpid 3.
 */
namespace SL_Tools.Enums
{
    public enum EWebServiceProductType : int
    {
        Solid5 = 0,
        SolidParc = 1,
        Solid4,
        SolidSpid
    }
}
