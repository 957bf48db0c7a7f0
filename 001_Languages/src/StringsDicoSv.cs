using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoSv
    {
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoSv() { _MyDico = new Dictionary<string, string>(); }

        /// <summary>
        /// Setter replaces the whole table; readers holding the old reference keep the old entries.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set
            {
                _MyDico = value;
            }
        }
    }
}
