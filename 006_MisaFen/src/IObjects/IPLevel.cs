using System.Runtime.Serialization;
namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange class of a P level (PLevel), filled from it by ObjectConverter, which copies the
    /// properties of the same name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPLevel")]
    public class IPLevel
    {
        private string pkIdField;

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
    }
}
