using System.Collections.Generic;

namespace Languages
{
	partial class StringsDicoEs
	{
		Dictionary <string, string> _MyDico;

		/// <summary>
		/// Holds no text of its own: SetLanguage completes it from the constant table.
		/// </summary>
		public StringsDicoEs() { _MyDico = new Dictionary<string, string>(); }

		/// <summary>
		/// Getter returns the stored dictionary itself, so caller edits change it.
		/// </summary>
		public Dictionary <string, string> MyDico
		{
			get { return _MyDico; }
			set { _MyDico = value; }
		}
	}
}
