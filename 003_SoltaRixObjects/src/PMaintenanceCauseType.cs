/*
 * Holds one P_MaintenanceCauseType record: five fields with get/set properties, plus the table and
 * key names and two static name lists. The constructor calls InitPMaintenanceCauseType once the
 * base constructor has run, setting the inherited TableName and PrimaryKey and the
 * _allPropertiesSaving list. The two flags are independent booleans, and no code here keeps them
 * consistent with each other.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    [Serializable]
	public class PMaintenanceCauseType : FkBusinessObject, IDisposable
	{
        /// <summary>
        /// Because these are const, callers in other assemblies keep the old text until they are
        /// rebuilt.
        /// </summary>
        public const string DatatableName = "P_MaintenanceCauseType";
        private const string PrimaryKeyColumn = "PK_PMCT";
        public const string PrimaryKeyWithTableName = "P_MaintenanceCauseType.PK_PMCT";

        #region Champs

        private string _Label = EmptyValues.STRING;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private string _Code = EmptyValues.STRING;
        /// <summary>
        /// Both flags take their start value from EmptyValues.BOOLEAN rather than a literal, just
        /// as the other fields take theirs from EmptyValues.
        /// </summary>
        private bool _IsSinisterCause = EmptyValues.BOOLEAN;
        private bool _IsMaintenanceCause = EmptyValues.BOOLEAN;

        #endregion

        #region Propriétés

        public string Label { get { return _Label; } set { _Label = value; } }
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public string Code { get { return _Code; } set { _Code = value; } }
        public bool IsSinisterCause { get { return _IsSinisterCause; } set { _IsSinisterCause = value; } }
        public bool IsMaintenanceCause { get { return _IsMaintenanceCause; } set { _IsMaintenanceCause = value; } }

        #endregion

		#region Constructeurs

        public PMaintenanceCauseType() : base()
		{
			InitPMaintenanceCauseType();
		}

        public void InitPMaintenanceCauseType()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // In this list AuditTimeStamp comes before Code, while both static lists put Code
            // first. Code that pairs entries by position across these lists gets a different
            // column at indexes 1 and 2.
            this._allPropertiesSaving = new List<string> 
            {
                LabelTsl,
                AuditTimeStampTsl,
                CodeTsl,
                IsSinisterCauseTsl,
                IsMaintenanceCauseTsl
            };
        }

        /// <summary>
        /// The empty body means a using block around this object frees nothing.
        /// </summary>
        public void Dispose()
        {

        }
		#endregion

        #region Noms complets

        public static readonly string LabelFullStr = "P_MaintenanceCauseType.Label";
        public static readonly string CodeFullStr = "P_MaintenanceCauseType.Code";
        public static readonly string AuditTimeStampFullStr = "P_MaintenanceCauseType.AuditTimeStamp";
        public static readonly string IsSinisterCauseFullStr = "P_MaintenanceCauseType.IsSinisterCause";
        public static readonly string IsMaintenanceCauseFullStr = "P_MaintenanceCauseType.IsMaintenanceCause";

        /// <summary>
        /// This list must stay below the FullStr fields it reads. Static readonly initializers run
        /// in textual order and would otherwise pick up nulls.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            LabelFullStr,
            CodeFullStr,
            AuditTimeStampFullStr,
            IsSinisterCauseFullStr,
            IsMaintenanceCauseFullStr
        };

        #endregion

        #region Noms des propriétés

        public static readonly string LabelTsl = "Label";
        public static readonly string CodeTsl = "Code";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string IsSinisterCauseTsl = "IsSinisterCause";
        public static readonly string IsMaintenanceCauseTsl = "IsMaintenanceCause";

        /// <summary>
        /// With PkIdPropertyName at index 0, Label is at 1 and IsMaintenanceCause at 5, each one
        /// place later than in AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            LabelTsl,
            CodeTsl,
            AuditTimeStampTsl,
            IsSinisterCauseTsl,
            IsMaintenanceCauseTsl
        };

        #endregion
	}
}
