/*
 * Int alignment numbered by order: Left = 0, Center = 1, Right = 2.
 */
namespace SL_Tools.Enums
{
	public enum EReportAlignment : int
	{
		Left,
		Center,
		Right
	}
}
