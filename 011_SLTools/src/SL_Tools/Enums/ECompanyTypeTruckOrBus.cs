using System;

namespace SL_Tools.Enums
{
	/// <summary>
	/// Type de compagnie (but des stats) vannes type SL 
	/// </summary>
	public enum ECompanyTypeTruckOrBus:byte
	{
		// Pour files box :
		Truck=0,
		/// <summary>
		/// Truck is 0 and Bus is 1, the same numbers as EMotorShowingMode.
		/// </summary>
		Bus=1
	}
}
