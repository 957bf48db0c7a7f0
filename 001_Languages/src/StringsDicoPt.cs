using System.Collections.Generic;

namespace Languages
{
    partial class StringsDicoPt
    {
        Dictionary<string, string> _MyDico;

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
