/*
 * Byte text encoding choice, UTF8 = 0 or ANSI = 1.
 */
namespace SL_Tools.Enums
{
	public enum EReportExportEncodingTextFile : byte
	{
		UTF8,
		ANSI
	}
}
