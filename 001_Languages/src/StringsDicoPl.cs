using System.Collections.Generic;
using System.Resources;

namespace Languages
{
    internal partial class StringsDicoPl
    {
        /// <summary>
        /// Starts null; callers get null from MyDico until a dictionary is assigned.
        /// </summary>
        Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoPl() { _MyDico = new Dictionary<string, string>(); }

        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value; }
        }
    }
}
