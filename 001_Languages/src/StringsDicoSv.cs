using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoSv
    {
        private Dictionary<string, string> _MyDico;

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
