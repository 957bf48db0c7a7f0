/*
 * Byte values with two members, Tethered = 98 and Untethered = 99, so the default value 0 matches
 * no named member.
 */
namespace SL_Tools.Enums
{
	public enum EAssociatedMaterialActionTypeSource:byte
	{
		Tethered = 98,
		Untethered = 99
	}
}
