using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

// Code généré avec l'aide du Studio

namespace SoltaRix.Objects
{
    /// <summary>
    /// Data object for one row of R_KCC_MaintenanceContract. It holds one maintenance contract
    /// value for one month, one material and one third party. The field lists below name the same
    /// columns in three shapes (table-qualified, TSL name, saving list), so adding or removing a
    /// column means editing all of them together.
    /// </summary>
    public class KCC_MaintenanceContract: SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region Nom de la datatable et de la colonne contenant la clé primaire
        /// <summary>
        /// Nom de la datatable
        /// </summary>
        public const string DatatableName = "R_KCC_MaintenanceContract";
        /// <summary>
        /// Nom de la colonne contenant la clé primaiore
        /// </summary>
        const string PrimaryKeyColumn = "PK_RKCC_MC";
        /// <summary>
        /// Clé primaire avec le nom de la datatable.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        #endregion


        #region Tous les champs de cette classe
        /// <summary>
        /// Month this record belongs to. It starts at EmptyValues.DATETIME rather than a real date,
        /// so an unset month can be told apart from a chosen one by comparing against that
        /// constant.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        public DateTime DtRefMonth
        {
            get
            {
                return _DtRefMonth;
            }
            set
            {
                _DtRefMonth = value;
            }            
        }

