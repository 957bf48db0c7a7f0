namespace SL_Tools.Enums
{
	/// <summary>
	/// Codes TVA (valeurs choisies en arbitraire - aucun référentiel)
	/// </summary>
	public enum EPVATCode : int
	{
		/// <summary>
		/// None is 0; the codes run from 1 to 4.
		/// </summary>
		None = 0,
		Normal = 1, // NPR
		Intermediaire = 2, // IPUB
		Reduit = 3, // RPUB
		Particulier = 4 // IPUP
	}
}
