using SL_Business.Objects;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Datatable records of the following SQL table :
    /// Cartes accréditives (carburant, péage, lavage, réparation) attribuées à un matériel ou à une personne.
    /// Exchanged with the clients as IFAccreditedCard.
    /// </summary>
    public class FAccreditedCard : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Database table name.
        /// </summary>
        public const string DatatableName = "F_AccreditedCard";
        /// <summary>
        /// Name of the primary key field of the table in the database.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_AC";
        /// <summary>
        /// Name of the primary key field with the name of the table in the database.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        private string _ID_Material = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Matériel (véhicule, remorque...) auquel la carte est attribuée
        /// </summary>
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }

        private byte _MaterialModel = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Modèle du matériel (EMaterialModel)
        /// </summary>
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }

        private DateTime _ValidityBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Début de validité de la carte
        /// </summary>
        public DateTime ValidityBegin
        {
            get { return _ValidityBegin; }
            set { _ValidityBegin = value; }
        }

        private DateTime _ValidityEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Fin de validité de la carte
        /// </summary>
        public DateTime ValidityEnd
        {
            get { return _ValidityEnd; }
            set { _ValidityEnd = value; }
        }

        private string _Number = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Numéro de la carte
        /// </summary>
        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _Company = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Société émettrice
        /// </summary>
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private byte _CardType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Type de carte
        /// </summary>
        public byte CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        private string _ID_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Personne à laquelle la carte est attribuée
        /// </summary>
        public string ID_Person
        {
            get { return _ID_Person; }
            set { _ID_Person = value; }
        }

        private bool _DieselService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool DieselService
        {
            get { return _DieselService; }
            set { _DieselService = value; }
        }

        private bool _GateService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool GateService
        {
            get { return _GateService; }
            set { _GateService = value; }
        }

        private bool _ADBlueService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool ADBlueService
        {
            get { return _ADBlueService; }
            set { _ADBlueService = value; }
        }

        private bool _AllFuelService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool AllFuelService
        {
            get { return _AllFuelService; }
            set { _AllFuelService = value; }
        }

        private bool _WashService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WashService
        {
            get { return _WashService; }
            set { _WashService = value; }
        }

        private bool _RepairService = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool RepairService
        {
            get { return _RepairService; }
            set { _RepairService = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private string _AccessCode = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Code d'accès
        /// </summary>
        public string AccessCode
        {
            get { return _AccessCode; }
            set { _AccessCode = value; }
        }

        private string _ID_P_AccreditedCardType = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Type de carte (P_AccreditedCardType)
        /// </summary>
        public string ID_P_AccreditedCardType
        {
            get { return _ID_P_AccreditedCardType; }
            set { _ID_P_AccreditedCardType = value; }
        }

        private string _Service = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Service
        {
            get { return _Service; }
            set { _Service = value; }
        }

        /// <summary>
        /// Numéro de la carte lu comme entier (0 s'il n'est pas numérique) ; n'est pas une colonne.
        /// </summary>
        public int NumberInt32
        {
            get
            {
                int number = 0;
                int.TryParse(Number, out number);
                return number;
            }
        }
        #endregion Properties

        #region Methods

        public FAccreditedCard()
        {
            InitFAccreditedCard();
        }

        public void InitFAccreditedCard()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
                ID_MaterialTsl,
                MaterialModelTsl,
                ValidityBeginTsl,
                ValidityEndTsl,
                NumberTsl,
                CompanyTsl,
                CardTypeTsl,
                ID_PersonTsl,
                DieselServiceTsl,
                GateServiceTsl,
                ADBlueServiceTsl,
                AllFuelServiceTsl,
                WashServiceTsl,
                RepairServiceTsl,
                AuditTimeStampTsl,
                AccessCodeTsl,
                ID_P_AccreditedCardTypeTsl,
                ServiceTsl
            };
        }

        void IDisposable.Dispose()
        {
        }
        #endregion Methods

        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";
        public static readonly string ValidityBeginFullStr = DatatableName + ".ValidityBegin";
        public static readonly string ValidityEndFullStr = DatatableName + ".ValidityEnd";
        public static readonly string NumberFullStr = DatatableName + ".Number";
        public static readonly string CompanyFullStr = DatatableName + ".Company";
        public static readonly string CardTypeFullStr = DatatableName + ".CardType";
        public static readonly string ID_PersonFullStr = DatatableName + ".ID_Person";
        public static readonly string DieselServiceFullStr = DatatableName + ".DieselService";
        public static readonly string GateServiceFullStr = DatatableName + ".GateService";
        public static readonly string ADBlueServiceFullStr = DatatableName + ".ADBlueService";
        public static readonly string AllFuelServiceFullStr = DatatableName + ".AllFuelService";
        public static readonly string WashServiceFullStr = DatatableName + ".WashService";
        public static readonly string RepairServiceFullStr = DatatableName + ".RepairService";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string AccessCodeFullStr = DatatableName + ".AccessCode";
        public static readonly string ID_P_AccreditedCardTypeFullStr = DatatableName + ".ID_P_AccreditedCardType";
        public static readonly string ServiceFullStr = DatatableName + ".Service";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            PrimaryKeyWithTableName,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            ValidityBeginFullStr,
            ValidityEndFullStr,
            NumberFullStr,
            CompanyFullStr,
            CardTypeFullStr,
            ID_PersonFullStr,
            DieselServiceFullStr,
            GateServiceFullStr,
            ADBlueServiceFullStr,
            AllFuelServiceFullStr,
            WashServiceFullStr,
            RepairServiceFullStr,
            AuditTimeStampFullStr,
            AccessCodeFullStr,
            ID_P_AccreditedCardTypeFullStr,
            ServiceFullStr
        };

        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string ValidityBeginTsl = "ValidityBegin";
        public static readonly string ValidityEndTsl = "ValidityEnd";
        public static readonly string NumberTsl = "Number";
        public static readonly string CompanyTsl = "Company";
        public static readonly string CardTypeTsl = "CardType";
        public static readonly string ID_PersonTsl = "ID_Person";
        public static readonly string DieselServiceTsl = "DieselService";
        public static readonly string GateServiceTsl = "GateService";
        public static readonly string ADBlueServiceTsl = "ADBlueService";
        public static readonly string AllFuelServiceTsl = "AllFuelService";
        public static readonly string WashServiceTsl = "WashService";
        public static readonly string RepairServiceTsl = "RepairService";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string AccessCodeTsl = "AccessCode";
        public static readonly string ID_P_AccreditedCardTypeTsl = "ID_P_AccreditedCardType";
        public static readonly string ServiceTsl = "Service";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_MaterialTsl,
            MaterialModelTsl,
            ValidityBeginTsl,
            ValidityEndTsl,
            NumberTsl,
            CompanyTsl,
            CardTypeTsl,
            ID_PersonTsl,
            DieselServiceTsl,
            GateServiceTsl,
            ADBlueServiceTsl,
            AllFuelServiceTsl,
            WashServiceTsl,
            RepairServiceTsl,
            AuditTimeStampTsl,
            AccessCodeTsl,
            ID_P_AccreditedCardTypeTsl,
            ServiceTsl
        };
    }
}
