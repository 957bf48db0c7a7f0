/*
 * Maps seven database tables to business objects derived from
 * SL_Business.Objects.FkBusinessObject, with one class per table. Each constructor, either
 * directly or through a public Init method, sets the inherited TableName and PrimaryKey and fills
 * the inherited _allPropertiesSaving list with the short names of the columns to save, without the
 * key. Each class also publishes its column names twice, as table-qualified strings and as short
 * names, along with static lists of them. The short-name lists put PkIdPropertyName first. Only
 * TowInOut has logic of its own: ControlDatas rewrites odometer and leave-date values in a list of
 * rows, in place.
 */
using SoltaRix;
using SL_ToolsSLV;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects {
    /// <summary>
    /// Groupes de frais/chargements de location
    /// </summary>
    public class FAgreementExpensesGroups: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "F_AgreementExpensesGroups"
        /// </summary>
        public const string DatatableName = "F_AgreementExpensesGroups";
        /// <summary>
        /// The key column's bare name, which the constructor assigns to the inherited PrimaryKey.
        /// PrimaryKeyWithTableName holds the same column prefixed with the table name and a dot.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_FAEG";
        public const string PrimaryKeyWithTableName = "F_AgreementExpensesGroups.PK_FAEG";

        #region Declarations

        /// <summary>
        /// Instance field initializers run before the base constructor, so every property already
        /// holds its default when base() and the rest of the constructor run. The strings start
        /// from the SL_ToolsSLV empty-value constant. The two bytes start at a literal (byte)0, not
        /// at EmptyValues.BYTE as in the other classes.
        /// </summary>
        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private byte _NationNumeric = (byte)0;
        private string _CodeId = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private byte _FilterDriverType = (byte)0;
		#endregion // Declarations
		#region Constructor
        /// <summary>
        /// This class sets the inherited members directly, with no separate Init method, so the
        /// setup can only run at construction. The saving list has the four short names and leaves
        /// out PkIdPropertyName.
        /// </summary>
        public FAgreementExpensesGroups(): base() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            LabelTsl,
                            NationNumericTsl,
                            CodeIdTsl,
                            FilterDriverTypeTsl
            };
        }
		#endregion // Constructor

        #region Properties

        /// <summary>
        /// The setters store values as given, with no trimming, length check or null check. A null
        /// assigned to Label stays null until something else replaces it.
        /// </summary>
        public string Label {
            get { return _Label; }
            set { _Label = value; }
        }
            
        /// <summary>
        /// A byte holds only 0 to 255. Assigning an int needs a cast, and in an unchecked context
        /// (byte)300 becomes 44, so wider values wrap silently.
        /// </summary>
        public byte NationNumeric {
            get { return _NationNumeric; }
            set { _NationNumeric = value; }
        }
            
        public string CodeId {
            get { return _CodeId; }
            set { _CodeId = value; }
        }

        public byte FilterDriverType {
            get { return _FilterDriverType; }
            set { _FilterDriverType = value; }
        }
        #endregion // Properties
        #region Full Names
        /// <summary>
        /// Each qualified name is "F_AgreementExpensesGroups." followed by the property name, for
        /// callers that need the table prefix.
        /// </summary>
        public static readonly string LabelFullStr = "F_AgreementExpensesGroups.Label";
        public static readonly string NationNumericFullStr = "F_AgreementExpensesGroups.NationNumeric";
        public static readonly string CodeIdFullStr = "F_AgreementExpensesGroups.CodeId";
        public static readonly string FilterDriverTypeFullStr = "F_AgreementExpensesGroups.FilterDriverType";

        /// <summary>
        /// Static readonly fixes only the reference. The list itself is mutable and shared by every
        /// instance, so an Add anywhere changes it for all callers. Static initializers run in
        /// textual order, so this list must stay below the four strings it reads; placed above
        /// them, it would capture nulls.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            LabelFullStr,
            NationNumericFullStr,
            CodeIdFullStr,
            FilterDriverTypeFullStr
        };
        #endregion // FullNames
        #region Short Names
        /// <summary>
        /// These short names equal the property names exactly. The constructor puts them in the
        /// saving list.
        /// </summary>
        public static readonly string LabelTsl = "Label";
        public static readonly string NationNumericTsl = "NationNumeric";
        public static readonly string CodeIdTsl = "CodeId";
        public static readonly string FilterDriverTypeTsl = "FilterDriverType";

        /// <summary>
        /// This list holds the saving list's names with PkIdPropertyName added in front, so index
        /// i+1 here names the same column as index i there. Callers must use the name
        /// AllPropertiesv for this class, because the other classes here expose theirs as
        /// AllPropertiesTsl.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesv = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            LabelTsl,
            NationNumericTsl,
            CodeIdTsl,
            FilterDriverTypeTsl
        };
        #endregion // ShortNames
    }
}

