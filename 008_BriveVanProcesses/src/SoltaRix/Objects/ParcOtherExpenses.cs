using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one kind of other expense, mapped to the P_OtherExpenses table; the other expenses
    /// of materials and drivers (OtherExpense, R_OtherExpenses) refer to it.
    /// </summary>
    public class ParcOtherExpenses : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_OtherExpenses";
        private const string PrimaryKeyColumn = "PK_POE";
        public const string PrimaryKeyWithTableName = "P_OtherExpenses.PK_POE";

        public static readonly string DescriptionFullStr = ParcOtherExpenses.DatatableName + ".Description";
        public string Description
        {
            get { return _Description;}
            set { _Description = value;}
        }
        string _Description = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = ParcOtherExpenses.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){DescriptionFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string DescriptionTsl = "Description";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   DescriptionTsl,
                                                                                   AuditTimeStampTsl};

        public ParcOtherExpenses():base()
        {
         InitParcOtherExpenses();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitParcOtherExpenses()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){DescriptionTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
