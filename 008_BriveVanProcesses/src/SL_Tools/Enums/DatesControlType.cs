namespace SL_Tools.Enums
{
	/// <summary>
	/// Type of a control definition (P_DatesControl.Type). Person controls are of type 2: the person
	/// field setter looks them up with Type == 2, the getter with Ellenorzes ("contrôle").
	/// </summary>
	public enum DatesControlType : byte
	{
		Ellenorzes = 2
	}
}
