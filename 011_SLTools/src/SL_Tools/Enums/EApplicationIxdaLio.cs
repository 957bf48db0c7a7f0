/*
 * Byte application list, None = 0 then Solid through SolidSpid numbered 1 to 4 by order.
 */
namespace SL_Tools.Enums
{
	public enum EApplicationIxdaLio : byte
	{
		None,
		Solid,
		Parc,
		DatabaseManager,
		SolidSpid
	}
}
