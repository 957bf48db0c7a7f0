/*
 * Byte states Modify, National and International, numbered 0, 1 and 2 by order, as the trailing
 * comments note.
 */
namespace SL_Tools.Enums
{
	public enum EBonusesStates : byte
	{
		Modify, // 0
		National, // 1
		International // 2
	}
}
