using System;
using System.Collections.Generic;

#region 1) Business object
namespace SoltaRix.Objects
{
    /// <summary>
    /// Mémo d'une journée d'activité (table T_Tooltips) d'un conducteur (ID_F_Person) ou d'un véhicule (ID_F_Vehicle), par type de mémo. DatabaseProcesses y cherche les doublons (personne, date, type).
    /// </summary>
    public class TTooltips : SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_F_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }

        private string _ID_F_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Vehicle
        {
            get { return _ID_F_Vehicle; }
            set { _ID_F_Vehicle = value; }
        }

        private DateTime _ActivityDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ActivityDate
        {
            get { return _ActivityDate; }
            set { _ActivityDate = value; }
        }

        private byte _TypeMemo = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte TypeMemo
        {
            get { return _TypeMemo; }
            set { _TypeMemo = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        #endregion

        #region 3) Init and free object
        public TTooltips() :
            base()
        {
            InitTTooltips();
        }

        public void InitTTooltips()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_F_PersonTsl,
                ID_F_VehicleTsl,
                ActivityDateTsl,
                TypeMemoTsl,
                AuditTimeStampTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region AddOn
        /// <summary>
        /// Nombre de lignes d'un groupe de doublons (colonne "AddOn_Nb" des requêtes de comptage) ; ni colonne de la table ni dans les listes
        /// </summary>
        private int _AddOn_Nb = 0;
        public int AddOn_Nb
        {
            get { return _AddOn_Nb; }
            set { _AddOn_Nb = value; }
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_Tooltips";
        private const string PrimaryKeyColumn = "PK_TT";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_F_PersonFullStr = DatatableName + ".ID_F_Person";
        public static readonly string ID_F_VehicleFullStr = DatatableName + ".ID_F_Vehicle";
        public static readonly string ActivityDateFullStr = DatatableName + ".ActivityDate";
        public static readonly string TypeMemoFullStr = DatatableName + ".TypeMemo";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_F_PersonFullStr,
            ID_F_VehicleFullStr,
            ActivityDateFullStr,
            TypeMemoFullStr,
            AuditTimeStampFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        public static readonly string ID_F_VehicleTsl = "ID_F_Vehicle";
        public static readonly string ActivityDateTsl = "ActivityDate";
        public static readonly string TypeMemoTsl = "TypeMemo";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_F_PersonTsl,
            ID_F_VehicleTsl,
            ActivityDateTsl,
            TypeMemoTsl,
            AuditTimeStampTsl
        };
        #endregion
        #endregion
    }
}
#endregion
