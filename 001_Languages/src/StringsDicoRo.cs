using System.Collections.Generic;
namespace Languages
{
	partial class StringsDicoRo
	{
		/// <summary>
		/// Null until assigned; the class itself never creates the dictionary.
		/// </summary>
		Dictionary<string, string> _MyDico;

		/// <summary>
		/// Holds no text of its own: SetLanguage completes it from the constant table.
		/// </summary>
		public StringsDicoRo() { _MyDico = new Dictionary<string, string>(); }

		/// <summary>
		/// Setter replaces the whole table, so callers share whatever instance they pass.
		/// </summary>
		public Dictionary<string, string> MyDico
		{
			get{return _MyDico;}
			set{ _MyDico = value;}

		}


	}
}
