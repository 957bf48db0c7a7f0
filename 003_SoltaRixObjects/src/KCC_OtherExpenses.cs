/*
 * Maps one row of the R_KCC_OtherExpenses table onto an FkBusinessObject subclass. The constructor
 * calls InitKCC_OtherExpenses, which fills the inherited TableName, PrimaryKey and
 * _allPropertiesSaving members from the constants and name lists declared here. Each property
 * wraps a private field that starts from an empty value. Three name sets must list the same
 * thirteen properties in the same order: the plain names, the table-qualified names and the saving
 * list.
 */
namespace SoltaRix.Objects
{
    using System;
    using System.Collections.Generic;
    using SL_Business.Objects;
    using SL_ToolsSLV.Constants;

    public class KCC_OtherExpenses : FkBusinessObject, IDisposable
    {
        #region Attributs

        #region Noms pour datatable

        /// <summary>
        /// A public const is copied into every referencing assembly at compile time, so a change
        /// needs those callers rebuilt. The FullStr prefixes and PrimaryKeyWithTableName repeat
        /// this text by hand.
        /// </summary>
        public const string DatatableName = "R_KCC_OtherExpenses";
        private const string PrimaryKeyColumn = "PK_RKCC_OTE";
        /// <summary>
        /// Spelled out as DatatableName + "." + PrimaryKeyColumn, so a change to either constant
        /// must be repeated here.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_KCC_OtherExpenses.PK_RKCC_OTE";

        #endregion
        #endregion
        #region Propriétés

        public DateTime DtRefMonth { get { return this._DtRefMonth; } set { this._DtRefMonth = value; } }
        public string ID_Material { get { return this._ID_Material;}  set {this._ID_Material = value;} } 
        /// <summary>
        /// As a byte it only holds 0 to 255, so a wider value has to be narrowed by the caller
        /// before assignment.
        /// </summary>
        public byte MaterialModel { get { return this._MaterialModel; } set { this._MaterialModel = value; } }
        public DateTime AuditTimeStamp { get { return this._AuditTimeStamp; } set { this._AuditTimeStamp = value; } }
        public string ID_R_OtherExpenses { get { return this._ID_R_OtherExpenses; } set { this._ID_R_OtherExpenses = value; } }
        public string P_OtherExpenses { get { return this._P_OtherExpenses; } set { this._P_OtherExpenses = value; } }
        public double MonthCost { get { return this._MonthCost; } set { this._MonthCost = value; } }
        public bool MonthCostManual { get { return this._MonthCostManual; } set { this._MonthCostManual = value; } }
        public string Designation { get { return this._Designation; } set { this._Designation = value; } }
        public bool DesignationManual { get { return this._DesignationManual; } set { this._DesignationManual = value; } }
        public bool IsManualRecord { get { return this._IsManualRecord; } set { this._IsManualRecord = value; } }
        public bool MoveRecordToNext { get { return this._MoveRecordToNext; } set { this._MoveRecordToNext = value; } }
        public string ID_Parent { get { return this._ID_Parent; } set { this._ID_Parent = value; } }
        #endregion

        #region Attributs

        /// <summary>
        /// Dates start from EmptyValues.DATETIME rather than default(DateTime), so a test for an
        /// unset date must compare with that constant.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        private string _ID_Material = string.Empty;
        private byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private string _ID_R_OtherExpenses = string.Empty;
        private string _P_OtherExpenses = string.Empty;
        private double _MonthCost = 0;
        private bool _MonthCostManual = false;
        private string _Designation = string.Empty;
        private bool _DesignationManual = false;
        private bool _IsManualRecord = false;
        private bool _MoveRecordToNext = false;
        private string _ID_Parent = string.Empty;
        #endregion

        #region Champs complets (table.champ), pour les filtres LinQ

