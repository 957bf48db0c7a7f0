/*
 * Serializable record of a string key, label and code. The properties only read and write their
 * fields, so null, empty or duplicate values pass straight through.
 */
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Changing Name or Namespace changes the serialized element identity, which breaks peers that
    /// still expect the current strings.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFEnvironnement")]
    public class IFEnvironnement
    {
        private string pkIdField;
        private string labelField;
        private string codeField;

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
        public string Label
        {
            get
            {
                return labelField;
            }
            set
            {
                labelField = value;
            }
        }

        [DataMember()]
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }
    }
}
