using System.Collections.Generic;

namespace Languages
{
   partial class StringsDicoFr
    {
        Dictionary<string, string> _MyDico;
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
