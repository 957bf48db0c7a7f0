/*
 * Byte enum with one member, FromSolid = 0, which is also its default value.
 */
namespace SL_Tools.Enums
{
	public enum EPayRecoveredMode : byte
	{
		FromSolid = 0
	}
}
