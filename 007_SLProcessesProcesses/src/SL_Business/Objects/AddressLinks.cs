using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Lien entre une adresse et la personne ou l'entreprise qui l'utilise (table C_ObjectAddress).
    /// </summary>
    public class AddressLinks : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_Address = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Address
        {
            get { return _ID_Address; }
            set { _ID_Address = value; }
        }

        private string _ID_LINK = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_LINK
        {
            get { return _ID_LINK; }
            set { _ID_LINK = value; }
        }

        private string _ID_F_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }

        private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        private byte _AddressLinkType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte AddressLinkType
        {
            get { return _AddressLinkType; }
            set { _AddressLinkType = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        #endregion

        #region 3) Init and free object
        public AddressLinks() :
            base()
        {
            InitAddressLinks();
        }

        public void InitAddressLinks()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_AddressTsl,
                ID_LINKTsl,
                ID_F_PersonTsl,
                ID_F_EnterpriseTsl,
                AddressLinkTypeTsl,
                AuditTimeStampTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "C_ObjectAddress";
        private const string PrimaryKeyColumn = "PK_COA";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_AddressFullStr = DatatableName + ".ID_Address";
        public static readonly string ID_LINKFullStr = DatatableName + ".ID_LINK";
        public static readonly string ID_F_PersonFullStr = DatatableName + ".ID_F_Person";
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
        public static readonly string AddressLinkTypeFullStr = DatatableName + ".AddressLinkType";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_AddressFullStr,
            ID_LINKFullStr,
            ID_F_PersonFullStr,
            ID_F_EnterpriseFullStr,
            AddressLinkTypeFullStr,
            AuditTimeStampFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_AddressTsl = "ID_Address";
        public static readonly string ID_LINKTsl = "ID_LINK";
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string AddressLinkTypeTsl = "AddressLinkType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_AddressTsl,
            ID_LINKTsl,
            ID_F_PersonTsl,
            ID_F_EnterpriseTsl,
            AddressLinkTypeTsl,
            AuditTimeStampTsl
        };
        #endregion
        #endregion
    }
}
#endregion
