using System;
using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoIt
    {
        private Dictionary<String, String> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoIt() { _MyDico = new Dictionary<string, string>(); }
        public Dictionary<String, String> MyDico
        {
            get { return _MyDico; }
            // Setter swaps the whole table; earlier references still see the old one.
            set { _MyDico = value; }
        }
    }
}
