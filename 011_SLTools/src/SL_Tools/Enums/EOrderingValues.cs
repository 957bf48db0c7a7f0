/*
 * Byte sort direction, Ascending = 0 and Descending = 1.
 */
namespace SL_Tools.Enums
{
	public enum EOrderingValues : byte
	{
		Ascending,
		Descending
	}
}
