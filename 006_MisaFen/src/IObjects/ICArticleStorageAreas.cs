/*
 * Records that an article is kept in a storage area of a store. It is a serializable data contract
 * built on ObservableBase, and each id setter stores its value and then reports the change.
 */
using System.Runtime.Serialization;
using SL_Tools;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name="ICArticleStorageAreas")]
    public class ICArticleStorageAreas: ObservableBase
    {

        private string _ID_F_Article = string.Empty;
        private string _ID_F_StorageAreas = string.Empty;
        private string _ID_F_Store = string.Empty;

        [DataMember]
        public string PkId{get;set;}

        [DataMember]
        public string ID_F_Article
        {
            get{return _ID_F_Article;}
            set{
                _ID_F_Article = value;
                // The property is passed as a lambda rather than a string, so the compiler checks
                // the name and a rename carries the notification along with it.
                this.RaisePropertyChanged(p => p.ID_F_Article);
            }
        }
        [DataMember]
        public string ID_F_StorageAreas
        {
            get{return _ID_F_StorageAreas;}
            set{
                _ID_F_StorageAreas = value;
                this.RaisePropertyChanged(p => p.ID_F_StorageAreas);
            }
        }
        [DataMember]
        public string ID_F_Store
        {
            get{return _ID_F_Store;}
            set{
                _ID_F_Store = value;
                this.RaisePropertyChanged(p => p.ID_F_Store);
            }
        }
    }
}
