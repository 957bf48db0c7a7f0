using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoLv
    {
        /// <summary>
        /// Null until assigned; the getter then returns null.
        /// </summary>
        Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoLv() { _MyDico = new Dictionary<string, string>(); }

        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            // Replaces the reference; the caller's dictionary is shared, not copied.
            set { _MyDico = value; }
        }
    }
}
