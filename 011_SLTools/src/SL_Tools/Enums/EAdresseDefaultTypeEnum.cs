namespace SL_Tools.Enums
{
	/// <summary>
	/// Billing is 2 and Delivery is 4, both powers of two, so they can be combined as flags;
	/// Billing plus Delivery gives 6.
	/// </summary>
	public enum EAdresseDefaultTypeEnum : byte
	{
		None = 0,
		SolidUsed = 1, // utilisée par Solid
		Billing = 2,
		Delivery = 4
	}
}
