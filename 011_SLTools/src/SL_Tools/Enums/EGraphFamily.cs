/*
 * Int graph families numbered explicitly, None = 0 through Archive = 5.
 */
namespace SL_Tools.Enums
{
	public enum EGraphFamily : int
	{
		None = 0,
		File = 1,
		Infringement = 2,
		Activity = 3,
		Parameter = 4,
		Archive = 5
	}
}
