/*
 * Holds one row of the R_KCC_Sinisters table as a business object: a flat set of typed properties
 * over private fields with empty defaults, plus column-name constants for building names. The
 * constructor calls InitKCC_Sinisters, which registers the table and primary key on the
 * FkBusinessObject base and fills the inherited _allPropertiesSaving list with the fourteen bare
 * column names. Two static lists expose the same columns as table-qualified names and as bare
 * names, and the bare list also leads with the inherited PkIdPropertyName. Nothing in this class
 * reads or writes data itself; it only supplies values and names to its base type.
 */
using System;
using SoltaRix;
using SoltaRix.Objects;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

#region "Class"

namespace SoltaRix.Objects
{
    /// <summary>
    /// Dispose below has an empty body, so a using block around an instance runs no cleanup in this
    /// class.
    /// </summary>
    public class KCC_Sinisters : FkBusinessObject, IDisposable
    {
        #region <inits>

        /// <summary>
        /// Used by InitKCC_Sinisters and as the prefix of every FullStr name below, so changing it
        /// changes all qualified column names at once.
        /// </summary>
        public const string DatatableName = "R_KCC_Sinisters";


        #region PrimaryKeys

        /// <summary>
        /// Not among the fourteen property names; it is handed to the base as PrimaryKey instead of
        /// being held in a field here.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RKCC_SI";

        /// <summary>
        /// Concatenated at compile time, giving "R_KCC_Sinisters.PK_RKCC_SI", the key column
        /// qualified by its table.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #endregion

        #region Initializations

        /// <summary>
        /// Every property is a plain pass-through to its backing field with no validation, so any
        /// value, including a null string, is stored as given.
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

        /// <summary>
        /// Stored as a byte, so values run from 0 to 255. A caller converting from a wider integer
        /// must cast, and an unchecked cast wraps: 256 becomes 0.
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

