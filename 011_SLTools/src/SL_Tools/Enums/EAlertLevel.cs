/*
 * Int-backed alert levels, Unknown = 0 then Level1 to Level3 with matching numbers.
 */
namespace SL_Tools.Enums
{
	public enum EAlertLevel:int
	{
		Unknown = 0,
		Level1 = 1,
		Level2 = 2,
		Level3 = 3
	}
}