namespace SoltaRix.Objects {
    /// <summary>
    /// Garantie agrégée : périmètre agrégé et durée dans le temps.
    /// </summary>
    public class FAggregateWarranty: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "F_AggregateWarranty"
        /// </summary>
        public const string DatatableName = "F_AggregateWarranty";
        /// <summary>
        /// PK_AW is assigned to the inherited PrimaryKey by InitFAggregateWarranty.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_AW";
        public const string PrimaryKeyWithTableName = "F_AggregateWarranty.PK_AW";

        #region Properties

        /// <summary>
        /// Neither setter compares KmBegin with KmEnd, and DateBegin and DateEnd are not checked
        /// against each other either. An object with KmBegin 5000 and KmEnd 1000 is accepted as is,
        /// so any ordering rule is up to the callers.
        /// </summary>
        public int KmBegin {
            get { return _KmBegin; }
            set { _KmBegin = value; }
        }

        public int KmEnd {
            get { return _KmEnd; }
            set { _KmEnd = value; }
        }

        public string ID_Article {
            get { return _ID_Article; }
            set { _ID_Article = value; }
        }

        public System.DateTime DateBegin {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }

        public System.DateTime DateEnd {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }
        /// <summary>
        /// AuditTimeStamp is an ordinary read/write property here. It is listed in
        /// _allPropertiesSaving like the other columns.
        /// </summary>
        public System.DateTime AuditTimeStamp {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        public string ContractNb {
            get { return _ContractNb; }
            set { _ContractNb = value; }
        }
        public string ID_Material {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        /// <summary>
        /// MaterialModel defaults to EmptyValues.BYTE rather than a literal zero. Comparisons
        /// against "unset" should use that constant.
        /// </summary>
        public byte MaterialModel {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        public string Label {
            get { return _Label; }
            set { _Label = value; }
        }
        #endregion // Properties

        #region Declarations

        /// <summary>
        /// Declaring the fields below the properties does not change anything in C#. The
        /// initializers still run before any constructor body, so the distances start at 0 and the
        /// dates at EmptyValues.DATETIME.
        /// </summary>
        private int _KmBegin = 0;
        private int _KmEnd = 0;
        private System.DateTime _DateBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private System.DateTime _DateEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private string _ID_Article = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private System.DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private string _ContractNb = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private string _ID_Material = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private byte _MaterialModel = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
		#endregion // Declarations
		#region Constructor
        /// <summary>
        /// The constructor only delegates to InitFAggregateWarranty, so the same setup can be rerun
        /// later on an existing object.
        /// </summary>
        public FAggregateWarranty(): base() {
            InitFAggregateWarranty();
        }

        /// <summary>
        /// This method is public and can be called again. Each call resets TableName and PrimaryKey
        /// and replaces _allPropertiesSaving with a new list, but leaves every property value as it
        /// is. Here MaterialModel comes before ID_Material, while AllPropertiesFullStr has them the
        /// other way round, so the two lists must be matched by name, not by position.
        /// </summary>
        public void InitFAggregateWarranty() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            KmEndTsl,
                            KmBeginTsl,
                            DateEndTsl,
                            ID_ArticleTsl,
                            DateBeginTsl,
                            AuditTimeStampTsl,
                            ContractNbTsl,
                            MaterialModelTsl,
                            ID_MaterialTsl,
                            LabelTsl
            };
        }
		#endregion // Constructor


        #region FullNames
        /// <summary>
        /// These table-qualified names are built as "F_AggregateWarranty." plus the property name.
        /// </summary>
        public static readonly string KmEndFullStr = "F_AggregateWarranty.KmEnd";
        public static readonly string KmBeginFullStr = "F_AggregateWarranty.KmBegin";
        public static readonly string DateBeginFullStr = "F_AggregateWarranty.DateBegin";
        public static readonly string DateEndFullStr = "F_AggregateWarranty.DateEnd";
        public static readonly string ID_ArticleFullStr = "F_AggregateWarranty.ID_Article";
        public static readonly string ContractNbFullStr = "F_AggregateWarranty.ContractNb";
        public static readonly string MaterialModelFullStr = "F_AggregateWarranty.MaterialModel";
        public static readonly string ID_MaterialFullStr = "F_AggregateWarranty.ID_Material";
        public static readonly string AuditTimeStampFullStr = "F_AggregateWarranty.AuditTimeStamp";
        public static readonly string LabelFullStr = "F_AggregateWarranty.Label";

        /// <summary>
        /// The order follows the saving list except for the swap of ID_Material and MaterialModel.
        /// Index 7 here is ID_Material, while index 7 of _allPropertiesSaving is MaterialModel.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            KmEndFullStr,
            KmBeginFullStr,
            DateEndFullStr,
            ID_ArticleFullStr,
            DateBeginFullStr,
            AuditTimeStampFullStr,
            ContractNbFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            LabelFullStr
        };
        #endregion // FullNames
        #region Short Names
        /// <summary>
        /// These short names match the property names and are the ones listed in
        /// _allPropertiesSaving.
        /// </summary>
        public static readonly string KmEndTsl = "KmEnd";
        public static readonly string KmBeginTsl = "KmBegin";
        public static readonly string DateBeginTsl = "DateBegin";
        public static readonly string DateEndTsl = "DateEnd";
        public static readonly string ID_ArticleTsl = "ID_Article";
        public static readonly string ContractNbTsl = "ContractNb";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string LabelTsl = "Label";
        /// <summary>
        /// PkIdPropertyName comes first, then the saving list in the same order. For example, index
        /// 8 here and index 7 there both name MaterialModel.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            KmEndTsl,
            KmBeginTsl,
            DateEndTsl,
            ID_ArticleTsl,
            DateBeginTsl,
            AuditTimeStampTsl,
            ContractNbTsl,
            MaterialModelTsl,
            ID_MaterialTsl,
            LabelTsl
        };
        #endregion // ShortNames
        #region IDisposable Support
        /// <summary>
        /// The body is empty: the object holds no resources, and after Dispose it keeps all its
        /// values and stays usable.
        /// </summary>
        public void Dispose() {
        }
		#endregion // IDisposable Support
    }
}

