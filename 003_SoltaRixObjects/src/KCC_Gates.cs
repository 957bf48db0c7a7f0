/*
 * Maps one row of R_KCC_Gates onto an FkBusinessObject. The constructor calls InitKCC_Gates, which
 * sets the table name, the primary key column and the ordered list of ten property names to save.
 * Static fields give each column as a table-qualified SQL name and as a bare Tsl name, and the
 * properties read and write private fields directly. The Tsl list starts with PkIdPropertyName, so
 * it has eleven entries where the save list has ten.
 */
namespace SoltaRix.Objects
{
    using System;
    using System.Collections.Generic;
    using SL_Business.Objects;
    using SL_ToolsSLV.Constants;
    
    /// <summary>
    /// Table: R_KCC_Gates
    /// </summary>
    public class KCC_Gates : FkBusinessObject, IDisposable
    {
        #region variables

        /// <summary>
        /// Const prefix for the FullStr names; for example, DtRefMonthFullStr becomes
        /// "R_KCC_Gates.DtRefMonth".
        /// </summary>
        public const string DatatableName = "R_KCC_Gates";
        /// <summary>
        /// Handed to the base as PrimaryKey; PrimaryKeyWithTableName repeats it as a literal and
        /// must change with it.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RKCC_G";
        public const string PrimaryKeyWithTableName = "R_KCC_Gates.PK_RKCC_G";

        /// <summary>
        /// Only the two DateTime fields start at an EmptyValues sentinel. The text fields start at
        /// string.Empty, and the number and flag fields start at 0 and false.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        private string _ID_Material = string.Empty;
        private byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        /// <summary>
        /// With a default of 0, an amount that was never set and a stored zero look the same to a
        /// reader of GatesAmount.
        /// </summary>
        private double _GatesAmount = 0;
        /// <summary>
        /// The three bool flags start false, so an unset flag reads as false.
        /// </summary>
        private bool _GatesAmountManual = false;
        private string _ID_P_GatesCompany = string.Empty;
        private bool _IsManualRecord = false;
        private bool _MoveRecordToNext = false;
        private string _ID_Parent = string.Empty;

        #endregion

        #region Constructors 

        /// <summary>
        /// Every construction runs InitKCC_Gates, so TableName, PrimaryKey and the save list are
        /// ready before use.
        /// </summary>
        public KCC_Gates()
        {
            InitKCC_Gates();
        }

        /// <summary>
        /// Method computing all Fields and default Where {SqlConst}s for the derived class KCC_Gates.
        /// </summary>
        public void InitKCC_Gates()
        {
            // Calling the method again resets only TableName, PrimaryKey and the save list; the
            // property values are kept.
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn; 

            // Ten names without PkIdPropertyName, in the same order as AllPropertiesFullStr. The
            // Tsl statics are set before this runs, because static initialization ends before any
            // instance constructor.
            this._allPropertiesSaving = new List<string> { 
                    DtRefMonthTsl,
                    ID_MaterialTsl,
                    MaterialModelTsl,
                    AuditTimeStampTsl,
                    GatesAmountTsl,
                    GatesAmountManualTsl,
                    ID_P_GatesCompanyTsl,
                    IsManualRecordTsl,
                    MoveRecordToNextTsl,
                    ID_ParentTsl
                };
        }
        
        #endregion

        #region Public static fields

		// full string
        /// <summary>
        /// Field full name for "DtRefMonth"
        /// </summary>
        /// <returns>SQL name of the field for requests and storedprocedure</returns>
	    public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth";

        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";

        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";

        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        public static readonly string GatesAmountFullStr = DatatableName + ".GatesAmount";

        public static readonly string GatesAmountManualFullStr = DatatableName + ".GatesAmountManual";

        public static readonly string ID_P_GatesCompanyFullStr = DatatableName + ".ID_P_GatesCompany";

        public static readonly string IsManualRecordFullStr = DatatableName + ".IsManualRecord";

        public static readonly string MoveRecordToNextFullStr = DatatableName + ".MoveRecordToNext";

        public static readonly string ID_ParentFullStr = DatatableName + ".ID_Parent";

        /// <summary>
        /// Static readonly fields initialize in textual order. This list must stay below the
        /// FullStr fields it reads, or it would hold nulls.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> {
                    DtRefMonthFullStr,
                    ID_MaterialFullStr,
                    MaterialModelFullStr,
                    AuditTimeStampFullStr,
                    GatesAmountFullStr,
                    GatesAmountManualFullStr,
                    ID_P_GatesCompanyFullStr,
                    IsManualRecordFullStr,
                    MoveRecordToNextFullStr,
                    ID_ParentFullStr
                };

		// tsl
        /// <summary>
        /// Field tsl name for "DtRefMonth"
        /// </summary>
        /// <returns>C# name of the field for translation</returns>
        public static readonly string DtRefMonthTsl = "DtRefMonth";
        /// <summary>
        /// Each Tsl value is spelled exactly like its property. A new column needs a Tsl field,
        /// entries in both Tsl lists and the save list, and a FullStr field.
        /// </summary>
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string GatesAmountTsl = "GatesAmount";
        public static readonly string GatesAmountManualTsl = "GatesAmountManual";
        public static readonly string ID_P_GatesCompanyTsl = "ID_P_GatesCompany";
        public static readonly string IsManualRecordTsl = "IsManualRecord";
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
        public static readonly string ID_ParentTsl = "ID_Parent";

        /// <summary>
        /// List of all tsl for the class 
        /// </summary>
        /// <returns>C# name of the field for translation</returns>
        public static readonly List<string> AllPropertiesTsl = new List<string> { 
                    PkIdPropertyName,
                    DtRefMonthTsl,
                    ID_MaterialTsl,
                    MaterialModelTsl,
                    AuditTimeStampTsl,
                    GatesAmountTsl,
                    GatesAmountManualTsl,
                    ID_P_GatesCompanyTsl,
                    IsManualRecordTsl,
                    MoveRecordToNextTsl,
                    ID_ParentTsl
                };
        #endregion

        #region Public Fields

        /// <summary>
        /// Each property stores and returns its backing field with no check, so any value is kept
        /// as given.
        /// </summary>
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
        /// The setter accepts any double, including negative values and NaN.
        /// </summary>
        public double GatesAmount
        {
            get
            {
                return _GatesAmount;
            }

            set
            {
                _GatesAmount = value;
            }
        }

        public bool GatesAmountManual
        {
            get
            {
                return _GatesAmountManual;
            }

            set
            {
                _GatesAmountManual = value;
            }
        }

        public string ID_P_GatesCompany
        {
            get
            {
                return _ID_P_GatesCompany;
            }

            set
            {
                _ID_P_GatesCompany = value;
            }
        }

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
        /// Stored as a plain string; null is kept if it is assigned.
        /// </summary>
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

        #region Destructor

        /// <summary>
        /// Dispose IDisposable objects  
        /// Events bindings are released.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

    }
}
