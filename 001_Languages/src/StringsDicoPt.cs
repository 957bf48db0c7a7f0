using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoPt
    {
        Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoPt() { _MyDico = new Dictionary<string, string>(); }

        /// <summary>
        /// Null until assigned; the setter swaps the whole table reference without copying.
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            set { _MyDico = value; }
        }
        

    }
}
