/*
 * Int ids set at 1000 for SourceColumnId and 1001 for Constante.
 */
namespace SL_Tools.Enums
{
	public enum EImportExportReservedColumnId:int
	{
		SourceColumnId = 1000,
		Constante = 1001
	}

}
