using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one contact person of a third party, mapped to the F_Contacts table.
    /// A contact is tied to its third parties through ThirdContactsLinks rows.
    /// </summary>
    public class Contacts : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Contacts";
        private const string PrimaryKeyColumn = "PK_PC";
        public const string PrimaryKeyWithTableName = "F_Contacts.PK_PC";

        public static readonly string AddressCodeFullStr = Contacts.DatatableName + ".AddressCode";
        public string AddressCode
        {
            get { return _AddressCode;}
            set { _AddressCode = value;}
        }
        string _AddressCode = EmptyValues.STRING;

        public static readonly string PersonInitialsFullStr = Contacts.DatatableName + ".PersonInitials";
        public string PersonInitials
        {
            get { return _PersonInitials;}
            set { _PersonInitials = value;}
        }
        string _PersonInitials = EmptyValues.STRING;

        public static readonly string LastnameFullStr = Contacts.DatatableName + ".Lastname";
        public string Lastname
        {
            get { return _Lastname;}
            set { _Lastname = value;}
        }
        string _Lastname = EmptyValues.STRING;

        public static readonly string FirstnameFullStr = Contacts.DatatableName + ".Firstname";
        public string Firstname
        {
            get { return _Firstname;}
            set { _Firstname = value;}
        }
        string _Firstname = EmptyValues.STRING;

        public static readonly string ContactFunctionFullStr = Contacts.DatatableName + ".ContactFunction";
        public string ContactFunction
        {
            get { return _ContactFunction;}
            set { _ContactFunction = value;}
        }
        string _ContactFunction = EmptyValues.STRING;

        public static readonly string PhoneFullStr = Contacts.DatatableName + ".Phone";
        public string Phone
        {
            get { return _Phone;}
            set { _Phone = value;}
        }
        string _Phone = EmptyValues.STRING;

        public static readonly string FaxFullStr = Contacts.DatatableName + ".Fax";
        public string Fax
        {
            get { return _Fax;}
            set { _Fax = value;}
        }
        string _Fax = EmptyValues.STRING;

        public static readonly string MailFullStr = Contacts.DatatableName + ".Mail";
        public string Mail
        {
            get { return _Mail;}
            set { _Mail = value;}
        }
        string _Mail = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = Contacts.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string IsDefaultContactFullStr = Contacts.DatatableName + ".IsDefaultContact";
        public bool IsDefaultContact
        {
            get { return _IsDefaultContact;}
            set { _IsDefaultContact = value;}
        }
        bool _IsDefaultContact = EmptyValues.BOOLEAN;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){AddressCodeFullStr,
                                                                                   PersonInitialsFullStr,
                                                                                   LastnameFullStr,
                                                                                   FirstnameFullStr,
                                                                                   ContactFunctionFullStr,
                                                                                   PhoneFullStr,
                                                                                   FaxFullStr,
                                                                                   MailFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   IsDefaultContactFullStr};

        public static readonly string AddressCodeTsl = "AddressCode";
        public static readonly string PersonInitialsTsl = "PersonInitials";
        public static readonly string LastnameTsl = "Lastname";
        public static readonly string FirstnameTsl = "Firstname";
        public static readonly string ContactFunctionTsl = "ContactFunction";
        public static readonly string PhoneTsl = "Phone";
        public static readonly string FaxTsl = "Fax";
        public static readonly string MailTsl = "Mail";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string IsDefaultContactTsl = "IsDefaultContact";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   AddressCodeTsl,
                                                                                   PersonInitialsTsl,
                                                                                   LastnameTsl,
                                                                                   FirstnameTsl,
                                                                                   ContactFunctionTsl,
                                                                                   PhoneTsl,
                                                                                   FaxTsl,
                                                                                   MailTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   IsDefaultContactTsl};

        public Contacts():base()
        {
         InitContacts();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitContacts()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){AddressCodeTsl,
                                                   PersonInitialsTsl,
                                                   LastnameTsl,
                                                   FirstnameTsl,
                                                   ContactFunctionTsl,
                                                   PhoneTsl,
                                                   FaxTsl,
                                                   MailTsl,
                                                   AuditTimeStampTsl,
                                                   IsDefaultContactTsl};
        }

        public void Dispose()
        {

        }
    }
}
