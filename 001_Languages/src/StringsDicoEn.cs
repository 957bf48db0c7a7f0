using System.Collections.Generic;

namespace Languages
{
    internal partial class StringsDicoEn
    {
        /// <summary>
        /// Stays null until MyDico is assigned; nothing in this class fills or creates it.
        /// </summary>
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoEn() { _MyDico = new Dictionary<string, string>(); }

        public Dictionary<string, string> MyDico
        {
            get
            {
                return _MyDico;
            }

            // Replaces the whole table by reference, so later changes to the assigned dictionary
            // show through.
            set
            {
                _MyDico = value;
            }
        }
    }
}
