/*
 * Defines a serializable record of three strings: an identifier, a label and a code. Its
 * properties only store and return their backing fields, so nothing is checked, trimmed or
 * defaulted, and unset members stay null.
 */
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Namespace and Name fix the element names on the wire, so renaming the class alone does not
    /// change the contract.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IActivity")]
    public class IActivity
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
