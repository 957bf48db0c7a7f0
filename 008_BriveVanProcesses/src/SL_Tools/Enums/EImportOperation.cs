namespace SL_Tools.Enums
{
	/// <summary>
	/// Operation applied to a field of an import/export line (ImportExportColumnConfig.OperationIn / OperationOut):
	/// none, the whole field removed, a given character (OperationCharFind) removed, spaces removed (all, on the
	/// right, on the left).
	/// </summary>
	public enum EImportOperation : int
	{
		None = 0,
		Suppress = 1,
		SuppressSpecificChar = 2,
		SuppressSpace = 3,
		SuppressSpaceOnRight = 4,
		SuppressSpaceOnLeft = 5
	}
}
