/*
 * Int results of a database version check, None = 0 then codes 1 to 3.
 */
namespace SL_Tools.Enums
{
	public enum EControlDatabaseVersion:int
	{
		None = 0,
		VersionControlOk = 1,
		DatabaseMoreRecent = 2,
		SolidClientWebServiceMoreRecent = 3
	}
}
