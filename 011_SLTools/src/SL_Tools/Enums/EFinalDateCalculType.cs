/*
 * Byte choice of date calculation, NetDays = 0 or EndMonthDays = 1.
 */
namespace SL_Tools.Enums
{
	public enum EFinalDateCalculType : byte
	{
		NetDays=0,
		EndMonthDays=1
	}
}
