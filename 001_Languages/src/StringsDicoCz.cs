using System.Collections.Generic;

namespace Languages
{
	partial class StringsDicoCz
	{
		// The dictionaries of strings
		Dictionary<string, string> _MyDico = null;

		/// <summary>
		/// Holds no text of its own: SetLanguage completes it from the constant table.
		/// </summary>
		public StringsDicoCz() { _MyDico = new Dictionary<string, string>(); }
		/// <summary>
		/// Starts null until assigned; the setter replaces the whole table, never merging.
		/// </summary>
		public Dictionary<string, string> MyDico
		{ 
			get { return _MyDico; }
			set { _MyDico = value; }
		}
	}
}