namespace SoltaRix.Objects {

    /// <summary>
    /// A row object for table C_ThirdCategories that pairs an ID_Third value with an ID_Category
    /// value. The class name and the table name differ, so table lookups must go through
    /// DatatableName.
    /// </summary>
    public class ThirdCategoriesLinks: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "C_ThirdCategories"
        /// </summary>
        public const string DatatableName = "C_ThirdCategories";
        private const string PrimaryKeyColumn = "PK_CTCA";
        public const string PrimaryKeyWithTableName = "C_ThirdCategories.PK_CTCA";

        #region Properties

        /// <summary>
        /// Both identifiers are plain strings, defaulting to the empty-value constant. Nothing
        /// checks that they are set before the object is used.
        /// </summary>
        public string ID_Third {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        public System.DateTime AuditTimeStamp {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        public string ID_Category {
            get { return _ID_Category; }
            set { _ID_Category = value; }
        }
        #endregion // Properties

        #region Declarations

        private string _ID_Third = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private string _ID_Category = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private System.DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		#endregion // Declarations
		#region Constructor
        /// <summary>
        /// The constructor delegates to InitThirdCategoriesLinks so the setup can be repeated on an
        /// existing object.
        /// </summary>
        public ThirdCategoriesLinks(): base() {
            InitThirdCategoriesLinks();
        }

        /// <summary>
        /// Each call replaces _allPropertiesSaving with a new three-name list and resets the table
        /// and key, without changing property values.
        /// </summary>
        public void InitThirdCategoriesLinks() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            ID_ThirdTsl,
                            ID_CategoryTsl,
                            AuditTimeStampTsl
            };
        }
		#endregion // Constructor


        #region FullNames
        /// <summary>
        /// These qualified names use the table name C_ThirdCategories, not the class name, as the
        /// prefix.
        /// </summary>
        public static readonly string ID_ThirdFullStr = "C_ThirdCategories.ID_Third";
        public static readonly string ID_CategoryFullStr = "C_ThirdCategories.ID_Category";
        public static readonly string AuditTimeStampFullStr = "C_ThirdCategories.AuditTimeStamp";

        /// <summary>
        /// The list follows the same order as _allPropertiesSaving, so index i names the same
        /// column in both.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            ID_ThirdFullStr,
            ID_CategoryFullStr,
            AuditTimeStampFullStr
        };
        #endregion // FullNames
        #region Short Names
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_CategoryTsl = "ID_Category";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// PkIdPropertyName is added in front, so ID_Third sits at index 1 here but at index 0 in
        /// _allPropertiesSaving.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            ID_ThirdTsl,
            ID_CategoryTsl,
            AuditTimeStampTsl
        };
        #endregion // ShortNames
        #region IDisposable Support
        /// <summary>
        /// The body is empty; disposing releases nothing and changes nothing.
        /// </summary>
        public void Dispose() {
        }
		#endregion // IDisposable Support
    }
}

