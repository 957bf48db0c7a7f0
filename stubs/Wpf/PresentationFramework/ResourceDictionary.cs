// Stand-in for System.Windows.ResourceDictionary (WPF, PresentationFramework): a dictionary of resources
// by key. The real one loads its entries from the XAML file its Source names; those files (flag and icon
// images) are not part of the sources, so here Source is only kept and the dictionary stays empty
// unless entries are set through the indexer.
using System;
using System.Collections;

namespace System.Windows
{
    public class ResourceDictionary
    {
        private readonly Hashtable _Entries = new Hashtable();

        public Uri Source { get; set; }

        public object this[object key]
        {
            get { return _Entries[key]; }
            set { _Entries[key] = value; }
        }

        public bool Contains(object key)
        {
            return _Entries.ContainsKey(key);
        }
    }
}
