using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one tire profile, mapped to the P_TireProfile table; the label is what lists show.
    /// </summary>
    public class PTireProfile : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_TireProfile";
        private const string PrimaryKeyColumn = "PK_PTP";
        public const string PrimaryKeyWithTableName = "P_TireProfile.PK_PTP";

        public static readonly string LabelFullStr = PTireProfile.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        string _Label = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = PTireProfile.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string LabelTsl = "Label";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   LabelTsl,
                                                                                   AuditTimeStampTsl};

        public PTireProfile():base()
        {
         InitPTireProfile();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitPTireProfile()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
