/*
 * Carries one group's record between client and server as a data contract, where each property is
 * a DataMember over a private backing field, so the serializer reads and writes the properties
 * rather than the fields.
 */
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Code this object so it serializes over the Client/Server
    /// <br/> DataContract(Namespace = "SL_IContainers.IObjects", Name = "IGroupUsers")
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IGroupUsers")]
    public class IGroupUsers
    {
        /// <summary>
        /// Only the DataMember properties below cross the wire, so a new field needs its own
        /// DataMember property to be sent.
        /// </summary>
        private string _PkId;
        private string _Pswd;
        /// <summary>
        /// Profile and Language start at 0, their type defaults, so an instance that never sets
        /// them serializes 0.
        /// </summary>
        private long _Profile = 0;
        private byte[] _Settings;
        private byte[] _Widgets;
        private string _GroupName;
        private byte _Language = 0;
        private string _ID_F_Database;
        private string _ID_F_Environnement;
        private string _ParcProfile;
        private string _SolidProfile;

        /// <summary>
        /// No Name is given, so each member's wire name is its property name, and renaming a
        /// property breaks the contract unless both sides change.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

        [DataMember]
        public string Pswd
        {
            get { return _Pswd; }
            set { _Pswd = value; }
        }

        [DataMember]
        public long Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        [DataMember]
        public byte[] Settings
        {
            // The getter hands out the stored array itself, so a caller's changes to it show in
            // this object, as with Widgets.
            get { return _Settings; }
            set { _Settings = value; }
        }

        [DataMember]
        public byte[] Widgets
        {
            get { return _Widgets; }
            set { _Widgets = value; }
        }

        [DataMember]
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        [DataMember]
        public byte Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        [DataMember]
        public string ID_F_Database
        {
            get { return _ID_F_Database; }
            set { _ID_F_Database = value; }
        }

        [DataMember]
        public string ID_F_Environnement
        {
            get { return _ID_F_Environnement; }
            set { _ID_F_Environnement = value; }
        }

        [DataMember]
        public string ParcProfile
        {
            get { return _ParcProfile; }
            set { _ParcProfile = value; }
        }

        [DataMember]
        public string SolidProfile
        {
            get { return _SolidProfile; }
            set { _SolidProfile = value; }
        }
    }
}