        /// <summary>
        /// Each entry is DatatableName, a dot and the property name, e.g. "R_KCC_OtherExpenses" +
        /// "." + "DtRefMonth". Renaming a property means updating its FullStr, its Tsl and the
        /// saving list together.
        /// </summary>
        public static readonly string DtRefMonthFullStr = "R_KCC_OtherExpenses.DtRefMonth";
        public static readonly string ID_MaterialFullStr = "R_KCC_OtherExpenses.ID_Material";
        public static readonly string MaterialModelFullStr = "R_KCC_OtherExpenses.MaterialModel";
        public static readonly string AuditTimeStampFullStr = "R_KCC_OtherExpenses.AuditTimeStamp";
        public static readonly string ID_R_OtherExpensesFullStr = "R_KCC_OtherExpenses.ID_R_OtherExpenses";
        public static readonly string P_OtherExpensesFullStr = "R_KCC_OtherExpenses.P_OtherExpenses";
        public static readonly string MonthCostFullStr = "R_KCC_OtherExpenses.MonthCost";
        public static readonly string MonthCostManualFullStr = "R_KCC_OtherExpenses.MonthCostManual";
        public static readonly string DesignationFullStr = "R_KCC_OtherExpenses.Designation";
        public static readonly string DesignationManualFullStr = "R_KCC_OtherExpenses.DesignationManual";
        public static readonly string IsManualRecordFullStr = "R_KCC_OtherExpenses.IsManualRecord";
        public static readonly string MoveRecordToNextFullStr = "R_KCC_OtherExpenses.MoveRecordToNext";
        public static readonly string ID_ParentFullStr = "R_KCC_OtherExpenses.ID_Parent";

        /// <summary>
        /// Static field initializers run in textual order, so this list must stay below the strings
        /// it reads or it would capture nulls. It holds the thirteen qualified names with no
        /// primary key entry, and the trailing comma adds no element.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() {
          DtRefMonthFullStr,
          ID_MaterialFullStr,
          MaterialModelFullStr,
          AuditTimeStampFullStr,
          ID_R_OtherExpensesFullStr,
          P_OtherExpensesFullStr,
          MonthCostFullStr,
          MonthCostManualFullStr,
          DesignationFullStr,
          DesignationManualFullStr,
          IsManualRecordFullStr,
          MoveRecordToNextFullStr,
          ID_ParentFullStr,
        };

        #endregion

        #region Noms des propriétés

        public static readonly string DtRefMonthTsl = "DtRefMonth";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_R_OtherExpensesTsl = "ID_R_OtherExpenses";
        public static readonly string P_OtherExpensesTsl = "P_OtherExpenses";
        public static readonly string MonthCostTsl = "MonthCost";
        public static readonly string MonthCostManualTsl = "MonthCostManual";
        public static readonly string DesignationTsl = "Designation";
        public static readonly string DesignationManualTsl = "DesignationManual";
        public static readonly string IsManualRecordTsl = "IsManualRecord";
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
        public static readonly string ID_ParentTsl = "ID_Parent";

        /// <summary>
        /// The inherited PkIdPropertyName comes first, then the thirteen names. That gives fourteen
        /// entries, and index i here matches index i-1 in AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName,
          DtRefMonthTsl,  
          ID_MaterialTsl,  
          MaterialModelTsl,  
          AuditTimeStampTsl,  
          ID_R_OtherExpensesTsl,  
          P_OtherExpensesTsl,  
          MonthCostTsl,  
          MonthCostManualTsl,
          DesignationTsl,
          DesignationManualTsl,
          IsManualRecordTsl,
          MoveRecordToNextTsl,
          ID_ParentTsl
        };

        #endregion
                
        #region Constructeurs


        public KCC_OtherExpenses()
        {
            this.InitKCC_OtherExpenses();
        }
        /// <summary>
        /// Because it is public it can run again after construction. It then resets TableName and
        /// PrimaryKey and swaps in a new _allPropertiesSaving list, leaving the property values
        /// untouched.
        /// </summary>
        public void InitKCC_OtherExpenses()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Holds the same thirteen names as AllPropertiesTsl but without PkIdPropertyName, so
            // the key column is not in this list.
            this._allPropertiesSaving = new List<string>
            {
              DtRefMonthTsl,ID_MaterialTsl,MaterialModelTsl,
              AuditTimeStampTsl, ID_R_OtherExpensesTsl, P_OtherExpensesTsl, MonthCostTsl, MonthCostManualTsl, DesignationTsl, DesignationManualTsl, IsManualRecordTsl, MoveRecordToNextTsl, ID_ParentTsl
            };
        }
        /// <summary>
        /// Declared with new, which hides any inherited member of that name; a call through an
        /// FkBusinessObject reference does not reach this body. Calls through this type or through
        /// IDisposable, which the class lists again, land here and do nothing.
        /// </summary>
        public new void Dispose()
        {
            
        }
        #endregion
    }
}
