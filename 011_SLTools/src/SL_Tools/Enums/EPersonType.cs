/*
 * Int person categories numbered 1 to 9, from Driver to Sedentary, with none at 0.
 */
namespace SL_Tools.Enums
{
	public enum EPersonType:int
	{
		Driver = 1,
		ShortDistanceDriver = 2,
		LongDistanceRemover = 3,
		ShortDistanceRemover = 4,
		BusDriver = 5,
		ExpressTransporter = 6,
		Manager = 7,
		Other = 8,
		Sedentary = 9
	}
}
