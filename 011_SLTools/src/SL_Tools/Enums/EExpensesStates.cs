/*
 * Byte states where the first three count 0 to 2 and the rest are powers of two from 4 to 32.
 */
namespace SL_Tools.Enums
{
	public enum EExpensesStates : byte
	{
		Modify, // 0
		National, // 1
		International, // 2
		UniqueMeal = 4, // 4 :Repas unique...
		Empty = 8, // 8
		Manual = 16, // 16
		Calculated = 32 // 32
	}
}
