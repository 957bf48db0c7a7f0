/*
 * Byte payment modes, None = 0, then CreditCard through Transfert at 1 to 5.
 */
namespace SL_Tools.Enums
{
	public enum EPayMode : byte
	{
		None = 0,
		CreditCard = 1,
		Cash = 2,
		Check = 3,
		Recurring = 4,
		Transfert = 5
	}
}
