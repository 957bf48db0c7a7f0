using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Link row between a third party (F_Third) and one of its contacts (F_Contacts), mapped to the
    /// C_ThirdContacts table, as ThirdAddressLinks (C_ThirdAddress) and ThirdCategoriesLinks
    /// (C_ThirdCategories) link addresses and categories.
    /// </summary>
    public class ThirdContactsLinks : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_ThirdContacts";
        private const string PrimaryKeyColumn = "PK_CTC";
        public const string PrimaryKeyWithTableName = "C_ThirdContacts.PK_CTC";

        public static readonly string ID_ThirdFullStr = ThirdContactsLinks.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third;}
            set { _ID_Third = value;}
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string ID_ContactFullStr = ThirdContactsLinks.DatatableName + ".ID_Contact";
        public string ID_Contact
        {
            get { return _ID_Contact;}
            set { _ID_Contact = value;}
        }
        string _ID_Contact = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = ThirdContactsLinks.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_ThirdFullStr,
                                                                                   ID_ContactFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_ContactTsl = "ID_Contact";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   ID_ThirdTsl,
                                                                                   ID_ContactTsl,
                                                                                   AuditTimeStampTsl};

        public ThirdContactsLinks():base()
        {
         InitThirdContactsLinks();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitThirdContactsLinks()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_ThirdTsl,
                                                   ID_ContactTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
