/*
 * Holds the values of one R_KCC_Insurance record in thirteen private fields, each exposed through
 * a plain get/set property, alongside the table name, the primary-key column and two static lists
 * of column names. Construction runs the base constructor and then InitKCC_Insurance, which sets
 * the inherited TableName and PrimaryKey and fills _allPropertiesSaving with the bare property
 * names. The static lists give the same names in two spellings: table-qualified in
 * AllPropertiesFullStr, and bare in AllPropertiesTsl with the base class's PkIdPropertyName at the
 * head. No member validates or derives a value, and every setter stores whatever it receives.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// The attribute covers the fields declared in this class. Serializing an instance also needs
    /// the inherited fields to be serializable.
    /// </summary>
    [Serializable]
	public class KCC_Insurance : FkBusinessObject, IDisposable
	{
        /// <summary>
        /// A public const is copied into every assembly that reads it at compile time. Renaming the
        /// table means rebuilding those callers as well as this one.
        /// </summary>
        public const string DatatableName = "R_KCC_Insurance";
        private const string PrimaryKeyColumn = "PK_RKCC_INS";
        /// <summary>
        /// This is written out as a literal instead of being built from DatatableName and
        /// PrimaryKeyColumn. Changing either constant means editing this string by hand too.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_KCC_Insurance.PK_RKCC_INS";

        #region Champs

        /// <summary>
        /// String fields start as string.Empty and DateTime fields as EmptyValues.DATETIME, so a
        /// new object has no null strings. Numbers start at zero and flags at false.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        private string _ID_Material = string.Empty;
        /// <summary>
        /// A byte holds 0 to 255. Storing a larger int needs an explicit cast, which wraps in an
        /// unchecked context: 300 becomes 44.
        /// </summary>
        private byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private string _ID_F_Insurance = string.Empty;
        private string _InsuranceLabel = string.Empty;
        private bool _InsuranceLabelManual = false;
        private double _InsuranceAmount = 0d;
        private bool _InsuranceAmountManual = false;
        private string _ID_F_Third = string.Empty;
        private bool _IsManualRecord = false;
        private bool _MoveRecordToNext = false;
        private string _ID_Parent = string.Empty;

        #endregion

        #region Propriétés

        public DateTime DtRefMonth { get { return _DtRefMonth; } set { _DtRefMonth = value; } }
        public string ID_Material { get { return _ID_Material; } set { _ID_Material = value; } }
        public byte MaterialModel { get { return _MaterialModel; } set { _MaterialModel = value; } }
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public string ID_F_Insurance { get { return _ID_F_Insurance; } set { _ID_F_Insurance = value; } }
        public string InsuranceLabel { get { return _InsuranceLabel; } set { _InsuranceLabel = value; } }
        public bool InsuranceLabelManual { get { return _InsuranceLabelManual; } set { _InsuranceLabelManual = value; } }
        public double InsuranceAmount { get { return _InsuranceAmount; } set { _InsuranceAmount = value; } }
        public bool InsuranceAmountManual { get { return _InsuranceAmountManual; } set { _InsuranceAmountManual = value; } }
        public string ID_F_Third { get { return _ID_F_Third; } set { _ID_F_Third = value; } }
        public bool IsManualRecord { get { return _IsManualRecord; } set { _IsManualRecord = value; } }
        public bool MoveRecordToNext { get { return _MoveRecordToNext; } set { _MoveRecordToNext = value; } }
        public string ID_Parent { get { return _ID_Parent; } set { _ID_Parent = value; } }

        #endregion

		#region Constructeurs

        /// <summary>
        /// The base constructor runs before this body. Values that InitKCC_Insurance assigns
        /// therefore replace any TableName or PrimaryKey the base constructor set.
        /// </summary>
        public KCC_Insurance() : base()
		{
			InitKCC_Insurance();
		}

        /// <summary>
        /// This method is public, so it can be called again later. Each call reassigns TableName
        /// and PrimaryKey and replaces _allPropertiesSaving with a new list.
        /// </summary>
        public void InitKCC_Insurance()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // The list holds the thirteen bare names in declaration order. It leaves out both the
            // primary key and PkIdPropertyName.
            this._allPropertiesSaving = new List<string> 
            {
                DtRefMonthTsl,
                ID_MaterialTsl,
                MaterialModelTsl,
                AuditTimeStampTsl,
                ID_F_InsuranceTsl,
                InsuranceLabelTsl,
                InsuranceLabelManualTsl,
                InsuranceAmountTsl,
                InsuranceAmountManualTsl,
                ID_F_ThirdTsl,
                IsManualRecordTsl,
                MoveRecordToNextTsl,
                ID_ParentTsl
            };
        }

        /// <summary>
        /// Dispose has an empty body. Wrapping the object in a using block releases nothing and
        /// only ends its scope.
        /// </summary>
        public void Dispose()
        {

        }
		#endregion

        #region Noms complets

        public static readonly string DtRefMonthFullStr = "R_KCC_Insurance.DtRefMonth";
        public static readonly string ID_MaterialFullStr = "R_KCC_Insurance.ID_Material";
        public static readonly string MaterialModelFullStr = "R_KCC_Insurance.MaterialModel";
        public static readonly string AuditTimeStampFullStr = "R_KCC_Insurance.AuditTimeStamp";
        public static readonly string ID_F_InsuranceFullStr = "R_KCC_Insurance.ID_F_Insurance";
        public static readonly string InsuranceLabelFullStr = "R_KCC_Insurance.InsuranceLabel";
        public static readonly string InsuranceLabelManualFullStr = "R_KCC_Insurance.InsuranceLabelManual";
        public static readonly string InsuranceAmountFullStr = "R_KCC_Insurance.InsuranceAmount";
        public static readonly string InsuranceAmountManualFullStr = "R_KCC_Insurance.InsuranceAmountManual";
        public static readonly string ID_F_ThirdFullStr = "R_KCC_Insurance.ID_F_Third";
        public static readonly string IsManualRecordFullStr = "R_KCC_Insurance.IsManualRecord";
        public static readonly string MoveRecordToNextFullStr = "R_KCC_Insurance.MoveRecordToNext";
        public static readonly string ID_ParentFullStr = "R_KCC_Insurance.ID_Parent";

        /// <summary>
        /// Static readonly initializers run in textual order. This list must stay below the FullStr
        /// fields it reads, or it would capture nulls for any field declared after it.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            DtRefMonthFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            AuditTimeStampFullStr,
            ID_F_InsuranceFullStr,
            InsuranceLabelFullStr,
            InsuranceLabelManualFullStr,
            InsuranceAmountFullStr,
            InsuranceAmountManualFullStr,
            ID_F_ThirdFullStr,
            IsManualRecordFullStr,
            MoveRecordToNextFullStr,
            ID_ParentFullStr
        };

        #endregion

        #region Noms des propriétés

        public static readonly string DtRefMonthTsl = "DtRefMonth";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_F_InsuranceTsl = "ID_F_Insurance";
        public static readonly string InsuranceLabelTsl = "InsuranceLabel";
        public static readonly string InsuranceLabelManualTsl = "InsuranceLabelManual";
        public static readonly string InsuranceAmountTsl = "InsuranceAmount";
        public static readonly string InsuranceAmountManualTsl = "InsuranceAmountManual";
        public static readonly string ID_F_ThirdTsl = "ID_F_Third";
        public static readonly string IsManualRecordTsl = "IsManualRecord";
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
        public static readonly string ID_ParentTsl = "ID_Parent";

        /// <summary>
        /// PkIdPropertyName sits at index 0, so every name here is one position later than its
        /// match in AllPropertiesFullStr: DtRefMonth is at index 1 here and at index 0 there.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            DtRefMonthTsl,
            ID_MaterialTsl,
            MaterialModelTsl,
            AuditTimeStampTsl,
            ID_F_InsuranceTsl,
            InsuranceLabelTsl,
            InsuranceLabelManualTsl,
            InsuranceAmountTsl,
            InsuranceAmountManualTsl,
            ID_F_ThirdTsl,
            IsManualRecordTsl,
            MoveRecordToNextTsl,
            ID_ParentTsl
        };

        #endregion
	}
}
