using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// Correspond à la table F_Enterprise (colonnes communes ; celles du transport sont dans EnterpriseTrp)
    /// </summary>
    public class Enterprise : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Enterprise";//Use this name everywhere for datatable name
        private const string PrimaryKeyColumn = "PK_FE";//Use this name for PK in datatable too
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties
        public string Code { get { return _Code; } set { _Code = value; } }
        private string _Code = EmptyValues.STRING;

        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name = EmptyValues.STRING;

        public string ID_FP_Manager { get { return _ID_FP_Manager; } set { _ID_FP_Manager = value; } }
        private string _ID_FP_Manager = EmptyValues.STRING;

        public byte MaxPayedVacationDays { get { return _MaxPayedVacationDays; } set { _MaxPayedVacationDays = value; } }
        private byte _MaxPayedVacationDays = EmptyValues.BYTE;

        public DateTime EndVacationDate { get { return _EndVacationDate; } set { _EndVacationDate = value; } }
        private DateTime _EndVacationDate = EmptyValues.DATETIME;

        public int NbPerson { get { return _NbPerson; } set { _NbPerson = value; } }
        private int _NbPerson = EmptyValues.INT32;

        public bool DeleguePersonnel { get { return _DeleguePersonnel; } set { _DeleguePersonnel = value; } }
        private bool _DeleguePersonnel = false;

        /// <summary>
        /// Logo de l'entreprise (image complète) ; null si aucun
        /// </summary>
        public byte[] EnterpriseImg { get { return _EnterpriseImg; } set { _EnterpriseImg = value; } }
        private byte[] _EnterpriseImg = null;

        public string ID_PPT_PersonType { get { return _ID_PPT_PersonType; } set { _ID_PPT_PersonType = value; } }
        private string _ID_PPT_PersonType = EmptyValues.STRING;

        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        /// <summary>
        /// Vignette du logo ; null si aucune
        /// </summary>
        public byte[] EnterpriseVignette { get { return _EnterpriseVignette; } set { _EnterpriseVignette = value; } }
        private byte[] _EnterpriseVignette = null;

        public DateTime DateCreate { get { return _DateCreate; } set { _DateCreate = value; } }
        private DateTime _DateCreate = EmptyValues.DATETIME;

        public bool Inactive { get { return _Inactive; } set { _Inactive = value; } }
        private bool _Inactive = false;
        #endregion

        #region Noms completes des proprietes
        public static readonly string CodeFullStr = "F_Enterprise" + "." + "Code";
        public static readonly string NameFullStr = "F_Enterprise" + "." + "Name";
        public static readonly string ID_FP_ManagerFullStr = "F_Enterprise" + "." + "ID_FP_Manager";
        public static readonly string MaxPayedVacationDaysFullStr = "F_Enterprise" + "." + "MaxPayedVacationDays";
        public static readonly string EndVacationDateFullStr = "F_Enterprise" + "." + "EndVacationDate";
        public static readonly string NbPersonFullStr = "F_Enterprise" + "." + "NbPerson";
        public static readonly string DeleguePersonnelFullStr = "F_Enterprise" + "." + "DeleguePersonnel";
        public static readonly string EnterpriseImgFullStr = "F_Enterprise" + "." + "EnterpriseImg";
        public static readonly string ID_PPT_PersonTypeFullStr = "F_Enterprise" + "." + "ID_PPT_PersonType";
        public static readonly string AuditTimeStampFullStr = "F_Enterprise" + "." + "AuditTimeStamp";
        public static readonly string EnterpriseVignetteFullStr = "F_Enterprise" + "." + "EnterpriseVignette";
        public static readonly string DateCreateFullStr = "F_Enterprise" + "." + "DateCreate";
        public static readonly string InactiveFullStr = "F_Enterprise" + "." + "Inactive";
        #endregion

        #region Noms des proprietes (Tsl)
        public static readonly string CodeTsl = "Code";
        public static readonly string NameTsl = "Name";
        public static readonly string ID_FP_ManagerTsl = "ID_FP_Manager";
        public static readonly string MaxPayedVacationDaysTsl = "MaxPayedVacationDays";
        public static readonly string EndVacationDateTsl = "EndVacationDate";
        public static readonly string NbPersonTsl = "NbPerson";
        public static readonly string DeleguePersonnelTsl = "DeleguePersonnel";
        public static readonly string EnterpriseImgTsl = "EnterpriseImg";
        public static readonly string ID_PPT_PersonTypeTsl = "ID_PPT_PersonType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string EnterpriseVignetteTsl = "EnterpriseVignette";
        public static readonly string DateCreateTsl = "DateCreate";
        public static readonly string InactiveTsl = "Inactive";
        #endregion

        #region Constructeurs
        public Enterprise()
            : base()
        {
            InitEnterprise();
        }

        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitEnterprise()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string>
            {
                CodeTsl,
                NameTsl,
                ID_FP_ManagerTsl,
                MaxPayedVacationDaysTsl,
                EndVacationDateTsl,
                NbPersonTsl,
                DeleguePersonnelTsl,
                EnterpriseImgTsl,
                ID_PPT_PersonTypeTsl,
                AuditTimeStampTsl,
                EnterpriseVignetteTsl,
                DateCreateTsl,
                InactiveTsl
            };
        }
        #endregion
    }
}
