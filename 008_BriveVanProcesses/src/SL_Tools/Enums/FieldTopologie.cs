namespace SL_Tools.Enums
{
	/// <summary>
	/// Free field a tow import column targets: the category (Topologie, ID_SubFamily) or the body type (Carrosserie, ID_Unit) of the tow; Tous, none in particular.
	/// </summary>
	public enum FieldTopologie : int
	{
		Tous = 0,
		Topologie = 1,
		Carrosserie = 2
	}
}