namespace SoltaRix.Objects {
    /// <summary>
    /// A row object for table P_OperationStatus, holding a custom label, a byte code and an audit
    /// timestamp.
    /// </summary>
    public class ParcOperationStatus: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "P_OperationStatus"
        /// </summary>
        public const string DatatableName = "P_OperationStatus";
        private const string PrimaryKeyColumn = "PK_OS";
        public const string PrimaryKeyWithTableName = "P_OperationStatus.PK_OS";

        #region Properties

        public string LabelCustom {
            get { return _LabelCustom; }
            set { _LabelCustom = value; }
        }
        /// <summary>
        /// Code is a byte, so it is limited to 0 to 255. Assigning an int needs a cast, and in an
        /// unchecked context (byte)256 becomes 0.
        /// </summary>
        public byte Code {
            get { return _Code; }
            set { _Code = value; }
        }
        public System.DateTime AuditTimeStamp {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        #endregion // Properties
        #region Declarations

        /// <summary>
        /// The defaults are the SL_ToolsSLV empty-value constants for all three fields, including
        /// EmptyValues.BYTE for Code.
        /// </summary>
        private string _LabelCustom = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private byte _Code = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        private System.DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		#endregion // Declarations
		#region Constructor
        public ParcOperationStatus(): base() {
            InitParcOperationStatus();
        }

        /// <summary>
        /// Each call resets the table and key and replaces the saving list, without changing the
        /// property values.
        /// </summary>
        public void InitParcOperationStatus() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            LabelCustomTsl,
                            CodeTsl,
                            AuditTimeStampTsl
            };
        }
		#endregion // Constructor

        #region FullNames
        public static readonly string LabelCustomFullStr = "P_OperationStatus.LabelCustom";
        public static readonly string CodeFullStr = "P_OperationStatus.Code";
        public static readonly string AuditTimeStampFullStr = "P_OperationStatus.AuditTimeStamp";

        /// <summary>
        /// The list follows the same order as the saving list, so positions line up between the
        /// two.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            LabelCustomFullStr,
            CodeFullStr,
            AuditTimeStampFullStr
        };
        #endregion // FullNames
        #region Short Names
        public static readonly string LabelCustomTsl = "LabelCustom";
        public static readonly string CodeTsl = "Code";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// PkIdPropertyName leads, which shifts every other name one place compared with
        /// _allPropertiesSaving.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            LabelCustomTsl,
            CodeTsl,
            AuditTimeStampTsl
        };
        #endregion // ShortNames
        #region IDisposable Support
        /// <summary>
        /// The body is empty; nothing is released.
        /// </summary>
        public void Dispose() {
        }
        #endregion // IDisposable Support
    }
}

namespace SoltaRix.Objects {
    /// <summary>
    /// A row object for table C_TowInOut. It records an entry and a leave, each with a date and an
    /// odometer reading, linked to an ID_F_Tow and an ID_F_Enterprise value.
    /// </summary>
    public class TowInOut: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "C_TowInOut"
        /// </summary>
        public const string DatatableName = "C_TowInOut";
        private const string PrimaryKeyColumn = "PK_CTIO";
        public const string PrimaryKeyWithTableName = "C_TowInOut.PK_CTIO";

        #region Properties

