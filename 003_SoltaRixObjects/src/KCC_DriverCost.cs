/*
 * Maps one row of the R_KCC_DriverCost table onto a business object built on FkBusinessObject. The
 * constructor gives the base class the table name, the primary key column and a list of column
 * names to save, and every name in that list comes from the *Tsl constants further down. Most
 * properties only wrap a private field, several amounts and the description each have a companion
 * bool flag ending in Manual, and DistributionKey is the one setter that changes its input. Two
 * static lists offer the same column names in table-qualified form and in bare form for use
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;
using SL_Tools.Misc;
using SL_Business.Objects;
using SL_Business;
using System.Data.SqlClient;
using System.ComponentModel;

namespace SoltaRix.Objects
{
    public class KCC_DriverCost : FkBusinessObject, IDisposable
    {
        #region SLDataTransfer Interface

        /// <summary>
        /// Being const, this value is compiled into any assembly that reads it, while the static
        /// readonly column names below are read at run time.
        /// </summary>
        public const string DatatableName = "R_KCC_DriverCost";

        private const string PrimaryKeyColumn = "PK_RKCC_DC";
        /// <summary>
        /// Same key column with the table name in front, in the same "table.column" form as the
        /// FullStr constants.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_KCC_DriverCost.PK_RKCC_DC";

        #endregion SLDataTransfer Interface

        #region Constructors & Initializing
        public KCC_DriverCost()
        {
            // Every new instance goes through the init routine, so it already knows its table, key
            // and saved columns before any property is set.
            InitKCC_DriverCost();
        }

        /// <summary>
        /// Public, so it can be called again. A second call gives the base a new saving list and
        /// sets table name and key once more, but it does not touch any property values already
        /// stored on the object.
        /// </summary>
        public void InitKCC_DriverCost()
        {

            base.TableName = DatatableName;
            base.PrimaryKey = PrimaryKeyColumn;
            #region All Properties Source

            KCC_DriverCost _t = this;

            // Holds 22 bare column names in the same order as AllPropertiesTsl, but without the
            // primary key entry that list starts with. The list is created inside this call, so
            // each instance gets its own list object.
            List<String> _s = new List<String>();
            _s.Add(DtRefMonthTsl);
            _s.Add(ID_MaterialTsl);
            _s.Add(MaterialModelTsl);
            _s.Add(AuditTimeStampTsl);
            _s.Add(ID_F_PersonParcTsl);
            _s.Add(DriverCostAmountTsl);
            _s.Add(DriverCostAmountManualTsl);
            _s.Add(ServiceDurationPersonMaterialTsl);
            _s.Add(ServiceDurationPersonMaterialManualTsl);
            _s.Add(ChargedPayAmountTsl);
            _s.Add(ChargedPayAmountManualTsl);
            _s.Add(OtherExpensesAmountTsl);
            _s.Add(OtherExpensesAmountManualTsl);
            _s.Add(ID_R_OtherExpensesTsl);
            _s.Add(ID_POtherExpenseTsl);
            _s.Add(DescriptionTsl);
            _s.Add(DescriptionManualTsl);
            _s.Add(IsManualRecordTsl);
            _s.Add(MoveRecordToNextTsl);
            _s.Add(ID_ParentTsl);
            _s.Add(DistributionKeyTsl);
            _s.Add(DistributionKeyManualTsl);

            // Stored in the inherited field. A new column needs both a Tsl constant and an entry
            // here, or its name is missing from the list handed to the base.
            _t._allPropertiesSaving = _s;

            #endregion All Properties Source
        }
        #endregion Constructors & Initializing

        /// <summary>
        /// Releases nothing, so wrapping an instance in a using block is allowed but has no effect.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Holds EmptyValues.DATETIME until it is assigned, so callers should compare against that
        /// value, not null, to see whether the month has been set.
        /// </summary>
        public DateTime DtRefMonth
        {
            get { return _DtRefMonth; }
            set
            {
                _DtRefMonth = value;
            }
        }

        public string ID_Material
        {
            get { return _ID_Material; }
            set
            {
                _ID_Material = value;
            }
        }

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit, and callers that hold an int must cast it.
        /// </summary>
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set
            {
                _MaterialModel = value;
            }
        }

        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set
            {
                _AuditTimeStamp = value;
            }
        }

        public string ID_F_PersonParc
        {
            get { return _ID_F_PersonParc; }
            set
            {
                _ID_F_PersonParc = value;
            }
        }

        /// <summary>
        /// The double amounts default to 0, so an amount that was never set cannot be told apart
        /// from a real zero.
        /// </summary>
        public double DriverCostAmount
        {
            get { return _DriverCostAmount; }
            set
            {
                _DriverCostAmount = value;
            }
        }

        /// <summary>
        /// Setting this flag only stores the bool. Nothing in this class links it to
        /// DriverCostAmount or changes that amount, and the same holds for the other Manual flags.
        /// </summary>
        public bool DriverCostAmountManual
        {
            get { return _DriverCostAmountManual; }
            set
            {
                _DriverCostAmountManual = value;
            }
        }

        /// <summary>
        /// A whole-number int that defaults to 0, unlike the double amounts.
        /// </summary>
        public int ServiceDurationPersonMaterial
        {
            get { return _ServiceDurationPersonMaterial; }
            set
            {
                _ServiceDurationPersonMaterial = value;
            }
        }

        public bool ServiceDurationPersonMaterialManual
        {
            get { return _ServiceDurationPersonMaterialManual; }
            set
            {
                _ServiceDurationPersonMaterialManual = value;
            }
        }

        public double ChargedPayAmount
        {
            get { return _ChargedPayAmount; }
            set
            {
                _ChargedPayAmount = value;
            }
        }

        public bool ChargedPayAmountManual
        {
            get { return _ChargedPayAmountManual; }
            set
            {
                _ChargedPayAmountManual = value;
            }
        }

        public double OtherExpensesAmount
        {
            get { return _OtherExpensesAmount; }
            set
            {
                _OtherExpensesAmount = value;
            }
        }

        public bool OtherExpensesAmountManual
        {
            get { return _OtherExpensesAmountManual; }
            set
            {
                _OtherExpensesAmountManual = value;
            }
        }

        public string ID_R_OtherExpenses
        {
            get { return _ID_R_OtherExpenses; }
            set
            {
                _ID_R_OtherExpenses = value;
            }
        }

        public string ID_POtherExpense
        {
            get { return _ID_POtherExpense; }
            set
            {
                _ID_POtherExpense = value;
            }
        }

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
            }
        }

        public bool DescriptionManual
        {
            get { return _DescriptionManual; }
            set
            {
                _DescriptionManual = value;
            }
        }

        /// <summary>
        /// Stored independently of the per-field Manual flags, so setting this record-level flag
        /// changes none of them.
        /// </summary>
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set
            {
                _IsManualRecord = value;
            }
        }

        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set
            {
                _MoveRecordToNext = value;
            }
        }

        public string ID_Parent
        {
            get { return _ID_Parent; }
            set
            {
                _ID_Parent = value;
            }
        }

        /// <summary>
        /// The only setter with a rule: any value above 100 is capped before it is stored.
        /// </summary>
        public int DistributionKey
        {
            get { return _DistributionKey; }
            set
            {
                // Worked example: assigning 150 stores 100, assigning 100 stores 100 and assigning
                // 40 stores 40. There is no lower bound, so -5 is stored as -5.
                if (value > 100)
                    value = 100;

                _DistributionKey = value;
            }
        }

        public bool DistributionKeyManual
        {
            get { return _DistributionKeyManual; }
            set
            {
                _DistributionKeyManual = value;
            }
        }

        #region AllProperties
        /// <summary>
        /// These literals repeat the table name rather than building it from DatatableName, so
        /// renaming the table means editing each one.
        /// </summary>
        public static readonly String DtRefMonthFullStr = "R_KCC_DriverCost.DtRefMonth";
        public static readonly String ID_MaterialFullStr = "R_KCC_DriverCost.ID_Material";
        public static readonly String MaterialModelFullStr = "R_KCC_DriverCost.MaterialModel";
        public static readonly String AuditTimeStampFullStr = "R_KCC_DriverCost.AuditTimeStamp";
        public static readonly String ID_F_PersonParcFullStr = "R_KCC_DriverCost.ID_F_PersonParc";
        public static readonly String DriverCostAmountFullStr = "R_KCC_DriverCost.DriverCostAmount";
        public static readonly String DriverCostAmountManualFullStr = "R_KCC_DriverCost.DriverCostAmountManual";
        public static readonly String ServiceDurationPersonMaterialFullStr = "R_KCC_DriverCost.ServiceDurationPersonMaterial";
        public static readonly String ServiceDurationPersonMaterialManualFullStr = "R_KCC_DriverCost.ServiceDurationPersonMaterialManual";
        public static readonly String ChargedPayAmountFullStr = "R_KCC_DriverCost.ChargedPayAmount";
        public static readonly String ChargedPayAmountManualFullStr = "R_KCC_DriverCost.ChargedPayAmountManual";
        public static readonly String OtherExpensesAmountFullStr = "R_KCC_DriverCost.OtherExpensesAmount";
        public static readonly String OtherExpensesAmountManualFullStr = "R_KCC_DriverCost.OtherExpensesAmountManual";
        public static readonly String ID_R_OtherExpensesFullStr = "R_KCC_DriverCost.ID_R_OtherExpenses";
        public static readonly String ID_POtherExpenseFullStr = "R_KCC_DriverCost.ID_POtherExpense";
        public static readonly String DescriptionFullStr = "R_KCC_DriverCost.Description";
        public static readonly String DescriptionManualFullStr = "R_KCC_DriverCost.DescriptionManual";
        public static readonly String IsManualRecordFullStr = "R_KCC_DriverCost.IsManualRecord";
        public static readonly String MoveRecordToNextFullStr = "R_KCC_DriverCost.MoveRecordToNext";
        public static readonly String ID_ParentFullStr = "R_KCC_DriverCost.ID_Parent";
        public static readonly String DistributionKeyFullStr = "R_KCC_DriverCost.DistributionKey";
        public static readonly String DistributionKeyManualFullStr = "R_KCC_DriverCost.DistributionKeyManual";
        
        /// <summary>
        /// Static readonly fields are initialised in the order they appear in the text. This list
        /// must stay below the constants it names, or it would collect nulls in their place.
        /// </summary>
        public static readonly List<String> AllPropertiesFullStr = new List<string>(){
            DtRefMonthFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            AuditTimeStampFullStr,
            ID_F_PersonParcFullStr,
            DriverCostAmountFullStr,
            DriverCostAmountManualFullStr,
            ServiceDurationPersonMaterialFullStr,
            ServiceDurationPersonMaterialManualFullStr,
            ChargedPayAmountFullStr,
            ChargedPayAmountManualFullStr,
            OtherExpensesAmountFullStr,
            OtherExpensesAmountManualFullStr,
            ID_R_OtherExpensesFullStr,
            ID_POtherExpenseFullStr,
            DescriptionFullStr,
            DescriptionManualFullStr,
            IsManualRecordFullStr,
            MoveRecordToNextFullStr,
            ID_ParentFullStr,
            DistributionKeyFullStr,
            DistributionKeyManualFullStr,
        };

        /// <summary>
        /// Each bare name is exactly the name of the matching public property and is also the
        /// column name used in the saving list.
        /// </summary>
        public static readonly String DtRefMonthTsl = "DtRefMonth";
        public static readonly String ID_MaterialTsl = "ID_Material";
        public static readonly String MaterialModelTsl = "MaterialModel";
        public static readonly String AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly String ID_F_PersonParcTsl = "ID_F_PersonParc";
        public static readonly String DriverCostAmountTsl = "DriverCostAmount";
        public static readonly String DriverCostAmountManualTsl = "DriverCostAmountManual";
        public static readonly String ServiceDurationPersonMaterialTsl = "ServiceDurationPersonMaterial";
        public static readonly String ServiceDurationPersonMaterialManualTsl = "ServiceDurationPersonMaterialManual";
        public static readonly String ChargedPayAmountTsl = "ChargedPayAmount";
        public static readonly String ChargedPayAmountManualTsl = "ChargedPayAmountManual";
        public static readonly String OtherExpensesAmountTsl = "OtherExpensesAmount";
        public static readonly String OtherExpensesAmountManualTsl = "OtherExpensesAmountManual";
        public static readonly String ID_R_OtherExpensesTsl = "ID_R_OtherExpenses";
        public static readonly String ID_POtherExpenseTsl = "ID_POtherExpense";
        public static readonly String DescriptionTsl = "Description";
        public static readonly String DescriptionManualTsl = "DescriptionManual";
        public static readonly String IsManualRecordTsl = "IsManualRecord";
        public static readonly String MoveRecordToNextTsl = "MoveRecordToNext";
        public static readonly String ID_ParentTsl = "ID_Parent";
        public static readonly String DistributionKeyTsl = "DistributionKey";
        public static readonly String DistributionKeyManualTsl = "DistributionKeyManual";
        
        /// <summary>
        /// Has 23 entries: it begins with PkIdPropertyName, which neither the saving list nor
        /// AllPropertiesFullStr contains. Like the list above, it has to come after the Tsl
        /// constants it reads.
        /// </summary>
        public static readonly List<String> AllPropertiesTsl = new List<string>(){
            PkIdPropertyName,
            DtRefMonthTsl,
            ID_MaterialTsl,
            MaterialModelTsl,
            AuditTimeStampTsl,
            ID_F_PersonParcTsl,
            DriverCostAmountTsl,
            DriverCostAmountManualTsl,
            ServiceDurationPersonMaterialTsl,
            ServiceDurationPersonMaterialManualTsl,
            ChargedPayAmountTsl,
            ChargedPayAmountManualTsl,
            OtherExpensesAmountTsl,
            OtherExpensesAmountManualTsl,
            ID_R_OtherExpensesTsl,
            ID_POtherExpenseTsl,
            DescriptionTsl,
            DescriptionManualTsl,
            IsManualRecordTsl,
            MoveRecordToNextTsl,
            ID_ParentTsl,
            DistributionKeyTsl,
            DistributionKeyManualTsl,
        };
        #endregion AllProperties

        #region private members

        /// <summary>
        /// These initial values are what a freshly constructed object reports until its properties
        /// are assigned.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;
        /// <summary>
        /// String fields start as String.Empty rather than null, but the setters do not reject
        /// null, so a caller can still store one.
        /// </summary>
        private String _ID_Material = String.Empty;
        private byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        private String _ID_F_PersonParc = String.Empty;
        private double _DriverCostAmount = 0;
        private bool _DriverCostAmountManual = false;
        private int _ServiceDurationPersonMaterial = 0;
        private bool _ServiceDurationPersonMaterialManual = false;
        private double _ChargedPayAmount = 0;
        private bool _ChargedPayAmountManual = false;
        private double _OtherExpensesAmount = 0;
        private bool _OtherExpensesAmountManual = false;
        private String _ID_R_OtherExpenses = String.Empty;
        private String _ID_POtherExpense = String.Empty;
        private String _Description = String.Empty;
        private bool _DescriptionManual = false;
        private bool _IsManualRecord = false;
        private bool _MoveRecordToNext = false;
        private String _ID_Parent = String.Empty;
        /// <summary>
        /// A starting value of 0 lies inside the range the DistributionKey setter enforces.
        /// </summary>
        private int _DistributionKey = 0;
        private bool _DistributionKeyManual = false;

        #endregion private members
    }
}
