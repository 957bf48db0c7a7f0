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

        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value; }
        }
    }
}
