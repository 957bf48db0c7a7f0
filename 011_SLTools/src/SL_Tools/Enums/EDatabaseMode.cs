/*
 * Int database modes: Create = 0, Modif = 1, Attach = 2.
 */
namespace SL_Tools.Enums
{
	public enum EDatabaseMode:int
	{
		Create= 0, 
		Modif = 1, 
		Attach = 2
	}
}
