using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Colonnes du parc de la table F_PersonParc (carte ordinateur de bord, paie chargée, temps de travail,
    /// mécanicien / chef d'atelier), ajoutées à PersonTrp. Même clé que la personne (PK_FP) ; seules ces
    /// colonnes sont écrites dans F_PersonParc.
    /// </summary>
    public class PersonParc : PersonTrp, IDisposable
    {
        #region General
        public new const string DatatableName = "F_PersonParc";
        private const string PrimaryKeyColumn = "PK_FP";
        public new const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        #endregion

        #region Datatable fields
        public string BoardComputerCardId { get { return _BoardComputerCardId; } set { _BoardComputerCardId = value; } }
        private string _BoardComputerCardId = EmptyValues.STRING;
        public string Comments { get { return _Comments; } set { _Comments = value; } }
        private string _Comments = EmptyValues.STRING;
        public byte FamilySituation { get { return _FamilySituation; } set { _FamilySituation = value; } }
        private byte _FamilySituation = EmptyValues.BYTE;
        public bool UpdateRequired { get { return _UpdateRequired; } set { _UpdateRequired = value; } }
        private bool _UpdateRequired = EmptyValues.BOOLEAN;
        public double GrossPayAmount { get { return _GrossPayAmount; } set { _GrossPayAmount = value; } }
        private double _GrossPayAmount = EmptyValues.DOUBLE;
        public double ChargedRate { get { return _ChargedRate; } set { _ChargedRate = value; } }
        private double _ChargedRate = EmptyValues.DOUBLE;
        public bool IsMechanician { get { return _IsMechanician; } set { _IsMechanician = value; } }
        private bool _IsMechanician = EmptyValues.BOOLEAN;
        public bool IsWorkshopManager { get { return _IsWorkshopManager; } set { _IsWorkshopManager = value; } }
        private bool _IsWorkshopManager = EmptyValues.BOOLEAN;
        public string ID_WorkshopManager { get { return _ID_WorkshopManager; } set { _ID_WorkshopManager = value; } }
        private string _ID_WorkshopManager = EmptyValues.STRING;
        public double ProvidedWorkTime { get { return _ProvidedWorkTime; } set { _ProvidedWorkTime = value; } }
        private double _ProvidedWorkTime = EmptyValues.DOUBLE;
        public double WorkedTime { get { return _WorkedTime; } set { _WorkedTime = value; } }
        private double _WorkedTime = EmptyValues.DOUBLE;
        public double WorkingTimeRate { get { return _WorkingTimeRate; } set { _WorkingTimeRate = value; } }
        private double _WorkingTimeRate = EmptyValues.DOUBLE;
        public double RateHourCharged { get { return _RateHourCharged; } set { _RateHourCharged = value; } }
        private double _RateHourCharged = EmptyValues.DOUBLE;
        public int WorkDayDuration { get { return _WorkDayDuration; } set { _WorkDayDuration = value; } }
        private int _WorkDayDuration = EmptyValues.INT32;
        #endregion

        #region Constructeurs
        public PersonParc()
        {
            InitPersonParc();
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Table et clé du parc ; colonnes écrites : celles de F_PersonParc (dont ID_Bank_Account)
        /// </summary>
        public void InitPersonParc()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                BoardComputerCardIdTsl,
                CommentsTsl,
                FamilySituationTsl,
                UpdateRequiredTsl,
                GrossPayAmountTsl,
                ChargedRateTsl,
                IsMechanicianTsl,
                IsWorkshopManagerTsl,
                ID_WorkshopManagerTsl,
                ProvidedWorkTimeTsl,
                WorkedTimeTsl,
                WorkingTimeRateTsl,
                RateHourChargedTsl,
                WorkDayDurationTsl,
                ID_Bank_AccountTsl
            };
        }
        #endregion

        #region Noms completes des proprietes
        public static readonly string BoardComputerCardIdFullStr = DatatableName + ".BoardComputerCardId";
        public static readonly string CommentsFullStr = DatatableName + ".Comments";
        public static readonly string FamilySituationFullStr = DatatableName + ".FamilySituation";
        public static readonly string UpdateRequiredFullStr = DatatableName + ".UpdateRequired";
        public static readonly string GrossPayAmountFullStr = DatatableName + ".GrossPayAmount";
        public static readonly string ChargedRateFullStr = DatatableName + ".ChargedRate";
        public static readonly string IsMechanicianFullStr = DatatableName + ".IsMechanician";
        public static readonly string IsWorkshopManagerFullStr = DatatableName + ".IsWorkshopManager";
        public static readonly string ID_WorkshopManagerFullStr = DatatableName + ".ID_WorkshopManager";
        public static readonly string ProvidedWorkTimeFullStr = DatatableName + ".ProvidedWorkTime";
        public static readonly string WorkedTimeFullStr = DatatableName + ".WorkedTime";
        public static readonly string WorkingTimeRateFullStr = DatatableName + ".WorkingTimeRate";
        public static readonly string RateHourChargedFullStr = DatatableName + ".RateHourCharged";
        public static readonly string WorkDayDurationFullStr = DatatableName + ".WorkDayDuration";
        public static new readonly string ID_Bank_AccountFullStr = DatatableName + ".ID_Bank_Account";

        public static new readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            BoardComputerCardIdFullStr,
            CommentsFullStr,
            FamilySituationFullStr,
            UpdateRequiredFullStr,
            GrossPayAmountFullStr,
            ChargedRateFullStr,
            IsMechanicianFullStr,
            IsWorkshopManagerFullStr,
            ID_WorkshopManagerFullStr,
            ProvidedWorkTimeFullStr,
            WorkedTimeFullStr,
            WorkingTimeRateFullStr,
            RateHourChargedFullStr,
            WorkDayDurationFullStr,
            ID_Bank_AccountFullStr
        };
        #endregion

        #region Noms des proprietes (Tsl)
        public static readonly string BoardComputerCardIdTsl = "BoardComputerCardId";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string FamilySituationTsl = "FamilySituation";
        public static readonly string UpdateRequiredTsl = "UpdateRequired";
        public static readonly string GrossPayAmountTsl = "GrossPayAmount";
        public static readonly string ChargedRateTsl = "ChargedRate";
        public static readonly string IsMechanicianTsl = "IsMechanician";
        public static readonly string IsWorkshopManagerTsl = "IsWorkshopManager";
        public static readonly string ID_WorkshopManagerTsl = "ID_WorkshopManager";
        public static readonly string ProvidedWorkTimeTsl = "ProvidedWorkTime";
        public static readonly string WorkedTimeTsl = "WorkedTime";
        public static readonly string WorkingTimeRateTsl = "WorkingTimeRate";
        public static readonly string RateHourChargedTsl = "RateHourCharged";
        public static readonly string WorkDayDurationTsl = "WorkDayDuration";
        #endregion
    }
}
