/*
 * Carries a string key, two string references (ID_FG_Group and ID_FP_Person) and an audit
 * timestamp as a data contract. Every property passes straight through to its field, so keeping
 * the two references consistent is left to whoever fills the object.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
     [DataContract(Namespace = "MisaFen.IObjects", Name = "ICPersonGroup")]
     public class ICPersonGroup
     {
        private string pkIdField;
        private string iD_FG_GroupField;
        private string iD_FP_PersonField;
        /// <summary>
        /// DateTime is a value type, so an unset timestamp reads as DateTime.MinValue rather than
        /// null, and callers cannot tell a never-set stamp from that value.
        /// </summary>
        private System.DateTime auditTimeStampField;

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
        public string ID_FG_Group
        {
            get
            {
                return iD_FG_GroupField;
            }
            set
            {
                iD_FG_GroupField = value;
            }
        }

        [DataMember()]
        public string ID_FP_Person
        {
            get
            {
                return iD_FP_PersonField;
            }
            set
            {
                iD_FP_PersonField = value;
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
    }
}
