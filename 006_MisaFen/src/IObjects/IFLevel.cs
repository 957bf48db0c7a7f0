using System.Runtime.Serialization;
namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange class of a F level (FLevel), filled from it by ObjectConverter, which copies the
    /// properties of the same name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFLevel")]
    public class IFLevel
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
