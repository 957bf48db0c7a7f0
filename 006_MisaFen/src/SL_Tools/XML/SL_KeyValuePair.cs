using System;

namespace SL_Tools.XML
{
    /// <summary>
    /// Key and value pair with settable members, so that lists of pairs can be serialized (the
    /// framework KeyValuePair has read-only members and is not written by XML serialization).
    /// </summary>
    [Serializable]
    public class SL_KeyValuePair<TKey, TValue>
    {
        private TKey _Key;
        private TValue _Value;

        public SL_KeyValuePair()
        {
        }

        public SL_KeyValuePair(TKey key, TValue value)
        {
            _Key = key;
            _Value = value;
        }

        public TKey Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public TValue Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
