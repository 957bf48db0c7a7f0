/// <summary>
/// Cette liste permet de modifier directement le texte affiché dans ImportExportDocument.cs,
/// vu qu'il y a maintenant une dépendance vers cette liste 
/// (la liste n'est plus écrite en dur dans le code, mais directement en fonction de cette liste).
/// </summary>

namespace SL_Tools.Enums
{
	/// <summary>
	/// Members run from 0 to 6; None is 0.
	/// </summary>
	public enum EImportExportDelimiter : int
	{
		None = 0,
		Semicolon = 1,
		Space = 2,
		Tabulator = 3,
		Comma = 4,
		DoublePoints = 5,
		Pipe = 6,
	}
}
