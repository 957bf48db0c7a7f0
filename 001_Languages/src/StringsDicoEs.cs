using System.Collections.Generic;

namespace Languages
{
	partial class StringsDicoEs
	{
		Dictionary <string, string> _MyDico;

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
