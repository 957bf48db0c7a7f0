namespace SL_Tools.Enums
{
	public enum EFuelProductCode:int
	{
		/// <summary>
		/// Backed by int; None is 0 and the product codes run from 1 to 12 with no gaps.
		/// </summary>
		None = 0,
		ADBLUE = 1,  // FRA_ADB
		Fuel = 2,  // FRA_GAZOLE
		Go = 3,  // FRA_GOD
		Essence = 4,  // FRA_SP_95
		GNL = 5, // FRA_BIO6
		EssenceUnleaded = 6, // FRA_SP_98
		GPL = 7, // FRA_GPL
		Electric = 8, // FRA_ELE
		Hybrid = 9, // FRA_HYB
		Solar = 10, // FRA_SOL
		GNV = 11, // FRA_GNV
		B10 = 12 // FRA_B10
	}
}
