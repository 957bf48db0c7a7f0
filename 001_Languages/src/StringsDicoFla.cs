using System.Collections.Generic;
namespace Languages
{
    partial class StringsDicoFla
    {
        private Dictionary<string, string> _MyDico;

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
