using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoCa {
        private Dictionary<string, string> _MyDico;
        /// <summary>
        /// Setter swaps the whole table; getter returns the live instance, not a copy.
        /// </summary>
        public Dictionary<string, string> MyDico { get => _MyDico; set => _MyDico = value; }
    }
}
