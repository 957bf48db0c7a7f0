using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoCa {
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoCa() { _MyDico = new Dictionary<string, string>(); }
        /// <summary>
        /// Setter swaps the whole table; getter returns the live instance, not a copy.
        /// </summary>
        public Dictionary<string, string> MyDico { get => _MyDico; set => _MyDico = value; }
    }
}
