/*
 * Holds three string identifiers under a data contract: the record's own PkId, plus
 * ID_F_Environnement and ID_F_Level. The setters store these without checking that either is set
 * or matches any other record.
 */
using System.Runtime.Serialization;
namespace MisaFen.IObjects
{
    /// <summary>
    /// Peers must use this exact Namespace and Name, because together they form the serialized type
    /// identity.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ICFEnvironnementFLevel")]
    public class ICFEnvironnementFLevel
    {
        private string pkIdField;
        private string iD_F_EnvironnementField;
        private string iD_F_LevelField;

        [DataMember()]
        public string PkId
        {
            get
            {
                return pkIdField;
            }
            set
            {
                pkIdField = value;
            }
        }

        [DataMember()]
        public string ID_F_Environnement
        {
            get
            {
                return iD_F_EnvironnementField;
            }
            set
            {
                iD_F_EnvironnementField = value;
            }
        }

        [DataMember()]
        public string ID_F_Level
        {
            get
            {
                return iD_F_LevelField;
            }
            set
            {
                iD_F_LevelField = value;
            }
        }
    }
}