        /// <summary>
        /// The identifiers are plain strings with no format or null check in the setters.
        /// </summary>
        public string ID_F_Tow {
            get { return _ID_F_Tow; }
            set { _ID_F_Tow = value; }
        }
        public string ID_F_Enterprise {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        public System.DateTime DateEntry {
            get { return _DateEntry; }
            set { _DateEntry = value; }
        }
        /// <summary>
        /// The setter accepts any date, including one earlier than DateEntry. ControlDatas does not
        /// compare the two dates either.
        /// </summary>
        public System.DateTime DateLeave {
            get { return _DateLeave; }
            set { _DateLeave = value; }
        }
        /// <summary>
        /// The odometer setters accept negative numbers. Only ControlDatas brings them back to
        /// zero, and only when a caller runs it on a list.
        /// </summary>
        public int OdometerKmEntry {
            get { return _OdometerKmEntry; }
            set { _OdometerKmEntry = value; }
        }
        public int OdometerKmLeave {
            get { return _OdometerKmLeave; }
            set { _OdometerKmLeave = value; }
        }
        #endregion // Properties

        #region Declarations

        private string _ID_F_Tow = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private System.DateTime _DateEntry = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// DateLeave starts at DATETIMEMAX, while DateEntry starts at DATETIME. ControlDatas writes
        /// the same DATETIMEMAX for a 1900 leave date, so a new object and a normalized one hold
        /// the same value.
        /// </summary>
        private System.DateTime _DateLeave = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
        private int _OdometerKmEntry = 0;
        private int _OdometerKmLeave = 0;
		#endregion // Declarations

		#region Constructor
        public TowInOut(): base() {
            InitTowInOut();
        }

        /// <summary>
        /// DateLeave comes before DateEntry in this saving list, while AllPropertiesFullStr and
        /// AllPropertiesTsl put DateEntry first. The lists must be matched by name, not by index.
        /// </summary>
        public void InitTowInOut() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            ID_F_TowTsl,
                            ID_F_EnterpriseTsl,
                            DateLeaveTsl,
                            DateEntryTsl,
                            OdometerKmEntryTsl,
                            OdometerKmLeaveTsl
            };
        }
		#endregion // Constructor

        /// <summary>
        /// prétraitements à exécuter sur l'objet avant création/mise à jour/suppression en base de données
        /// </summary>
        public static void ControlDatas(List<TowInOut> ret) {
            // A null or empty list is left alone and raises no error, so callers may pass either
            // one without checking.
            if (ret != null && ret.Count > 0) {
                // Each element is changed in place. The list is not resized or reordered, and the
                // caller's objects carry the new values afterwards. Every element must be
                // non-null, because reading a property of a null element throws.
                for (int i = 0; i < ret.Count; i++) {
                    // The <= 0 test catches negatives: an entry reading of -120 becomes 0, and
                    // 15000 is left alone. A reading that is already 0 is simply reassigned 0.
                    if (ret[i].OdometerKmEntry <= 0) ret[i].OdometerKmEntry = 0;
                    if (ret[i].OdometerKmLeave <= 0) ret[i].OdometerKmLeave = 0;
                    // Only the year is tested, so any leave date in 1900, for example 15 June
                    // 1900, is replaced by DATETIMEMAX. DateEntry is never rewritten, whatever its
                    // year.
                    if (ret[i].DateLeave.Year == 1900) {
                        ret[i].DateLeave = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
                    }
                }
            }
        }

        #region IDisposable Support
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IDisposable reference, as in a using statement. Calling Dispose() on a variable typed
        /// TowInOut does not compile. The body is empty.
        /// </summary>
        void IDisposable.Dispose() {
        }
        #endregion 

        #region FullNames
        /// <summary>
        /// These qualified names are "C_TowInOut." plus the property name.
        /// </summary>
        public static readonly string ID_F_TowFullStr = "C_TowInOut.ID_F_Tow";
        public static readonly string ID_F_EnterpriseFullStr = "C_TowInOut.ID_F_Enterprise";
        public static readonly string DateEntryFullStr = "C_TowInOut.DateEntry";
        public static readonly string DateLeaveFullStr = "C_TowInOut.DateLeave";
        public static readonly string OdometerKmEntryFullStr = "C_TowInOut.OdometerKmEntry";
        public static readonly string OdometerKmLeaveFullStr = "C_TowInOut.OdometerKmLeave";

        /// <summary>
        /// This list follows the property declaration order, with DateEntry before DateLeave.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            ID_F_TowFullStr,
            ID_F_EnterpriseFullStr,
            DateEntryFullStr,
            DateLeaveFullStr,
            OdometerKmEntryFullStr,
            OdometerKmLeaveFullStr
        };
        #endregion // FullNames
        #region Short Names
        public static readonly string ID_F_TowTsl = "ID_F_Tow";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string DateEntryTsl = "DateEntry";
        public static readonly string DateLeaveTsl = "DateLeave";
        public static readonly string OdometerKmEntryTsl = "OdometerKmEntry";
        public static readonly string OdometerKmLeaveTsl = "OdometerKmLeave";
        /// <summary>
        /// PkIdPropertyName comes first, then the same order as AllPropertiesFullStr. So DateLeave
        /// is at index 4 here, index 3 in AllPropertiesFullStr and index 2 in _allPropertiesSaving.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            ID_F_TowTsl,
            ID_F_EnterpriseTsl,
            DateEntryTsl,
            DateLeaveTsl,
            OdometerKmEntryTsl,
            OdometerKmLeaveTsl
        };
        #endregion 
    }
}

namespace SoltaRix.Objects {
    /// <summary>
    /// A row object for table T_DeletedDriverInfo, holding a driver identifier, a deletion date, an
    /// audit timestamp and a FromParc flag.
    /// </summary>
    public class TDeletedDriverInfo: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "T_DeletedDriverInfo"
        /// </summary>
        public const string DatatableName = "T_DeletedDriverInfo";
        private const string PrimaryKeyColumn = "PK_DDI";
        public const string PrimaryKeyWithTableName = "T_DeletedDriverInfo.PK_DDI";

        #region Properties

