namespace SL_Tools.Enums
{
	/// <summary>
	/// Type of a control definition (P_DatesControl.Type). Person controls are of type 2: the person
	/// field setter looks them up with Type == 2, the getter with Ellenorzes ("contrôle").
	/// </summary>
	public enum DatesControlType : byte
	{
		/// <summary>Vehicle controls (F_VehicleControl): type 1, as the vehicle field getter reads them.</summary>
		Vehicle = 1,
		Ellenorzes = 2
	}
}
