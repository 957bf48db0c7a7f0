/*
 * Int choice Automatic = 0, Include = 1 or Exclude = 2, numbered by order.
 */
namespace SL_Tools.Enums
{
	public enum EParcTIPPEnum : int
	{
		Automatic, // 0
		Include, // 1
		Exclude // 2
	}
}
