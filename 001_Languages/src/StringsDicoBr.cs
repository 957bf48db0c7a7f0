using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoBr
    {
        private Dictionary<string, string> _MyDico;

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
