using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

// Code généré avec l'aide du Studio

namespace SoltaRix.Objects
{
    /// <summary>
    /// Data object for a row of R_FreeFieldS. It holds one free field value for a target record.
    /// Separate typed columns (text, integer, floating point, date, boolean) hold the value, and
    /// each defaults to its EmptyValues constant.
    /// </summary>
    public class RFreeFieldS: SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region Nom de la datatable et de la colonne contenant la clé primaire
        /// <summary>
        /// Nom de la datatable
        /// </summary>
        public const string DatatableName = "R_FreeFieldS";
        /// <summary>
        /// Nom de la colonne contenant la clé primaiore
        /// </summary>
        const string PrimaryKeyColumn = "PK_RFFS";
        /// <summary>
        /// Clé primaire avec le nom de la datatable.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        #endregion


        #region Tous les champs de cette classe
        /// <summary>
        /// Identifier of the free field definition this value belongs to.
        /// </summary>
        private string _ID_PFFS = EmptyValues.STRING;
        public string ID_PFFS
        {
            get
            {
                return _ID_PFFS;
            }
            set
            {
                _ID_PFFS = value;
            }
        }

        /// <summary>
        /// Identifier of the record the value is attached to.
        /// </summary>
        private string _ID_Target = EmptyValues.STRING;
        public string ID_Target
        {
            get
            {
                return _ID_Target;
            }
            set
            {
                _ID_Target = value;
            }
        }

        /// <summary>
        /// Date linked to the target. It starts at EmptyValues.DATETIME until it is assigned.
        /// </summary>
        private DateTime _TargetDate = EmptyValues.DATETIME;
        public DateTime TargetDate
        {
            get
            {
                return _TargetDate;
            }
            set
            {
                _TargetDate = value;
            }
        }

        /// <summary>
        /// Text value. It starts as EmptyValues.STRING.
        /// </summary>
        private string _DataText = EmptyValues.STRING;
        public string DataText
        {
            get
            {
                return _DataText;
            }
            set
            {
                _DataText = value;
            }
        }

        /// <summary>
        /// Integer value. It starts at EmptyValues.INT32, so a stored value equal to that constant
        /// cannot be told apart from an unset one.
        /// </summary>
        private int _DataNum = EmptyValues.INT32;
        public int DataNum
        {
            get
            {
                return _DataNum;
            }
            set
            {
                _DataNum = value;
            }
        }

        /// <summary>
        /// Floating point value. It starts at EmptyValues.DOUBLE. Compare it with a tolerance
        /// rather than with exact equality.
        /// </summary>
        private double _DataFloat = EmptyValues.DOUBLE;
        public double DataFloat
        {
            get
            {
                return _DataFloat;
            }
            set
            {
                _DataFloat = value;
            }
        }

        /// <summary>
        /// Date value. It starts at EmptyValues.DATETIME.
        /// </summary>
        private DateTime _DataDate = EmptyValues.DATETIME;
        public DateTime DataDate
        {
            get
            {
                return _DataDate;
            }
            set
            {
                _DataDate = value;
            }
        }

        /// <summary>
        /// Boolean value. It starts at EmptyValues.BOOLEAN, and a bool has only two states, so
        /// "unset" cannot be distinguished from that value.
        /// </summary>
        private bool _DataBool = EmptyValues.BOOLEAN;
        public bool DataBool
        {
            get
            {
                return _DataBool;
            }
            set
            {
                _DataBool = value;
            }
        }        

        #endregion

        #region Nom de tous les champs de cette classe avec la notation : NomDeLaTable.NoChamp
        /// <summary>
        ///
        /// Nom complet du champ ID_PFFS : R_FreeFieldS.ID_PFFS 
        /// </summary>
        public static readonly string ID_PFFSFullStr = DatatableName + ".ID_PFFS";

        /// <summary>
        ///
        /// Nom complet du champ ID_Target : R_FreeFieldS.ID_Target 
        /// </summary>
        public static readonly string ID_TargetFullStr = DatatableName + ".ID_Target";

        /// <summary>
        ///
        /// Nom complet du champ TargetDate : R_FreeFieldS.TargetDate 
        /// </summary>
        public static readonly string TargetDateFullStr = DatatableName + ".TargetDate";

