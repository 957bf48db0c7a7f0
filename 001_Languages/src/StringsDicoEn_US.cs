/*
 * Wraps one string-to-string dictionary in a read-write property; until something assigns it, it
 * stays null.
 */
namespace Languages {
	class StringsDicoEn_US {
		System.Collections.Generic.Dictionary<string, string> _MyDico;
		public System.Collections.Generic.Dictionary<string, string> MyDico
		{
			get { return _MyDico; }
			set { _MyDico = value; }
		}
	}
}