        public string ID_DriverDeleted {
            get { return _ID_DriverDeleted; }
            set { _ID_DriverDeleted = value; }
        }

        /// <summary>
        /// DeleteDate defaults to EmptyValues.DATETIME and is not set automatically; it stays at
        /// that value until a caller assigns a date.
        /// </summary>
        public System.DateTime DeleteDate {
            get { return _DeleteDate; }
            set { _DeleteDate = value; }
        }
        public System.DateTime AuditTimeStamp {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        /// <summary>
        /// FromParc defaults to false, so a row saved without setting it carries false.
        /// </summary>
        public bool FromParc {
            get { return _FromParc; }
            set { _FromParc = value; }
        }
        #endregion // Properties
        #region Declarations

        private string _ID_DriverDeleted = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private System.DateTime _DeleteDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private System.DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private bool _FromParc = false;
		#endregion // Declarations

		#region Constructor
        public TDeletedDriverInfo(): base() {
            InitTDeletedDriverInfo();
        }

        /// <summary>
        /// Each call resets the table and key and replaces the saving list, which holds all four
        /// properties, FromParc included.
        /// </summary>
        public void InitTDeletedDriverInfo() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            ID_DriverDeletedTsl,
                            FromParcTsl,
                            DeleteDateTsl,
                            AuditTimeStampTsl
            };
        }
		#endregion // Constructor

        #region FullNames
        public static readonly string ID_DriverDeletedFullStr = "T_DeletedDriverInfo.ID_DriverDeleted";
        public static readonly string FromParcFullStr = "T_DeletedDriverInfo.FromParc";
        public static readonly string DeleteDateFullStr = "T_DeletedDriverInfo.DeleteDate";
        public static readonly string AuditTimeStampFullStr = "T_DeletedDriverInfo.AuditTimeStamp";

        /// <summary>
        /// The order here differs from the saving list: AuditTimeStamp is at index 1 here but index
        /// 3 there. Match entries by name.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            ID_DriverDeletedFullStr,
            AuditTimeStampFullStr,
            FromParcFullStr,
            DeleteDateFullStr
        };
        #endregion // FullNames
        #region Short Names
        public static readonly string ID_DriverDeletedTsl = "ID_DriverDeleted";
        public static readonly string FromParcTsl = "FromParc";
        public static readonly string DeleteDateTsl = "DeleteDate";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// After PkIdPropertyName, the names follow the saving list, so index i+1 here equals index
        /// i of _allPropertiesSaving.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            ID_DriverDeletedTsl,
            FromParcTsl,
            DeleteDateTsl,
            AuditTimeStampTsl
        };
        #endregion //ShortNames

        #region IDisposable Support
        /// <summary>
        /// The body is empty; nothing is released.
        /// </summary>
        public void Dispose() {
        }
        #endregion // IDisposable Support
    }
}

namespace SoltaRix.Objects {
    /// <summary>
    /// A row object for table P_WageInter_WeeksTypes. It holds a byte code, a minimum and a maximum
    /// for each of the seven weekdays, a night-working flag, a weekly maximum, a label and an audit
    /// timestamp.
    /// </summary>
    public class PWageInter_WeeksTypes: SL_Business.Objects.FkBusinessObject, IDisposable {
		/// <summary>
        /// C#.NET support of BT MSSQL datatable's named as "P_WageInter_WeeksTypes"
        /// </summary>
        public const string DatatableName = "P_WageInter_WeeksTypes";
        private const string PrimaryKeyColumn = "PK_WIWT";
        public const string PrimaryKeyWithTableName = "P_WageInter_WeeksTypes.PK_WIWT";

        #region Properties