        public string ID_R_Sinisters
        {
            get
            {
                return _ID_R_Sinisters;
            }

            set
            {
                _ID_R_Sinisters = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// Description, SinisterBalance and SinisterReference each have a companion bool like this
        /// one. This class never changes one when the other is set.
        /// </summary>
        public bool DescriptionManual
        {
            get
            {
                return _DescriptionManual;
            }

            set
            {
                _DescriptionManual = value;
            }
        }

        public double SinisterBalance
        {
            get
            {
                return _SinisterBalance;
            }

            set
            {
                _SinisterBalance = value;
            }
        }

        public bool SinisterBalanceManual
        {
            get
            {
                return _SinisterBalanceManual;
            }

            set
            {
                _SinisterBalanceManual = value;
            }
        }

        public string SinisterReference
        {
            get
            {
                return _SinisterReference;
            }

            set
            {
                _SinisterReference = value;
            }
        }

        public bool SinisterReferenceManual
        {
            get
            {
                return _SinisterReferenceManual;
            }

            set
            {
                _SinisterReferenceManual = value;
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

        /// <summary>
        /// A fresh instance gets empty strings rather than null, zero numbers, false flags and
        /// EmptyValues.DATETIME for both dates. These field initializers run before the constructor
        /// body.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        private string _ID_Material = string.Empty;
        private byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private string _ID_R_Sinisters = string.Empty;
        private string _Description = string.Empty;
        private bool _DescriptionManual = false;
        private double _SinisterBalance = 0D;
        private bool _SinisterBalanceManual = false;
        private string _SinisterReference = string.Empty;
        private bool _SinisterReferenceManual = false;
        private bool _IsManualRecord = false;
        private bool _MoveRecordToNext = false;
        private string _ID_Parent = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Runs base() first and only then InitKCC_Sinisters, so the base constructor cannot yet
        /// see this table's name, key or saving list.
        /// </summary>
        public KCC_Sinisters() : base()
        {
            InitKCC_Sinisters();
        }

        /// <summary>
        /// Inits the kcc_ sinisters.
        /// </summary>
        public void InitKCC_Sinisters()
        {
            // Sets the inherited TableName and PrimaryKey from the constants above. Because the
            // method is public, it can be called again to restore them and rebuild the saving
            // list.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // Replaces the inherited list with a new one holding the bare column names, without
            // the primary key. A newly added property reaches this list only if its Tsl name is
            // added here too.
            _allPropertiesSaving = new List<string>()
                                       {
                                          DtRefMonthTsl, 
                                          ID_MaterialTsl, 
                                          MaterialModelTsl, 
                                          AuditTimeStampTsl, 
                                          ID_R_SinistersTsl, 
                                          DescriptionTsl, 
                                          DescriptionManualTsl, 
                                          SinisterBalanceTsl, 
                                          SinisterBalanceManualTsl, 
                                          SinisterReferenceTsl, 
                                          SinisterReferenceManualTsl, 
                                          IsManualRecordTsl, 
                                          MoveRecordToNextTsl, 
                                          ID_ParentTsl
                                       };
        }

        #endregion

        #endregion

        #region <IDispose methods>

        /// <summary>
        /// The class holds only strings, dates, numbers and flags, so there is nothing for it to
        /// release here.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #region <Table properties fields>

        #region FULL STRING PROPERTIES

        /// <summary>
        /// Each name is the table name, a dot and the column, for example
        /// "R_KCC_Sinisters.DtRefMonth". Static readonly fields are set in textual order, so the
        /// AllPropertiesFullStr list must stay below them or it would capture nulls.
        /// </summary>
        public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth";
        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string ID_R_SinistersFullStr = DatatableName + ".ID_R_Sinisters";
        public static readonly string DescriptionFullStr = DatatableName + ".Description";
        public static readonly string DescriptionManualFullStr = DatatableName + ".DescriptionManual";
        public static readonly string SinisterBalanceFullStr = DatatableName + ".SinisterBalance";
        public static readonly string SinisterBalanceManualFullStr = DatatableName + ".SinisterBalanceManual";
        public static readonly string SinisterReferenceFullStr = DatatableName + ".SinisterReference";
        public static readonly string SinisterReferenceManualFullStr = DatatableName + ".SinisterReferenceManual";
        public static readonly string IsManualRecordFullStr = DatatableName + ".IsManualRecord";
        public static readonly string MoveRecordToNextFullStr = DatatableName + ".MoveRecordToNext";
        public static readonly string ID_ParentFullStr = DatatableName + ".ID_Parent";

        #endregion

        #region LIST ALL PROPERTIES

        /// <summary>
        /// All Properties
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
                                                                       {
                      DtRefMonthFullStr, 
                      ID_MaterialFullStr, 
                      MaterialModelFullStr, 
                      AuditTimeStampFullStr, 
                      ID_R_SinistersFullStr, 
                      DescriptionFullStr, 
                      DescriptionManualFullStr, 
                      SinisterBalanceFullStr, 
                      SinisterBalanceManualFullStr, 
                      SinisterReferenceFullStr, 
                      SinisterReferenceManualFullStr, 
                      IsManualRecordFullStr, 
                      MoveRecordToNextFullStr, 
                      ID_ParentFullStr
                  };
        #endregion

        #endregion

        #region <Table Tables properties fields>

        #region TABLE PROPETIES STRING

        /// <summary>
        /// Bare column names that match the property names exactly, for example "DtRefMonth". They
        /// feed the per-instance saving list and AllPropertiesTsl, which, like the FullStr list,
        /// must stay declared after these fields.
        /// </summary>
        public static readonly string DtRefMonthTsl = "DtRefMonth";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_R_SinistersTsl = "ID_R_Sinisters";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string DescriptionManualTsl = "DescriptionManual";
        public static readonly string SinisterBalanceTsl = "SinisterBalance";
        public static readonly string SinisterBalanceManualTsl = "SinisterBalanceManual";
        public static readonly string SinisterReferenceTsl = "SinisterReference";
        public static readonly string SinisterReferenceManualTsl = "SinisterReferenceManual";
        public static readonly string IsManualRecordTsl = "IsManualRecord";
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
        /// <summary>
        /// The AllPropertiesTsl list below puts the inherited PkIdPropertyName at its head. It
        /// therefore has fifteen entries, against fourteen in AllPropertiesFullStr and in the
        /// instance saving list.
        /// </summary>
        public static readonly string ID_ParentTsl = "ID_Parent";

        #endregion

        #region LIST ALL PROPERTIES

        /// <summary>
        /// All Properties
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
                                                                       {
                            PkIdPropertyName, 
                            DtRefMonthTsl, 
                            ID_MaterialTsl, 
                            MaterialModelTsl, 
                            AuditTimeStampTsl, 
                            ID_R_SinistersTsl, 
                            DescriptionTsl, 
                            DescriptionManualTsl, 
                            SinisterBalanceTsl, 
                            SinisterBalanceManualTsl, 
                            SinisterReferenceTsl, 
                            SinisterReferenceManualTsl, 
                            IsManualRecordTsl, 
                            MoveRecordToNextTsl, 
                            ID_ParentTsl
                        };
        #endregion

        #endregion
    }
}

#endregion
