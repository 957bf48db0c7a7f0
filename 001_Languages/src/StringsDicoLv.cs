using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoLv
    {
        /// <summary>
        /// Null until assigned; the getter then returns null.
        /// </summary>
        Dictionary<string, string> _MyDico;

        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            // Replaces the reference; the caller's dictionary is shared, not copied.
            set { _MyDico = value; }
        }
    }
}
