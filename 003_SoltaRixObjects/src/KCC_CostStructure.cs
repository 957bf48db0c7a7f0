/*
 * Describes one row of the R_KCC_CostStructure table as a business object: a reference month,
 * material identifiers, an activity and a structure cost amount, with boolean companions for the
 * activity label and the amount. The constructor calls InitKCC_CostStructure, which binds the
 * inherited TableName and PrimaryKey to this table's constants and lists the property names to
 * save. Static Tsl names and table-prefixed FullStr names, gathered into AllPropertiesTsl and
 * AllPropertiesFullStr, let query code name columns without repeating string literals.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// AllPropertiesTsl starts with FkBusinessObject.PkIdPropertyName while AllPropertiesFullStr
    /// has no key entry, so the Tsl list is one entry longer and the two don't line up by index.
    /// Static initializers run in textual order, so the single-name fields must stay above the
    /// lists that use them, or the lists would hold nulls.
    /// </summary>
    public class KCC_CostStructure : FkBusinessObject, IDisposable
    {
        #region Constantes

        /// <summary>
        /// As a public const, its value is compiled into every caller, and it also prefixes each
        /// FullStr name below, such as "R_KCC_CostStructure.DtRefMonth".
        /// </summary>
        public const string DatatableName = "R_KCC_CostStructure";

        /// <summary>
        /// Private const, so outside code reaches the key column only through PrimaryKey after init
        /// or through PrimaryKeyWithTableName.
        /// </summary>
        const string PrimaryKeyColumn = "PK_RKCC_CS";

        #endregion


        /// <summary>
        /// Evaluates to "R_KCC_CostStructure.PK_RKCC_CS", the key column qualified by its table.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        /// <summary>
        /// Starts at SL_ToolsSLV.Constants.EmptyValues.DATETIME, so code detecting an unset month
        /// should compare against that constant.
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

        public string ID_F_EnterpriseParc { get { return _ID_F_EnterpriseParc; } set { _ID_F_EnterpriseParc = value; } }
        private string _ID_F_EnterpriseParc = string.Empty;

        public string ID_Activity { get { return _ID_Activity; } set { _ID_Activity = value; } }
        private string _ID_Activity = string.Empty;

        public string ActivityLabel { get { return _ActivityLabel; } set { _ActivityLabel = value; } }
        private string _ActivityLabel = string.Empty;

        /// <summary>
        /// ActivityLabel and StructureCostAmount each have a bool companion that defaults to false.
        /// The setters don't link them, so changing a value leaves its flag unchanged.
        /// </summary>
        public bool ActivityLabelManual { get { return _ActivityLabelManual; } set { _ActivityLabelManual = value; } }
        private bool _ActivityLabelManual = false;

        /// <summary>
        /// A double that defaults to 0d, so sums of many amounts can carry binary rounding error.
        /// </summary>
        public double StructureCostAmount { get { return _StructureCostAmount; } set { _StructureCostAmount = value; } }
        private double _StructureCostAmount = 0d;

        public bool StructureCostAmountManual { get { return _StructureCostAmountManual; } set { _StructureCostAmountManual = value; } }
        private bool _StructureCostAmountManual = false;

        /// <summary>
        /// Defaults to string.Empty, like the other identifier strings in this class.
        /// </summary>
        public string ID_F_CostStructureLine { get { return _ID_F_CostStructureLine; } set { _ID_F_CostStructureLine = value; } }
        private string _ID_F_CostStructureLine = string.Empty;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Runs InitKCC_CostStructure so a new object already knows its table, key and saving list.
        /// </summary>
        public KCC_CostStructure()
        {
            InitKCC_CostStructure();
        }

        #endregion

        #region Méthodes


        /// <summary>
        /// Sets TableName and PrimaryKey from the constants, then replaces the saving list. Calling
        /// it again resets both and rebuilds the list rather than appending to it.
        /// </summary>
        public void InitKCC_CostStructure()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Lists only the properties declared here and leaves out the key name, which appears
            // only in AllPropertiesTsl.
            this._allPropertiesSaving = new List<string>
            {
                DtRefMonthTsl,
                ID_MaterialTsl,
                MaterialModelTsl,
                AuditTimeStampTsl,
                ID_F_EnterpriseParcTsl,
                ID_ActivityTsl,
                ActivityLabelTsl,
                ActivityLabelManualTsl,
                StructureCostAmountTsl,
                StructureCostAmountManualTsl,
                ID_F_CostStructureLineTsl
            };
        }

        /// <summary>
        /// Has an empty body, so disposing an instance frees nothing and leaves it usable.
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
        /// <summary>Nom complet de la propriété ID_F_EnterpriseParc</summary>
        public static readonly string ID_F_EnterpriseParcFullStr = DatatableName + "." + "ID_F_EnterpriseParc";
        /// <summary>Nom complet de la propriété ID_Activity</summary>
        public static readonly string ID_ActivityFullStr = DatatableName + "." + "ID_Activity";
        /// <summary>Nom complet de la propriété ActivityLabel</summary>
        public static readonly string ActivityLabelFullStr = DatatableName + "." + "ActivityLabel";
        /// <summary>Nom complet de la propriété ActivityLabelManual</summary>
        public static readonly string ActivityLabelManualFullStr = DatatableName + "." + "ActivityLabelManual";
        /// <summary>Nom complet de la propriété StructureCostAmount</summary>
        public static readonly string StructureCostAmountFullStr = DatatableName + "." + "StructureCostAmount";
        /// <summary>Nom complet de la propriété StructureCostAmountManual</summary>
        public static readonly string StructureCostAmountManualFullStr = DatatableName + "." + "StructureCostAmountManual";
        /// <summary>Nom complet de la propriété ID_F_CostStructureLine</summary>
        public static readonly string ID_F_CostStructureLineFullStr = DatatableName + "." + "ID_F_CostStructureLine";

        #endregion

        #region All full name properties as a string list for queries

        /// <summary>Liste des noms complets pour les requetes sur plusieurs propriétés</summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            DtRefMonthFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            AuditTimeStampFullStr,
            ID_F_EnterpriseParcFullStr,
            ID_ActivityFullStr,
            ActivityLabelFullStr,
            ActivityLabelManualFullStr,
            StructureCostAmountFullStr,
            StructureCostAmountManualFullStr,
            ID_F_CostStructureLineFullStr,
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
        /// <summary>Nom de la propriété ID_F_EnterpriseParc</summary>
        public static readonly string ID_F_EnterpriseParcTsl = "ID_F_EnterpriseParc";
        /// <summary>Nom de la propriété ID_Activity</summary>
        public static readonly string ID_ActivityTsl = "ID_Activity";
        /// <summary>Nom de la propriété ActivityLabel</summary>
        public static readonly string ActivityLabelTsl = "ActivityLabel";
        /// <summary>Nom de la propriété ActivityLabelManual</summary>
        public static readonly string ActivityLabelManualTsl = "ActivityLabelManual";
        /// <summary>Nom de la propriété StructureCostAmount</summary>
        public static readonly string StructureCostAmountTsl = "StructureCostAmount";
        /// <summary>Nom de la propriété StructureCostAmountManual</summary>
        public static readonly string StructureCostAmountManualTsl = "StructureCostAmountManual";
        /// <summary>Nom de la propriété ID_F_CostStructureLine</summary>
        public static readonly string ID_F_CostStructureLineTsl = "ID_F_CostStructureLine";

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
            ID_F_EnterpriseParcTsl,
            ID_ActivityTsl,
            ActivityLabelTsl,
            ActivityLabelManualTsl,
            StructureCostAmountTsl,
            StructureCostAmountManualTsl,
            ID_F_CostStructureLineTsl,
        };

        #endregion
}
    }
