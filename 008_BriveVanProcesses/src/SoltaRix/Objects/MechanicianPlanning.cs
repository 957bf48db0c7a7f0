using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Plage de travail d'un mécanicien sur un entretien (table R_MechanicianPlanning, clé PK_MP)
    /// </summary>
    public class MechanicianPlanning : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_MechanicianPlanning";
        private const string PrimaryKeyColumn = "PK_MP";
        public const string PrimaryKeyWithTableName = "R_MechanicianPlanning.PK_MP";

        public static readonly string ID_MechanicianFullStr = MechanicianPlanning.DatatableName + ".ID_Mechanician";
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }
        string _ID_Mechanician = EmptyValues.STRING;

        public static readonly string DateBeginFullStr = MechanicianPlanning.DatatableName + ".DateBegin";
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }
        DateTime _DateBegin = EmptyValues.DATETIME;

        public static readonly string DateEndFullStr = MechanicianPlanning.DatatableName + ".DateEnd";
        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }
        DateTime _DateEnd = EmptyValues.DATETIME;

        public static readonly string TimeBeginFullStr = MechanicianPlanning.DatatableName + ".TimeBegin";
        public int TimeBegin
        {
            get { return _TimeBegin; }
            set { _TimeBegin = value; }
        }
        int _TimeBegin = EmptyValues.INT32;

        public static readonly string TimeEndFullStr = MechanicianPlanning.DatatableName + ".TimeEnd";
        public int TimeEnd
        {
            get { return _TimeEnd; }
            set { _TimeEnd = value; }
        }
        int _TimeEnd = EmptyValues.INT32;

        public static readonly string DurationFullStr = MechanicianPlanning.DatatableName + ".Duration";
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        int _Duration = EmptyValues.INT32;

        public static readonly string ID_MaintenanceFullStr = MechanicianPlanning.DatatableName + ".ID_Maintenance";
        public string ID_Maintenance
        {
            get { return _ID_Maintenance; }
            set { _ID_Maintenance = value; }
        }
        string _ID_Maintenance = EmptyValues.STRING;

        public static readonly string IsTickingFullStr = MechanicianPlanning.DatatableName + ".IsTicking";
        public bool IsTicking
        {
            get { return _IsTicking; }
            set { _IsTicking = value; }
        }
        bool _IsTicking = false;

        public static readonly string HourCostFullStr = MechanicianPlanning.DatatableName + ".HourCost";
        public double HourCost
        {
            get { return _HourCost; }
            set { _HourCost = value; }
        }
        double _HourCost = EmptyValues.DOUBLE;

        public static readonly string RealCostFullStr = MechanicianPlanning.DatatableName + ".RealCost";
        public double RealCost
        {
            get { return _RealCost; }
            set { _RealCost = value; }
        }
        double _RealCost = EmptyValues.DOUBLE;

        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        public static readonly string DateBeginTsl = "DateBegin";
        public static readonly string DateEndTsl = "DateEnd";
        public static readonly string TimeBeginTsl = "TimeBegin";
        public static readonly string TimeEndTsl = "TimeEnd";
        public static readonly string DurationTsl = "Duration";
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
        public static readonly string IsTickingTsl = "IsTicking";
        public static readonly string HourCostTsl = "HourCost";
        public static readonly string RealCostTsl = "RealCost";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_MechanicianFullStr,
                                                                    DateBeginFullStr,
                                                                    DateEndFullStr,
                                                                    TimeBeginFullStr,
                                                                    TimeEndFullStr,
                                                                    DurationFullStr,
                                                                    ID_MaintenanceFullStr,
                                                                    IsTickingFullStr,
                                                                    HourCostFullStr,
                                                                    RealCostFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_MechanicianTsl,
                                                                    DateBeginTsl,
                                                                    DateEndTsl,
                                                                    TimeBeginTsl,
                                                                    TimeEndTsl,
                                                                    DurationTsl,
                                                                    ID_MaintenanceTsl,
                                                                    IsTickingTsl,
                                                                    HourCostTsl,
                                                                    RealCostTsl};

        #region AddOns

        // Pas dans la liste des colonnes : jamais lus ni écrits en base.
        public string MaterialLabel
        {
            get { return _MaterialLabel; }
            set { _MaterialLabel = value; }
        }
        string _MaterialLabel = EmptyValues.STRING;

        public string MaintenanceLabel
        {
            get { return _MaintenanceLabel; }
            set { _MaintenanceLabel = value; }
        }
        string _MaintenanceLabel = EmptyValues.STRING;

        public bool IsCurrentMechanician
        {
            get { return _IsCurrentMechanician; }
            set { _IsCurrentMechanician = value; }
        }
        bool _IsCurrentMechanician = false;

        #endregion

        public MechanicianPlanning():base()
        {
         InitMechanicianPlanning();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitMechanicianPlanning()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_MechanicianTsl,
                                                  DateBeginTsl,
                                                  DateEndTsl,
                                                  TimeBeginTsl,
                                                  TimeEndTsl,
                                                  DurationTsl,
                                                  ID_MaintenanceTsl,
                                                  IsTickingTsl,
                                                  HourCostTsl,
                                                  RealCostTsl};
        }

        public new void Dispose()
        {

        }
    }
}
