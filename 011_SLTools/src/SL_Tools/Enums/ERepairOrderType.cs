/*
 * Byte repair order kinds, Standard = 0 or NotStandard = 1.
 */
namespace SL_Tools.Enums
{
	public enum ERepairOrderType : byte
	{
		Standard,
		NotStandard
	}
}