        public byte Code {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// Each day has an independent Min and Max pair of ints. The setters do not check that Min
        /// stays at or below Max, or that either value is non-negative, so setting MondayMin to
        /// 40000 while MondayMax stays 32400 is accepted.
        /// </summary>
        public int MondayMin {
            get { return _MondayMin; }
            set { _MondayMin = value; }
        }

        public int MondayMax {
            get { return _MondayMax; }
            set { _MondayMax = value; }
        }

        public int TuesdayMin {
            get { return _TuesdayMin; }
            set { _TuesdayMin = value; }
        }

        public int TuesdayMax {
            get { return _TuesdayMax; }
            set { _TuesdayMax = value; }
        }

        public int WednesdayMin {
            get { return _WednesdayMin; }
            set { _WednesdayMin = value; }
        }

        public int WednesdayMax {
            get { return _WednesdayMax; }
            set { _WednesdayMax = value; }
        }

        public int ThursdayMin {
            get { return _ThursdayMin; }
            set { _ThursdayMin = value; }
        }

        public int ThursdayMax {
            get { return _ThursdayMax; }
            set { _ThursdayMax = value; }
        }

        public int FridayMin {
            get { return _FridayMin; }
            set { _FridayMin = value; }
        }

        public int FridayMax {
            get { return _FridayMax; }
            set { _FridayMax = value; }
        }

        public int SaturdayMin {
            get { return _SaturdayMin; }
            set { _SaturdayMin = value; }
        }

        public int SaturdayMax {
            get { return _SaturdayMax; }
            set { _SaturdayMax = value; }
        }

        public int SundayMin {
            get { return _SundayMin; }
            set { _SundayMin = value; }
        }

        public int SundayMax {
            get { return _SundayMax; }
            set { _SundayMax = value; }
        }

        /// <summary>
        /// The flag defaults to true, so a new object counts as night working unless a caller
        /// clears it.
        /// </summary>
        public bool IsNightWorking {
            get { return _IsNightWorking; }
            set { _IsNightWorking = value; }
        }

        /// <summary>
        /// MaxWeekDuration is stored on its own and is not computed from the daily values. Changing
        /// the daily maxima leaves it at whatever it held before.
        /// </summary>
        public int MaxWeekDuration {
            get { return _MaxWeekDuration; }
            set { _MaxWeekDuration = value; }
        }
        public string Label {
            get { return _Label; }
            set { _Label = value; }
        }
        public System.DateTime AuditTimeStamp {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        #endregion // Properties

        #region Declarations

        /// <summary>
        /// Every day starts with the same pair, Min 28800 and Max 32400, so a new object has
        /// identical limits for all seven days, with Max 3600 above Min. MaxWeekDuration starts at
        /// 169200.
        /// </summary>
        private byte _Code = (byte)0;
        private int _MondayMin = 28800;
        private int _MondayMax = 32400;
        private int _TuesdayMin = 28800;
        private int _TuesdayMax = 32400;
        private int _WednesdayMin = 28800;
        private int _WednesdayMax = 32400;
        private int _ThursdayMin = 28800;
        private int _ThursdayMax = 32400;
        private int _FridayMin = 28800;
        private int _FridayMax = 32400;
        private int _SaturdayMin = 28800;
        private int _SaturdayMax = 32400;
        private int _SundayMin = 28800;
        private int _SundayMax = 32400;
        private bool _IsNightWorking = true;
        private int _MaxWeekDuration = 169200;
        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
        private System.DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		#endregion // Declarations

		#region Constructor
        /// <summary>
        /// The constructor delegates to InitPWageInter_WeeksTypes so the setup can be repeated
        /// later.
        /// </summary>
        public PWageInter_WeeksTypes(): base() {
            InitPWageInter_WeeksTypes();
        }

        /// <summary>
        /// The saving list has 19 names: Code, the fourteen daily limits in Monday-to-Sunday
        /// Min/Max order, then IsNightWorking, MaxWeekDuration, Label and AuditTimeStamp. Each call
        /// replaces the list without changing any values.
        /// </summary>
        public void InitPWageInter_WeeksTypes() {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new System.Collections.Generic.List<string>() {
                            CodeTsl,
                            MondayMinTsl,
                            MondayMaxTsl,
                            TuesdayMinTsl,
                            TuesdayMaxTsl,
                            WednesdayMinTsl,
                            WednesdayMaxTsl,
                            ThursdayMinTsl,
                            ThursdayMaxTsl,
                            FridayMinTsl,
                            FridayMaxTsl,
                            SaturdayMinTsl,
                            SaturdayMaxTsl,
                            SundayMinTsl,
                            SundayMaxTsl,
                            IsNightWorkingTsl,
                            MaxWeekDurationTsl,
                            LabelTsl,
                            AuditTimeStampTsl
            };
        }
		#endregion // Constructor

        #region IDisposable Support
        /// <summary>
        /// The body is empty; disposing releases nothing.
        /// </summary>
        public void Dispose() {
        }
        #endregion // IDisposable Support

        #region FullNames
        /// <summary>
        /// These qualified names are "P_WageInter_WeeksTypes." plus the property name.
        /// </summary>
        public static readonly string CodeFullStr = "P_WageInter_WeeksTypes.Code";
        public static readonly string MondayMinFullStr = "P_WageInter_WeeksTypes.MondayMin";
        public static readonly string MondayMaxFullStr = "P_WageInter_WeeksTypes.MondayMax";
        public static readonly string TuesdayMinFullStr = "P_WageInter_WeeksTypes.TuesdayMin";
        public static readonly string TuesdayMaxFullStr = "P_WageInter_WeeksTypes.TuesdayMax";
        public static readonly string WednesdayMinFullStr = "P_WageInter_WeeksTypes.WednesdayMin";
        public static readonly string WednesdayMaxFullStr = "P_WageInter_WeeksTypes.WednesdayMax";
        public static readonly string ThursdayMinFullStr = "P_WageInter_WeeksTypes.ThursdayMin";
        public static readonly string ThursdayMaxFullStr = "P_WageInter_WeeksTypes.ThursdayMax";
        public static readonly string FridayMinFullStr = "P_WageInter_WeeksTypes.FridayMin";
        public static readonly string FridayMaxFullStr = "P_WageInter_WeeksTypes.FridayMax";
        public static readonly string SaturdayMinFullStr = "P_WageInter_WeeksTypes.SaturdayMin";
        public static readonly string SaturdayMaxFullStr = "P_WageInter_WeeksTypes.SaturdayMax";
        public static readonly string SundayMinFullStr = "P_WageInter_WeeksTypes.SundayMin";
        public static readonly string SundayMaxFullStr = "P_WageInter_WeeksTypes.SundayMax";
        public static readonly string IsNightWorkingFullStr = "P_WageInter_WeeksTypes.IsNightWorking";
        public static readonly string MaxWeekDurationFullStr = "P_WageInter_WeeksTypes.MaxWeekDuration";
        public static readonly string LabelFullStr = "P_WageInter_WeeksTypes.Label";
        public static readonly string AuditTimeStampFullStr = "P_WageInter_WeeksTypes.AuditTimeStamp";

        /// <summary>
        /// Unlike several classes here, this list follows the saving list's order exactly, so index
        /// i names the same column in both. For example, index 15 is IsNightWorking in each.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesFullStr = new System.Collections.Generic.List<string>() {
            CodeFullStr,
            MondayMinFullStr,
            MondayMaxFullStr,
            TuesdayMinFullStr,
            TuesdayMaxFullStr,
            WednesdayMinFullStr,
            WednesdayMaxFullStr,
            ThursdayMinFullStr,
            ThursdayMaxFullStr,
            FridayMinFullStr,
            FridayMaxFullStr,
            SaturdayMinFullStr,
            SaturdayMaxFullStr,
            SundayMinFullStr,
            SundayMaxFullStr,
            IsNightWorkingFullStr,
            MaxWeekDurationFullStr,
            LabelFullStr,
            AuditTimeStampFullStr
        };
        #endregion // FullNames
        #region ShortNames
        /// <summary>
        /// The short names match the property names exactly and fill the saving list.
        /// </summary>
        public static readonly string CodeTsl = "Code";
        public static readonly string MondayMinTsl = "MondayMin";
        public static readonly string MondayMaxTsl = "MondayMax";
        public static readonly string TuesdayMinTsl = "TuesdayMin";
        public static readonly string TuesdayMaxTsl = "TuesdayMax";
        public static readonly string WednesdayMinTsl = "WednesdayMin";
        public static readonly string WednesdayMaxTsl = "WednesdayMax";
        public static readonly string ThursdayMinTsl = "ThursdayMin";
        public static readonly string ThursdayMaxTsl = "ThursdayMax";
        public static readonly string FridayMinTsl = "FridayMin";
        public static readonly string FridayMaxTsl = "FridayMax";
        public static readonly string SaturdayMinTsl = "SaturdayMin";
        public static readonly string SaturdayMaxTsl = "SaturdayMax";
        public static readonly string SundayMinTsl = "SundayMin";
        public static readonly string SundayMaxTsl = "SundayMax";
        public static readonly string IsNightWorkingTsl = "IsNightWorking";
        public static readonly string MaxWeekDurationTsl = "MaxWeekDuration";
        public static readonly string LabelTsl = "Label";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// PkIdPropertyName is added in front of the saving list's order, so IsNightWorking sits at
        /// index 16 here and at index 15 in _allPropertiesSaving and AllPropertiesFullStr.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> AllPropertiesTsl = new System.Collections.Generic.List<string>() {
            PkIdPropertyName,
            CodeTsl,
            MondayMinTsl,
            MondayMaxTsl,
            TuesdayMinTsl,
            TuesdayMaxTsl,
            WednesdayMinTsl,
            WednesdayMaxTsl,
            ThursdayMinTsl,
            ThursdayMaxTsl,
            FridayMinTsl,
            FridayMaxTsl,
            SaturdayMinTsl,
            SaturdayMaxTsl,
            SundayMinTsl,
            SundayMaxTsl,
            IsNightWorkingTsl,
            MaxWeekDurationTsl,
            LabelTsl,
            AuditTimeStampTsl
        };
        #endregion // ShortNames
    }
}
