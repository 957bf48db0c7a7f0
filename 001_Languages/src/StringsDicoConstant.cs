using System.Collections.Generic;
using System.Linq;
using System.Reflection;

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
        /// The constant table: every key of Strings, standing for itself.
        /// </summary>
        public StringsDicoConstant()
        {
            _MyDico = typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToDictionary(p => p.Name, p => p.Name);
        }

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
