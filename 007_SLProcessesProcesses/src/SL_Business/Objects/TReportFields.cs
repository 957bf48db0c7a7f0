using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Champ d'un rapport enregistré en favori (table T_ReportFields), rattaché à son rapport P_ReportList.
    /// </summary>
    public class TReportFields : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_P_ReportList = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_P_ReportList
        {
            get { return _ID_P_ReportList; }
            set { _ID_P_ReportList = value; }
        }
        #endregion

        #region 3) Init and free object
        public TReportFields() :
            base()
        {
            InitTReportFields();
        }

        public void InitTReportFields()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_P_ReportListTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region Control
        /// <summary>
        /// Contrôle des valeurs des champs : un lien vers le rapport absent (null) devient la valeur vide
        /// </summary>
        public static void ControlFields(List<TReportFields> listTReportFields)
        {
            if (listTReportFields != null && listTReportFields.Count > 0)
            {
                foreach (TReportFields tReportFields in listTReportFields)
                {
                    if (tReportFields != null && tReportFields.ID_P_ReportList == null)
                    {
                        tReportFields.ID_P_ReportList = SL_ToolsSLV.Constants.EmptyValues.STRING;
                    }
                }
            }
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_ReportFields";
        private const string PrimaryKeyColumn = "PK_TRF";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_P_ReportListFullStr = DatatableName + ".ID_P_ReportList";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_P_ReportListFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_P_ReportListTsl = "ID_P_ReportList";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_P_ReportListTsl
        };
        #endregion
        #endregion
    }
}
#endregion
