/*
 * Represents an order as a data contract: its key, an order code, string references to a third
 * party, a document and a store, the order date and an audit timestamp. Every property just reads
 * or writes its field. It implements INotifyPropertyChanged with compare-and-swap event accessors,
 * but no setter raises the event, so bindings see no updates.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IOrder")]
    public class IOrder : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the combined subscriber list; null means there are no subscribers.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        private string pkIdField;
        private string codeOrderField;
        private string id_ThirdField;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue when never assigned, because DateTime
        /// cannot be null.
        /// </summary>
        private System.DateTime dateOrderField;
        private string id_DocumentField;
        private System.DateTime auditTimeStampField;
        private string iD_F_StoreField;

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
        public string CodeOrder
        {
            get
            {
                return codeOrderField;
            }
            set
            {
                codeOrderField = value;
            }
        }
        [DataMember()]
        public string ID_Third
        {
            get
            {
                return id_ThirdField;
            }
            set
            {
                id_ThirdField = value;
            }
        }
        [DataMember()]
        public System.DateTime DateOrder
        {
            get
            {
                return dateOrderField;
            }
            set
            {
                dateOrderField = value;
            }
        }
        [DataMember()]
        public string ID_Document
        {
            get
            {
                return id_DocumentField;
            }
            set
            {
                id_DocumentField = value;
            }
        }
        [DataMember()]
        public System.DateTime AuditTimeStamp
        {
            get
            {
                return auditTimeStampField;
            }
            set
            {
                auditTimeStampField = value;
            }
        }
        [DataMember()]
        public string ID_F_Store
        {
            get
            {
                return iD_F_StoreField;
            }
            set
            {
                iD_F_StoreField = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler oldValue;
                do
                {
                    oldValue = handler;
                    var newValue = (PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
                    // Publishes the combined list only if no other thread has replaced
                    // propertyChanged since it was read. Otherwise the returned newer list becomes
                    // the base for another attempt, so concurrent subscriptions all survive.
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, oldValue);
                } while (handler != oldValue);
            }
            remove
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler oldValue;
                do
                {
                    oldValue = handler;
                    // Removing a delegate that is not subscribed yields the same list, so
                    // CompareExchange succeeds at once and nothing changes.
                    var newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, oldValue);
                } while (handler != oldValue);
            }
        }
    }
}
