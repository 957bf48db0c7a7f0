using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one tire size, mapped to the P_TireSize table; the label is what lists show.
    /// </summary>
    public class PTireSize : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_TireSize";
        private const string PrimaryKeyColumn = "PK_PTS";
        public const string PrimaryKeyWithTableName = "P_TireSize.PK_PTS";

        public static readonly string LabelFullStr = PTireSize.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        string _Label = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = PTireSize.DatatableName + ".AuditTimeStamp";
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

        public PTireSize():base()
        {
         InitPTireSize();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitPTireSize()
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
