/*
 * Holds a graph object, its list of graph parameters and an integer version, and serializes them
 * through ISerializable. GetObjectData writes three named entries, and the special constructor
 * reads the same three names back when the formatter rebuilds the object. The key strings and
 * types must match on both sides, because SerializationInfo.GetValue throws when a requested name
 * is absent.
 */
namespace SL_Business.Objects.BusinessObject
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The Serializable attribute is still required for the formatter to accept a type that
    /// implements ISerializable.
    /// </summary>
    [System.Serializable]
    public class BO_GraphFavorite: ISerializable
    {
        #region Private members
        private TGraph _TGraph;
        private List<TGraphParams> _ListTGraphParams;
        private int _dbVersion;
        #endregion
        #region Public members
        public TGraph TGraph
        {
            set { _TGraph = value; }
            get { return _TGraph; }
        }
        public List<TGraphParams> ListTGraphParams
        {
            set { _ListTGraphParams = value; }
            get { return _ListTGraphParams; }
        }
        public int DbVersion
        {
            set { _dbVersion = value; }
            get { return _dbVersion; }
        }
        #endregion

        #region con/destructor
        public BO_GraphFavorite()
        {
        }
        /// <summary>
        /// Renaming or removing a key here makes older serialized data fail to load.
        /// </summary>
        public BO_GraphFavorite(SerializationInfo info, StreamingContext ctxt)
        {
            _TGraph = (TGraph)info.GetValue("TGraph", typeof(TGraph));
            _ListTGraphParams = (List<TGraphParams>)info.GetValue("ListTGraphParams", typeof(List<TGraphParams>));
            _dbVersion = (int)info.GetValue("DbVersion", typeof(int));
        }
        #endregion

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("TGraph", _TGraph);
            info.AddValue("ListTGraphParams", _ListTGraphParams);
            info.AddValue("DbVersion", _dbVersion);
        }
    }

}