        /// <summary>
        /// Identifier of the material the contract applies to. It starts as an empty string, never
        /// null, so callers can compare it without a null check.
        /// </summary>
        private string _ID_Material = string.Empty;
        public string ID_Material
        {
            get
            {
                return _ID_Material;
            }
            set
            {
                _ID_Material = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private byte _MaterialModel = 0;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public byte MaterialModel
        {
            get
            {
                return _MaterialModel;
            }
            set
            {
                _MaterialModel = value;
            }            
        }

        /// <summary>
        /// Audit time stamp of the row. It starts at EmptyValues.DATETIME until it is loaded or
        /// assigned.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get
            {
                return _AuditTimeStamp;
            }
            set
            {
                _AuditTimeStamp = value;
            }            
        }

        /// <summary>
        /// Reference to the maintenance contract this monthly record is derived from. It is empty
        /// until assigned.
        /// </summary>
        private string _ID_F_MaintenanceContract = string.Empty;
        public string ID_F_MaintenanceContract
        {
            get
            {
                return _ID_F_MaintenanceContract;
            }
            set
            {
                _ID_F_MaintenanceContract = value;
            }            
        }

        /// <summary>
        /// Label shown for the contract in this month. It can differ from the referenced contract
        /// when MaintenanceContractLabelManual is set.
        /// </summary>
        private string _MaintenanceContractLabel = string.Empty;
        public string MaintenanceContractLabel
        {
            get
            {
                return _MaintenanceContractLabel;
            }
            set
            {
                _MaintenanceContractLabel = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private bool _MaintenanceContractLabelManual = false;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public bool MaintenanceContractLabelManual
        {
            get
            {
                return _MaintenanceContractLabelManual;
            }
            set
            {
                _MaintenanceContractLabelManual = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private double _MaintenanceContractAmount = 0;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public double MaintenanceContractAmount
        {
            get
            {
                return _MaintenanceContractAmount;
            }
            set
            {
                _MaintenanceContractAmount = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private bool _MaintenanceContractAmountManual = false;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public bool MaintenanceContractAmountManual
        {
            get
            {
                return _MaintenanceContractAmountManual;
            }
            set
            {
                _MaintenanceContractAmountManual = value;
            }            
        }

        /// <summary>
        /// Identifier of the third party linked to the record. It is empty until assigned.
        /// </summary>
        private string _ID_F_Third = string.Empty;
        public string ID_F_Third
        {
            get
            {
                return _ID_F_Third;
            }
            set
            {
                _ID_F_Third = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private bool _IsManualRecord = false;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public bool IsManualRecord
        {
            get
            {
                return _IsManualRecord;
            }
            set
            {
                _IsManualRecord = value;
            }            
        }

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        private bool _MoveRecordToNext = false;
        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// </summary>
        public bool MoveRecordToNext
        {
            get
            {
                return _MoveRecordToNext;
            }
            set
            {
                _MoveRecordToNext = value;
            }            
        }        

        /// <summary>
        /// Identifier of a parent record. It is empty when the record has none.
        /// </summary>
        private string _ID_Parent = string.Empty;
        public string ID_Parent
        {
            get
            {
                return _ID_Parent;
            }
            set
            {
                _ID_Parent = value;
            }            
        }

        #endregion

        #region Nom de tous les champs de cette classe avec la notation : NomDeLaTable.NoChamp
        /// <summary>
        ///
        /// Nom complet du champ DtRefMonth : R_KCC_MaintenanceContract.DtRefMonth 
        /// </summary>
        public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth";

        /// <summary>
        ///
        /// Nom complet du champ ID_Material : R_KCC_MaintenanceContract.ID_Material 
        /// </summary>
        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ MaterialModel : R_KCC_MaintenanceContract.MaterialModel 
        /// </summary>
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";

        /// <summary>
        ///
        /// Nom complet du champ AuditTimeStamp : R_KCC_MaintenanceContract.AuditTimeStamp 
        /// </summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        /// <summary>
        ///
        /// Nom complet du champ ID_F_MaintenanceContract : R_KCC_MaintenanceContract.ID_F_MaintenanceContract 
        /// </summary>
        public static readonly string ID_F_MaintenanceContractFullStr = DatatableName + ".ID_F_MaintenanceContract";

        /// <summary>
        ///
        /// Nom complet du champ MaintenanceContractLabel : R_KCC_MaintenanceContract.MaintenanceContractLabel 
        /// </summary>
        public static readonly string MaintenanceContractLabelFullStr = DatatableName + ".MaintenanceContractLabel";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ MaintenanceContractLabelManual : R_KCC_MaintenanceContract.MaintenanceContractLabelManual 
        /// </summary>
        public static readonly string MaintenanceContractLabelManualFullStr = DatatableName + ".MaintenanceContractLabelManual";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ MaintenanceContractAmount : R_KCC_MaintenanceContract.MaintenanceContractAmount 
        /// </summary>
        public static readonly string MaintenanceContractAmountFullStr = DatatableName + ".MaintenanceContractAmount";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ MaintenanceContractAmountManual : R_KCC_MaintenanceContract.MaintenanceContractAmountManual 
        /// </summary>
        public static readonly string MaintenanceContractAmountManualFullStr = DatatableName + ".MaintenanceContractAmountManual";

        /// <summary>
        ///
        /// Nom complet du champ ID_F_Third : R_KCC_MaintenanceContract.ID_F_Third 
        /// </summary>
        public static readonly string ID_F_ThirdFullStr = DatatableName + ".ID_F_Third";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ IsManualRecord : R_KCC_MaintenanceContract.IsManualRecord 
        /// </summary>
        public static readonly string IsManualRecordFullStr = DatatableName + ".IsManualRecord";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom complet du champ MoveRecordToNext : R_KCC_MaintenanceContract.MoveRecordToNext 
        /// </summary>
        public static readonly string MoveRecordToNextFullStr = DatatableName + ".MoveRecordToNext";

        /// <summary>
        ///
        /// Nom complet du champ ID_Parent : R_KCC_MaintenanceContract.ID_Parent 
        /// </summary>
        public static readonly string ID_ParentFullStr = DatatableName + ".ID_Parent";
        #endregion

        #region Tous les champs de cette tables avec la notation : Forum.Enregistrement.Fields.NomDuChamp
        /// <summary>
        /// 
        /// Liste Static avec tous les champs avec la notation [NomDeLaTable.NoChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()  {
        DtRefMonthFullStr, 
        ID_MaterialFullStr, 
        MaterialModelFullStr, 
        AuditTimeStampFullStr, 
        ID_F_MaintenanceContractFullStr, 
        MaintenanceContractLabelFullStr, 
        MaintenanceContractLabelManualFullStr, 
        MaintenanceContractAmountFullStr, 
        MaintenanceContractAmountManualFullStr, 
        ID_F_ThirdFullStr, 
        IsManualRecordFullStr, 
        MoveRecordToNextFullStr, 
        ID_ParentFullStr, 
    };
        #endregion

        #region Tous les champs de cette table [Sans les cahmps liaison TSL]

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DtRefMonth in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string DtRefMonthTsl = "DtRefMonth";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_Material in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string ID_MaterialTsl = "ID_Material";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ MaterialModel in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MaterialModelTsl = "MaterialModel";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ AuditTimeStamp in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_F_MaintenanceContract in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string ID_F_MaintenanceContractTsl = "ID_F_MaintenanceContract";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ MaintenanceContractLabel in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MaintenanceContractLabelTsl = "MaintenanceContractLabel";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ MaintenanceContractLabelManual in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MaintenanceContractLabelManualTsl = "MaintenanceContractLabelManual";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ MaintenanceContractAmount in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MaintenanceContractAmountTsl = "MaintenanceContractAmount";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ MaintenanceContractAmountManual in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MaintenanceContractAmountManualTsl = "MaintenanceContractAmountManual";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_F_Third in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string ID_F_ThirdTsl = "ID_F_Third";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ IsManualRecord in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string IsManualRecordTsl = "IsManualRecord";

        /// <summary>
        /// (contraintes supp.:,Default(0))
        /// Nom TSL correspond à la variable du champ MoveRecordToNext in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_Parent in R_KCC_MaintenanceContract
        /// </summary>
        public static readonly string ID_ParentTsl = "ID_Parent";

        /// <summary>
        /// 
        /// Liste Static avec tous les champs : [AllProperties.ForumEnregistrementFields.NomDuChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()  {
        PkIdPropertyName, 
        DtRefMonthTsl, 
        ID_MaterialTsl, 
        MaterialModelTsl, 
        AuditTimeStampTsl, 
        ID_F_MaintenanceContractTsl, 
        MaintenanceContractLabelTsl, 
        MaintenanceContractLabelManualTsl, 
        MaintenanceContractAmountTsl, 
        MaintenanceContractAmountManualTsl, 
        ID_F_ThirdTsl, 
        IsManualRecordTsl, 
        MoveRecordToNextTsl, 
        ID_ParentTsl, 
    };
        #endregion

        #region Constructeur(Identifiant)
        /// <summary>
        /// The parameterless constructor is the only one. It must run the init step so that
        /// TableName, PrimaryKey and the saving list are set before the object is used.
        /// </summary>
        public KCC_MaintenanceContract()
        {
            InitKCC_MaintenanceContract();
        }

        #endregion

        #region Fonctions obligatoires
        /// <summary>
        /// Binds the object to its table and primary key column, and lists the properties written
        /// on save. The saving list leaves out PkIdPropertyName, unlike AllPropertiesTsl, so the
        /// primary key is not part of the saved values. Each name must match a property name
        /// exactly, or that column is not saved.
        /// </summary>
        public void InitKCC_MaintenanceContract()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
            DtRefMonthTsl,
            ID_MaterialTsl,
            MaterialModelTsl,
            AuditTimeStampTsl,
            ID_F_MaintenanceContractTsl,
            MaintenanceContractLabelTsl,
            MaintenanceContractLabelManualTsl,
            MaintenanceContractAmountTsl,
            MaintenanceContractAmountManualTsl,
            ID_F_ThirdTsl,
            IsManualRecordTsl,
            MoveRecordToNextTsl,
            ID_ParentTsl
            };
        }
        /// <summary>
        /// Nothing to release. It exists to satisfy IDisposable, so the object can still be used in
        /// a using block.
        /// </summary>
        public void Dispose()
        {         
        }
        #endregion
    }
}
