/*
 * Byte-backed database actions, numbered by declaration order from None = 0 to ExitDatabase = 5.
 */
namespace SL_Tools.Enums
{
	public enum DBActions:byte
	{
		None,
		CreateDatabase,
		ConvertDatabase,
		RemoveAndCreateDatabase,
		DoToDatabaseManager,
		ExitDatabase
	}
}
