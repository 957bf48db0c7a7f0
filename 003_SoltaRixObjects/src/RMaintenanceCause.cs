namespace SoltaRix.Objects
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SL_Business.Objects;

    /// <summary>
    ///Desc: Πίνακας Αιτίων εργασιών συντήρησης
    ///</summary>
    public class RMaintenanceCause : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Record for one row of R_MaintenanceCause. The key column is spelled "PK_RMC" and is
        /// repeated inside PrimaryKeyWithTableName, so both literals change together.
        /// </summary>
        public const string DatatableName = "R_MaintenanceCause";
        private const string PrimaryKeyColumn = "PK_RMC";
        public const string PrimaryKeyWithTableName = "R_MaintenanceCause.PK_RMC";

        /// <summary>
        /// The MaxLength values in these summaries are not applied here. The setters store any
        /// string of any length, including null.
        /// </summary>
        private string _ID_PMCT = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Ταχογράφος στο σύστημα MCT" Visible: ΙΙ
        ///</summary>
        public string ID_PMCT
        {
            get { return _ID_PMCT; }
            set { _ID_PMCT = value; }
        }

        private string _ID_Sinister = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Συμβάν ασφάλειας" MaxLength: 25 Visible: ΙΙ
        ///</summary>
        public string ID_Sinister
        {
            get { return _ID_Sinister; }
            set { _ID_Sinister = value; }
        }

        private string _ID_Login = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Σύνδεσμος στο σύστημα MCT" MaxLength: 25 Visible: ΙΙ
        ///</summary>
        public string ID_Login
        {
            get { return _ID_Login; }
            set { _ID_Login = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so RequestDate, AnswerDate and AuditTimeStamp hold the shared
        /// DATETIME empty value until assigned. Code testing for an unset date must compare against
        /// that constant.
        /// </summary>
        private DateTime _RequestDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Στιγμή αποστολής του αιτήματος" Visible: ΙΙ
        ///</summary>
        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }

        private string _ID_Maintenance = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Συντήρηση στο σύστημα MCT" MaxLength: 25 Visible: ΙΙ
        ///</summary>
        public string ID_Maintenance
        {
            get { return _ID_Maintenance; }
            set { _ID_Maintenance = value; }
        }

        private string _ID_MaintenanceGroup = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Ομάδα εργασίας στο σύστημα ΜCT" MaxLength: 25 Visible: ΙΙ
        ///</summary>
        public string ID_MaintenanceGroup
        {
            get { return _ID_MaintenanceGroup; }
            set { _ID_MaintenanceGroup = value; }
        }

        private string _Description = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Περιγραφή" Visible: ΙΙ
        ///</summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _Answer = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Απάντηση" Visible: ΙΙ
        ///</summary>
        public string Answer
        {
            get { return _Answer; }
            set { _Answer = value; }
        }

        private DateTime _AnswerDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Στιγμή απάντησης στο αίτημα" Visible: ΙΙ
        ///</summary>
        public DateTime AnswerDate
        {
            get { return _AnswerDate; }
            set { _AnswerDate = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Στιγμές καταχώρησης και τελευταίας τροποποίησης"
        ///</summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private string _ID_Mechanician = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Μηχανικός που έδωσε απάντηση στο αίτημα" MaxLength: 25 Visible: (ΙΙ and ΙΙ)
        ///</summary>
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }

        /// <summary>
        /// A plain bool, so an unset flag cannot be told apart from one explicitly set to the
        /// BOOLEAN empty value.
        /// </summary>
        private bool _AnswerByWorkshopManager = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Απάντηση από Αμεσο διοικών συντηρήσεις"
        ///</summary>
        public bool AnswerByWorkshopManager
        {
            get { return _AnswerByWorkshopManager; }
            set { _AnswerByWorkshopManager = value; }
        }

        public RMaintenanceCause()
        {
            // Runs on every construction, so table name, key and save list are in place before
            // use.
            InitRMaintenanceCause();
        }

        /// <summary>
        /// Public and repeatable. It resets only TableName, PrimaryKey and a new save list, never
        /// the property values.
        /// </summary>
        public void InitRMaintenanceCause()
        {

            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // AuditTimeStamp comes before AnswerDate here and in both static lists, unlike the
            // order the properties are declared in. When adding a column, keep all three lists in
            // one order so their positions line up.
            this._allPropertiesSaving = new List<string>
            {
                ID_PMCTTsl,
                ID_SinisterTsl,
                ID_LoginTsl,
                RequestDateTsl,
                ID_MaintenanceTsl,
                ID_MaintenanceGroupTsl,
                DescriptionTsl,
                AnswerTsl,
                AuditTimeStampTsl,
                AnswerDateTsl,
                ID_MechanicianTsl,
                AnswerByWorkshopManagerTsl
            };
        }

        /// <summary>
        /// Public, so it can be called directly as well as through a using block; it does nothing.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_PMCTFullStr = "R_MaintenanceCause.ID_PMCT";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_SinisterFullStr = "R_MaintenanceCause.ID_Sinister";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_LoginFullStr = "R_MaintenanceCause.ID_Login";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string RequestDateFullStr = "R_MaintenanceCause.RequestDate";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_MaintenanceFullStr = "R_MaintenanceCause.ID_Maintenance";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_MaintenanceGroupFullStr = "R_MaintenanceCause.ID_MaintenanceGroup";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string DescriptionFullStr = "R_MaintenanceCause.Description";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string AnswerFullStr = "R_MaintenanceCause.Answer";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string AnswerDateFullStr = "R_MaintenanceCause.AnswerDate";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string AuditTimeStampFullStr = "R_MaintenanceCause.AuditTimeStamp";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string ID_MechanicianFullStr = "R_MaintenanceCause.ID_Mechanician";
        /// <summary>
        /// With format: MaintenanceCause.Property
        /// </summary>
        public static readonly string AnswerByWorkshopManagerFullStr = "R_MaintenanceCause.AnswerByWorkshopManager";

        /// <summary>
        /// Entries are the table name, a dot, then the property name, e.g.
        /// "R_MaintenanceCause.ID_PMCT". The list must stay below the FullStr fields, since static
        /// readonly initializers run in textual order and moving it up would capture nulls.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> {
                ID_PMCTFullStr,
                ID_SinisterFullStr,
                ID_LoginFullStr,
                RequestDateFullStr,
                ID_MaintenanceFullStr,
                ID_MaintenanceGroupFullStr,
                DescriptionFullStr,
                AnswerFullStr,
                AuditTimeStampFullStr,
                AnswerDateFullStr,
                ID_MechanicianFullStr,
                AnswerByWorkshopManagerFullStr
        };

        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_PMCTTsl = "ID_PMCT";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_SinisterTsl = "ID_Sinister";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_LoginTsl = "ID_Login";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string RequestDateTsl = "RequestDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_MaintenanceGroupTsl = "ID_MaintenanceGroup";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string DescriptionTsl = "Description";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string AnswerTsl = "Answer";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string AnswerDateTsl = "AnswerDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string AnswerByWorkshopManagerTsl = "AnswerByWorkshopManager";

        /// <summary>
        /// Starts with the base class's key property name, so each later entry sits one position
        /// after its match in AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string> {
                //PkId
                SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
                ID_PMCTTsl,
                ID_SinisterTsl,
                ID_LoginTsl,
                RequestDateTsl,
                ID_MaintenanceTsl,
                ID_MaintenanceGroupTsl,
                DescriptionTsl,
                AnswerTsl,
                AuditTimeStampTsl,
                AnswerDateTsl,
                ID_MechanicianTsl,
                AnswerByWorkshopManagerTsl
        };
    }
}
