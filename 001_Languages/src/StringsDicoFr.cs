using System.Collections.Generic;

namespace Languages
{
   partial class StringsDicoFr
    {
        Dictionary<string, string> _MyDico;

        /// <summary>
        /// The reference table: it holds every key, with the text of the constant table.
        /// </summary>
        public StringsDicoFr() { _MyDico = new StringsDicoConstant().MyDico; }
        /// <summary>
        /// Setter replaces the whole table; no copy, null accepted, starts null.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value;}
        }

    }
}
