/*
 * Int-backed print kinds numbered 0 to 2, so AskRepairPrint is the default.
 */
namespace SL_Tools.Enums.ParcEnums
{
    public enum TypeImpression
    {
        AskRepairPrint = 0,
        BillPrint = 1,
        EstimateCommandPrint = 2
    }
}
