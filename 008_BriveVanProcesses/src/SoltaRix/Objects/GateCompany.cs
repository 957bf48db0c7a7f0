using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one gate (toll) operator, mapped to the P_GateCompany table; gates name it through
    /// ID_P_GateCompany. Imports create one per new company name.
    /// </summary>
    public class GateCompany : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_GateCompany";
        private const string PrimaryKeyColumn = "PK_PGC";
        public const string PrimaryKeyWithTableName = "P_GateCompany.PK_PGC";

        public static readonly string CompanyNameFullStr = GateCompany.DatatableName + ".CompanyName";
        public string CompanyName
        {
            get { return _CompanyName;}
            set { _CompanyName = value;}
        }
        string _CompanyName = EmptyValues.STRING;

        public static readonly string CompanyShortNameFullStr = GateCompany.DatatableName + ".CompanyShortName";
        public string CompanyShortName
        {
            get { return _CompanyShortName;}
            set { _CompanyShortName = value;}
        }
        string _CompanyShortName = EmptyValues.STRING;

        public static readonly string CompanyCodeFullStr = GateCompany.DatatableName + ".CompanyCode";
        public string CompanyCode
        {
            get { return _CompanyCode;}
            set { _CompanyCode = value;}
        }
        string _CompanyCode = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = GateCompany.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CompanyNameFullStr,
                                                                                   CompanyShortNameFullStr,
                                                                                   CompanyCodeFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string CompanyNameTsl = "CompanyName";
        public static readonly string CompanyShortNameTsl = "CompanyShortName";
        public static readonly string CompanyCodeTsl = "CompanyCode";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   CompanyNameTsl,
                                                                                   CompanyShortNameTsl,
                                                                                   CompanyCodeTsl,
                                                                                   AuditTimeStampTsl};

        public GateCompany():base()
        {
         InitGateCompany();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitGateCompany()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CompanyNameTsl,
                                                   CompanyShortNameTsl,
                                                   CompanyCodeTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
