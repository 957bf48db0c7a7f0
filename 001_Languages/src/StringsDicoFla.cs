using System.Collections.Generic;
namespace Languages
{
    partial class StringsDicoFla
    {
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoFla() { _MyDico = new Dictionary<string, string>(); }

        /// <summary>
        /// Setter replaces the reference; no copy is made, and null is accepted.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value; }
        }
    }
}
