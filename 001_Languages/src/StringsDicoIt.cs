using System;
using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoIt
    {
        private Dictionary<String, String> _MyDico;
        public Dictionary<String, String> MyDico
        {
            get { return _MyDico; }
            // Setter swaps the whole table; earlier references still see the old one.
            set { _MyDico = value; }
        }
    }
}
