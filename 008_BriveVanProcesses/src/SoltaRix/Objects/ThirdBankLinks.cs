using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Link row between a third party (F_Third) and one of its bank accounts (F_BankAccount), mapped
    /// to the C_ThirdBank table, as ThirdAddressLinks (C_ThirdAddress) links addresses.
    /// </summary>
    public class ThirdBankLinks : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_ThirdBank";
        private const string PrimaryKeyColumn = "PK_CTB";
        public const string PrimaryKeyWithTableName = "C_ThirdBank.PK_CTB";

        public static readonly string ID_ThirdFullStr = ThirdBankLinks.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third;}
            set { _ID_Third = value;}
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string ID_BankFullStr = ThirdBankLinks.DatatableName + ".ID_Bank";
        public string ID_Bank
        {
            get { return _ID_Bank;}
            set { _ID_Bank = value;}
        }
        string _ID_Bank = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = ThirdBankLinks.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_ThirdFullStr,
                                                                                   ID_BankFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_BankTsl = "ID_Bank";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   ID_ThirdTsl,
                                                                                   ID_BankTsl,
                                                                                   AuditTimeStampTsl};

        public ThirdBankLinks():base()
        {
         InitThirdBankLinks();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitThirdBankLinks()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_ThirdTsl,
                                                   ID_BankTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
