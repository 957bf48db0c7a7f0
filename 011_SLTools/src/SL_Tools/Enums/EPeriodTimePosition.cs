/*
 * Int period position, Current = 1 or Previous = 2, with no member at 0.
 */
namespace SL_Tools.Enums
{
	public enum EPeriodTimePosition : int
	{	
		Current = 1,
		Previous = 2 
	}
}
