using System.Collections.Generic;

namespace Languages
{
	partial class StringsDicoHu
	{

		/// <summary>
		/// Starts null until assigned; the getter then returns null.
		/// </summary>
		private Dictionary<string, string> _MyDico;

		/// <summary>
		/// Holds no text of its own: SetLanguage completes it from the constant table.
		/// </summary>
		public StringsDicoHu() { _MyDico = new Dictionary<string, string>(); }
		public Dictionary<string, string> MyDico
		{
			get { return _MyDico; }
			// Stores the given dictionary itself, replacing the whole table.
			set { _MyDico = value; }
		}
	}
}