        /// <summary>
        ///
        /// Nom complet du champ DataText : R_FreeFieldS.DataText 
        /// </summary>
        public static readonly string DataTextFullStr = DatatableName + ".DataText";

        /// <summary>
        ///
        /// Nom complet du champ DataNum : R_FreeFieldS.DataNum 
        /// </summary>
        public static readonly string DataNumFullStr = DatatableName + ".DataNum";

        /// <summary>
        ///
        /// Nom complet du champ DataFloat : R_FreeFieldS.DataFloat 
        /// </summary>
        public static readonly string DataFloatFullStr = DatatableName + ".DataFloat";

        /// <summary>
        ///
        /// Nom complet du champ DataDate : R_FreeFieldS.DataDate 
        /// </summary>
        public static readonly string DataDateFullStr = DatatableName + ".DataDate";

        /// <summary>
        ///
        /// Nom complet du champ DataBool : R_FreeFieldS.DataBool 
        /// </summary>
        public static readonly string DataBoolFullStr = DatatableName + ".DataBool";
        #endregion

        #region Tous les champs de cette tables avec la notation : Forum.Enregistrement.Fields.NomDuChamp
        /// <summary>
        /// 
        /// Liste Static avec tous les champs avec la notation [NomDeLaTable.NoChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()  {
        ID_PFFSFullStr, 
        ID_TargetFullStr, 
        TargetDateFullStr, 
        DataTextFullStr, 
        DataNumFullStr, 
        DataFloatFullStr, 
        DataDateFullStr, 
        DataBoolFullStr, 
    };
        #endregion

        #region Tous les champs de cette table [Sans les cahmps liaison TSL]
        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_PFFS in R_FreeFieldS
        /// </summary>
        public static readonly string ID_PFFSTsl = "ID_PFFS";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_Target in R_FreeFieldS
        /// </summary>
        public static readonly string ID_TargetTsl = "ID_Target";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ TargetDate in R_FreeFieldS
        /// </summary>
        public static readonly string TargetDateTsl = "TargetDate";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DataText in R_FreeFieldS
        /// </summary>
        public static readonly string DataTextTsl = "DataText";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DataFloat in R_FreeFieldS
        /// </summary>
        public static readonly string DataFloatTsl = "DataFloat";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DataNum in R_FreeFieldS
        /// </summary>
        public static readonly string DataNumTsl = "DataNum";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DataDate in R_FreeFieldS
        /// </summary>
        public static readonly string DataDateTsl = "DataDate";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ DataBool in R_FreeFieldS
        /// </summary>
        public static readonly string DataBoolTsl = "DataBool";

        /// <summary>
        /// 
        /// Liste Static avec tous les champs : [AllProperties.ForumEnregistrementFields.NomDuChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()  {
        PkIdPropertyName, 
        ID_PFFSTsl, 
        ID_TargetTsl, 
        TargetDateTsl, 
        DataTextTsl, 
        DataFloatTsl, 
        DataNumTsl, 
        DataDateTsl, 
        DataBoolTsl, 
    };
        #endregion

        #region Constructeur(Identifiant)
        /// <summary>
        /// The only constructor. It runs the init step so that the table, the key and the saving
        /// list are set.
        /// </summary>
        public RFreeFieldS()
        {
            InitRFreeFieldS();
        }

        #endregion

        #region Fonctions obligatoires
        /// <summary>
        /// Binds to R_FreeFieldS and its key column. The saving list lists DataFloat before
        /// DataNum, in the same order as AllPropertiesTsl but not as AllPropertiesFullStr. The
        /// primary key is left out of the saved values.
        /// </summary>
        public void InitRFreeFieldS()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
            ID_PFFSTsl,
            ID_TargetTsl,
            TargetDateTsl,
            DataTextTsl,
            DataFloatTsl,
            DataNumTsl,
            DataDateTsl,
            DataBoolTsl            
            };
        }
        /// <summary>
        /// Empty. There is nothing to release.
        /// </summary>
        public void Dispose()
        {         
        }
        #endregion
    }
}
