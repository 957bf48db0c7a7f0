/*
 * Describes one row of the R_KCC_Financing table: a reference month, material identifiers, and
 * three values (financing amount, remaining capital, life duration in months), each paired with a
 * boolean companion. The constructor calls InitKCC_Financing, which points the inherited TableName
 * and PrimaryKey at this table's constants and lists the property names to save. Static Tsl and
 * table-prefixed FullStr names, collected into AllPropertiesTsl and AllPropertiesFullStr, give
 * query code column names without literals.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Only AllPropertiesTsl begins with FkBusinessObject.PkIdPropertyName, so it has one more
    /// entry than AllPropertiesFullStr and positions differ by one. The single-name static fields
    /// must stay above both lists, since static initializers run in textual order.
    /// </summary>
    public class KCC_Financing : FkBusinessObject, IDisposable
    {
        #region Constantes

        /// <summary>
        /// As a public const, it is compiled into callers and prefixes every FullStr name, such as
        /// "R_KCC_Financing.FinancingAmount".
        /// </summary>
        public const string DatatableName = "R_KCC_Financing";

        /// <summary>
        /// Private const that outside code sees only through PrimaryKey after init or through
        /// PrimaryKeyWithTableName.
        /// </summary>
        const string PrimaryKeyColumn = "PK_RKCC_FIN";

        #endregion


        /// <summary>
        /// Evaluates to "R_KCC_Financing.PK_RKCC_FIN", the key column qualified by its table.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        /// <summary>
        /// Starts at SL_ToolsSLV.Constants.EmptyValues.DATETIME, so an unset month is detected by
        /// comparing against that constant.
        /// </summary>
        public DateTime DtRefMonth { get { return _DtRefMonth; } set { _DtRefMonth = value; } }
        private DateTime _DtRefMonth = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

        public string ID_Material { get { return _ID_Material; } set { _ID_Material = value; } }
        private string _ID_Material = string.Empty;

        /// <summary>
        /// A byte value, limited to 0 to 255, that defaults to 0.
        /// </summary>
        public byte MaterialModel { get { return _MaterialModel; } set { _MaterialModel = value; } }
        private byte _MaterialModel = 0;

        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

        /// <summary>
        /// A double that defaults to 0d, and its Manual companion below defaults to false. The
        /// setters don't link the two, so assigning the amount leaves the flag unchanged.
        /// </summary>
        public double FinancingAmount { get { return _FinancingAmount; } set { _FinancingAmount = value; } }
        private double _FinancingAmount = 0d;

        public bool FinancingAmountManual { get { return _FinancingAmountManual; } set { _FinancingAmountManual = value; } }
        private bool _FinancingAmountManual = false;

        /// <summary>
        /// Follows the same pairing as FinancingAmount: a double at 0d with a separate flag at
        /// false.
        /// </summary>
        public double RemainingCapitalAmount { get { return _RemainingCapitalAmount; } set { _RemainingCapitalAmount = value; } }
        private double _RemainingCapitalAmount = 0d;

        public bool RemainingCapitalAmountManual { get { return _RemainingCapitalAmountManual; } set { _RemainingCapitalAmountManual = value; } }
        private bool _RemainingCapitalAmountManual = false;

        /// <summary>
        /// An Int32 that defaults to 0, with no setter check, so negative month counts are stored
        /// as given.
        /// </summary>
        public Int32 LifeDurationMonths { get { return _LifeDurationMonths; } set { _LifeDurationMonths = value; } }
        private Int32 _LifeDurationMonths = 0;

        public bool LifeDurationMonthsManual { get { return _LifeDurationMonthsManual; } set { _LifeDurationMonthsManual = value; } }
        private bool _LifeDurationMonthsManual = false;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Runs InitKCC_Financing so a new object is bound to its table, key and saving list at
        /// construction.
        /// </summary>
        public KCC_Financing()
        {
            InitKCC_Financing();
        }

        #endregion

        #region Méthodes


        /// <summary>
        /// Sets TableName and PrimaryKey, then assigns a new saving list. Calling it again resets
        /// both and rebuilds the list instead of appending duplicates.
        /// </summary>
        public void InitKCC_Financing()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Holds only the properties declared here and not the key name, which is added only to
            // AllPropertiesTsl.
            this._allPropertiesSaving = new List<string>
            {
                DtRefMonthTsl,
                ID_MaterialTsl,
                MaterialModelTsl,
                AuditTimeStampTsl,
                FinancingAmountTsl,
                FinancingAmountManualTsl,
                RemainingCapitalAmountTsl,
                RemainingCapitalAmountManualTsl,
                LifeDurationMonthsTsl,
                LifeDurationMonthsManualTsl
            };
        }

        /// <summary>
        /// Has an empty body, so disposing an instance releases nothing and leaves it usable.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #region Noms completes des proprietes

        /// <summary>Nom complet de la propriété DtRefMonth</summary>
        public static readonly string DtRefMonthFullStr = DatatableName + "." + "DtRefMonth";
        /// <summary>Nom complet de la propriété ID_Material</summary>
        public static readonly string ID_MaterialFullStr = DatatableName + "." + "ID_Material";
        /// <summary>Nom complet de la propriété MaterialModel</summary>
        public static readonly string MaterialModelFullStr = DatatableName + "." + "MaterialModel";
        /// <summary>Nom complet de la propriété AuditTimeStamp</summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + "." + "AuditTimeStamp";
        /// <summary>Nom complet de la propriété FinancingAmount</summary>
        public static readonly string FinancingAmountFullStr = DatatableName + "." + "FinancingAmount";
        /// <summary>Nom complet de la propriété FinancingAmountManual</summary>
        public static readonly string FinancingAmountManualFullStr = DatatableName + "." + "FinancingAmountManual";
        /// <summary>Nom complet de la propriété RemainingCapitalAmount</summary>
        public static readonly string RemainingCapitalAmountFullStr = DatatableName + "." + "RemainingCapitalAmount";
        /// <summary>Nom complet de la propriété RemainingCapitalAmountManual</summary>
        public static readonly string RemainingCapitalAmountManualFullStr = DatatableName + "." + "RemainingCapitalAmountManual";
        /// <summary>Nom complet de la propriété LifeDurationMonths</summary>
        public static readonly string LifeDurationMonthsFullStr = DatatableName + "." + "LifeDurationMonths";
        /// <summary>Nom complet de la propriété LifeDurationMonthsManual</summary>
        public static readonly string LifeDurationMonthsManualFullStr = DatatableName + "." + "LifeDurationMonthsManual";

        #endregion

        #region All full name properties as a string list for queries

        /// <summary>Liste des noms complets pour les requetes sur plusieurs propriétés</summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            DtRefMonthFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            AuditTimeStampFullStr,
            FinancingAmountFullStr,
            FinancingAmountManualFullStr,
            RemainingCapitalAmountFullStr,
            RemainingCapitalAmountManualFullStr,
            LifeDurationMonthsFullStr,
            LifeDurationMonthsManualFullStr,
        };

        #endregion
        #region Noms des proprietes (Tsl)

        /// <summary>Nom de la propriété DtRefMonth</summary>
        public static readonly string DtRefMonthTsl = "DtRefMonth";
        /// <summary>Nom de la propriété ID_Material</summary>
        public static readonly string ID_MaterialTsl = "ID_Material";
        /// <summary>Nom de la propriété MaterialModel</summary>
        public static readonly string MaterialModelTsl = "MaterialModel";
        /// <summary>Nom de la propriété AuditTimeStamp</summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>Nom de la propriété FinancingAmount</summary>
        public static readonly string FinancingAmountTsl = "FinancingAmount";
        /// <summary>Nom de la propriété FinancingAmountManual</summary>
        public static readonly string FinancingAmountManualTsl = "FinancingAmountManual";
        /// <summary>Nom de la propriété RemainingCapitalAmount</summary>
        public static readonly string RemainingCapitalAmountTsl = "RemainingCapitalAmount";
        /// <summary>Nom de la propriété RemainingCapitalAmountManual</summary>
        public static readonly string RemainingCapitalAmountManualTsl = "RemainingCapitalAmountManual";
        /// <summary>Nom de la propriété LifeDurationMonths</summary>
        public static readonly string LifeDurationMonthsTsl = "LifeDurationMonths";
        /// <summary>Nom de la propriété LifeDurationMonthsManual</summary>
        public static readonly string LifeDurationMonthsManualTsl = "LifeDurationMonthsManual";

        #endregion

        #region All property names as a string list for queries

        /// <summary>Liste des noms pour les requetes sur plusieurs propriétés</summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            DtRefMonthTsl,
            ID_MaterialTsl,
            MaterialModelTsl,
            AuditTimeStampTsl,
            FinancingAmountTsl,
            FinancingAmountManualTsl,
            RemainingCapitalAmountTsl,
            RemainingCapitalAmountManualTsl,
            LifeDurationMonthsTsl,
            LifeDurationMonthsManualTsl,
        };

        #endregion
}
    }
