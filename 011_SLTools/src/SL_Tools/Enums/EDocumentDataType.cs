/*
 * Byte document content kinds, Image = 0 and Pdf = 1.
 */
namespace SL_Tools.Enums
{
	public enum EDocumentDataType : byte
	{
		Image = 0,
		Pdf = 1
	}
}
