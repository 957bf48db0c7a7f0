/*
 * Byte invoice statuses that start at 1, so a zero value names no member.
 */
namespace SL_Tools.Enums
{
	public enum EInvoiceStatus:byte
	{
		NotValidated = 1,
		Validated = 2
	}
}
