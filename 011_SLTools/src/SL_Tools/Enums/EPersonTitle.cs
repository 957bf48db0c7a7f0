/*
 * Byte titles numbered by order, Mr = 0 and Mme = 1.
 */
namespace SL_Tools.Enums
{
	public enum EPersonTitle : byte
	{
		Mr,
		Mme
	}
}
