using System.Collections.Generic;

namespace Languages
{
    internal partial class StringsDicoFi
    {
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoFi() { _MyDico = new Dictionary<string, string>(); }
        /// <summary>
        /// Getter returns the stored dictionary itself, so callers' edits change the shared texts;
        /// may be null until set.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get
            {
                return _MyDico;
            }
            set
            {
                _MyDico = value;
            }
        }
    }
}
