/*
 * Describes a group as a data contract: its own key, a string reference ID_F_Activity, a label, a
 * code, a one-byte type and a separate ActivityLabel text. All six properties are plain
 * pass-throughs, so nothing validates GroupType or keeps ActivityLabel in line with ID_F_Activity.
 */
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IFGroup")]
    public class IFGroup
    {
        private string pkIdField;
        private string iD_F_ActivityField;
        private string labelField;
        private string codeField;
        /// <summary>
        /// Being a byte, GroupType can only hold 0 to 255, and it is 0 when never assigned or when
        /// absent from the serialized data.
        /// </summary>
        private byte groupTypeField;
        private string activityLabelField;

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
        public string ID_F_Activity
        {
            get
            {
                return iD_F_ActivityField;
            }
            set
            {
                iD_F_ActivityField = value;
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

        [DataMember()]
        public byte GroupType
        {
            get
            {
                return groupTypeField;
            }
            set
            {
                groupTypeField = value;
            }
        }

        /// <summary>
        /// ActivityLabel is stored independently of ID_F_Activity, and setting one never updates
        /// the other, so a caller that changes the reference must refresh this text itself.
        /// </summary>
        [DataMember()]
        public string ActivityLabel
        {
            get
            {
                return activityLabelField;
            }
            set
            {
                activityLabelField = value;
            }
        }
    }
}
