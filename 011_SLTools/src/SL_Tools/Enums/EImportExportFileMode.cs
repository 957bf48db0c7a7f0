/*
 * Byte file operation direction, Export = 0 and Import = 1.
 */
namespace SL_Tools.Enums
{
	public enum EImportExportFileMode:byte
	{
		Export = 0,
		Import  = 1
	}
}
