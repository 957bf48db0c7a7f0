namespace SL_Tools.Enums
{
	/// <summary>
	/// Tow properties a free-field column of the tow import fills (TargetField, by name or number): category (ID_SubFamily), body type (ID_Unit).
	/// </summary>
	public enum TowPropertyNames : int
	{
		NoProperty = 0,
		Topologie = 1,
		Carrosserie = 2
	}
}
