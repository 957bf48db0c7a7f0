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
		/// Setter replaces the whole table, so callers share whatever instance they pass.
		/// </summary>
		public Dictionary<string, string> MyDico
		{
			get{return _MyDico;}
			set{ _MyDico = value;}

		}


	}
}
