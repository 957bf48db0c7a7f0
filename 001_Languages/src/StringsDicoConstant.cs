using System.Collections.Generic;

namespace Languages
{
    /// <summary> 
    /// Internationalization class
    /// </summary> 
    internal partial class StringsDicoConstant
    {
        /// <summary>
        /// Starts null until MyDico is assigned; reading through the getter before then yields
        /// null.
        /// </summary>
        private Dictionary<string, string> _MyDico;

        /// <summary>
        /// Accessor on the translation dictionary
        /// </summary>
        public Dictionary<string, string> MyDico
        {
            get { return _MyDico; }
            // Replaces the whole table by reference, not by copying its entries.
            set { _MyDico = value; }
        }
    }
}
