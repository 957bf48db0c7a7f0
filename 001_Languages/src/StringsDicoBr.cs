using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoBr
    {
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoBr() { _MyDico = new Dictionary<string, string>(); }

        /// <summary>
        /// Setter replaces the whole table; null is stored as given.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value; }
        }
    }
}
