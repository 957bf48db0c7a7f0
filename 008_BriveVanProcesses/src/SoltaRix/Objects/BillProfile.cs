using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one billing profile, mapped to the F_BillProfile table; its rates are the
    /// BillRate rows whose ID_F_BillProfile is this key.
    /// </summary>
    public class BillProfile : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_BillProfile";
        private const string PrimaryKeyColumn = "PK_FBP";
        public const string PrimaryKeyWithTableName = "F_BillProfile.PK_FBP";

        public static readonly string LabelFullStr = BillProfile.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        string _Label = EmptyValues.STRING;

        public static readonly string TimeUnitFullStr = BillProfile.DatatableName + ".TimeUnit";
        public byte TimeUnit
        {
            get { return _TimeUnit;}
            set { _TimeUnit = value;}
        }
        byte _TimeUnit = EmptyValues.BYTE;

        public static readonly string CreationDateFullStr = BillProfile.DatatableName + ".CreationDate";
        public DateTime CreationDate
        {
            get { return _CreationDate;}
            set { _CreationDate = value;}
        }
        DateTime _CreationDate = EmptyValues.DATETIME;

        public static readonly string ModificationDateFullStr = BillProfile.DatatableName + ".ModificationDate";
        public DateTime ModificationDate
        {
            get { return _ModificationDate;}
            set { _ModificationDate = value;}
        }
        DateTime _ModificationDate = EmptyValues.DATETIME;

        public static readonly string DeleteDateFullStr = BillProfile.DatatableName + ".DeleteDate";
        public DateTime DeleteDate
        {
            get { return _DeleteDate;}
            set { _DeleteDate = value;}
        }
        DateTime _DeleteDate = EmptyValues.DATETIME;

        public static readonly string AuditTimeStampFullStr = BillProfile.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                                   TimeUnitFullStr,
                                                                                   CreationDateFullStr,
                                                                                   ModificationDateFullStr,
                                                                                   DeleteDateFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string LabelTsl = "Label";
        public static readonly string TimeUnitTsl = "TimeUnit";
        public static readonly string CreationDateTsl = "CreationDate";
        public static readonly string ModificationDateTsl = "ModificationDate";
        public static readonly string DeleteDateTsl = "DeleteDate";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   LabelTsl,
                                                                                   TimeUnitTsl,
                                                                                   CreationDateTsl,
                                                                                   ModificationDateTsl,
                                                                                   DeleteDateTsl,
                                                                                   AuditTimeStampTsl};

        public BillProfile():base()
        {
         InitBillProfile();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitBillProfile()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                   TimeUnitTsl,
                                                   CreationDateTsl,
                                                   ModificationDateTsl,
                                                   DeleteDateTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
