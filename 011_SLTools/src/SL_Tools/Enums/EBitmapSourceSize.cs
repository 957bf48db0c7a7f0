/*
 * Byte bitmap size selector, 0 for 16 by 16 pixels and 1 for 32 by 32.
 */
namespace SL_Tools.Enums
{
	public enum EBitmapSourceSize : byte
	{
		Image16_16 = 0, // 16x16
		Image32_32 = 1  // 32x32
	}
}
