using System.Collections.Generic;

namespace Languages
{
	partial class StringsDicoHu
	{

		/// <summary>
		/// Starts null until assigned; the getter then returns null.
		/// </summary>
		private Dictionary<string, string> _MyDico;
		public Dictionary<string, string> MyDico
		{
			get { return _MyDico; }
			// Stores the given dictionary itself, replacing the whole table.
			set { _MyDico = value; }
		}
	}
}
