namespace SL_Tools.Enums
{
	/// <summary>
	/// Version of the database an import/export configuration is written for (DbVersion of the
	/// configuration files); the configurations in use carry 1, as the other imports check.
	/// </summary>
	public enum EDataBaseVersion : int
	{
		V3_24 = 1
	}
}
