using System.Collections.Generic;
namespace Languages
{
    internal partial class StringsDicoDe
    {
        /// <summary>
        /// Starts null; nothing here fills it, so readers get null until the setter runs.
        /// </summary>
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Holds no text of its own: SetLanguage completes it from the constant table.
        /// </summary>
        public StringsDicoDe() { _MyDico = new Dictionary<string, string>(); }
        public Dictionary<string, string> MyDico
        {
            get
            {
                return this._MyDico;
            }
            set
            {
                // Stores the reference as given, so outside changes to that dictionary show here.
                this._MyDico = value;
            }
        }
    }
}
