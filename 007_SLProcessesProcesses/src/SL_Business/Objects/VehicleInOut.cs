using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Période d'entrée et de sortie d'un véhicule dans une entreprise (table C_VehicleInOut).
    /// </summary>
    public class VehicleInOut : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_F_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Vehicle
        {
            get { return _ID_F_Vehicle; }
            set { _ID_F_Vehicle = value; }
        }

        private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        private DateTime _DateEntry = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateEntry
        {
            get { return _DateEntry; }
            set { _DateEntry = value; }
        }

        private DateTime _DateLeave = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
        public DateTime DateLeave
        {
            get { return _DateLeave; }
            set { _DateLeave = value; }
        }

        private int _OdometerKmEntry = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerKmEntry
        {
            get { return _OdometerKmEntry; }
            set { _OdometerKmEntry = value; }
        }

        private int _OdometerKmLeave = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerKmLeave
        {
            get { return _OdometerKmLeave; }
            set { _OdometerKmLeave = value; }
        }

        #endregion

        #region 3) Init and free object
        public VehicleInOut() :
            base()
        {
            InitVehicleInOut();
        }

        public void InitVehicleInOut()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_F_VehicleTsl,
                ID_F_EnterpriseTsl,
                DateEntryTsl,
                DateLeaveTsl,
                OdometerKmEntryTsl,
                OdometerKmLeaveTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        /// <summary>
        /// prétraitements à exécuter sur l'objet avant création/mise à jour/suppression en base de données :
        /// relevés kilométriques négatifs ramenés à 0, date de sortie en 1900 remplacée par la date maximale.
        /// </summary>
        public static void ControlDatas(List<VehicleInOut> ret)
        {
            if (ret != null && ret.Count > 0)
            {
                for (int i = 0; i < ret.Count; i++)
                {
                    if (ret[i].OdometerKmEntry <= 0) ret[i].OdometerKmEntry = 0;
                    if (ret[i].OdometerKmLeave <= 0) ret[i].OdometerKmLeave = 0;
                    if (ret[i].DateLeave.Year == 1900)
                    {
                        ret[i].DateLeave = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
                    }
                }
            }
        }

        #region 4) Database properties
        public const string DatatableName = "C_VehicleInOut";
        private const string PrimaryKeyColumn = "PK_CVIO";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_F_VehicleFullStr = DatatableName + ".ID_F_Vehicle";
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + ".ID_F_Enterprise";
        public static readonly string DateEntryFullStr = DatatableName + ".DateEntry";
        public static readonly string DateLeaveFullStr = DatatableName + ".DateLeave";
        public static readonly string OdometerKmEntryFullStr = DatatableName + ".OdometerKmEntry";
        public static readonly string OdometerKmLeaveFullStr = DatatableName + ".OdometerKmLeave";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_F_VehicleFullStr,
            ID_F_EnterpriseFullStr,
            DateEntryFullStr,
            DateLeaveFullStr,
            OdometerKmEntryFullStr,
            OdometerKmLeaveFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_F_VehicleTsl = "ID_F_Vehicle";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string DateEntryTsl = "DateEntry";
        public static readonly string DateLeaveTsl = "DateLeave";
        public static readonly string OdometerKmEntryTsl = "OdometerKmEntry";
        public static readonly string OdometerKmLeaveTsl = "OdometerKmLeave";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_F_VehicleTsl,
            ID_F_EnterpriseTsl,
            DateEntryTsl,
            DateLeaveTsl,
            OdometerKmEntryTsl,
            OdometerKmLeaveTsl
        };
        #endregion
        #endregion
    }
}
#endregion
