/*
 * Byte operations numbered by order: None = 0, Add = 1, Remove = 2.
 */
namespace SL_Tools.Enums
{
	public enum EAPOperation : byte
	{
		None,
		Add,
		Remove
	}
}
