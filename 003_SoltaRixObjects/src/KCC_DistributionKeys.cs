/*
 * Holds one row of the table R_KCC_DistributionKeys as twelve private fields behind plain get/set
 * properties that assign without checks. The constructor calls InitKCC_DistributionKeys, which
 * sets the inherited TableName and PrimaryKey and fills the inherited _allPropertiesSaving list
 * with the short column names. Static lists publish the same columns two ways:
 * AllPropertiesFullStr as "table.column" strings, and AllPropertiesTsl as short names led by
 * FkBusinessObject.PkIdPropertyName. Dispose does nothing, so the object holds no resource that
 * needs releasing.
 */
#region Using
    
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
    
using SL_ToolsSLV;
using SL_Business.Objects;
    
#endregion
    
namespace SoltaRix.Objects
{
    /// <summary>
    ///    Classe métier Clé de répartition Coût Carburant généré sur la table [R_KCC_DistributionKeys] via le générateur de code
    /// </summary>
    public class KCC_DistributionKeys : FkBusinessObject, IDisposable
    {
        #region Constante
        /// <summary>
        /// Becomes TableName in InitKCC_DistributionKeys and matches the prefix written into every
        /// FullStr constant below, so renaming the table means editing all of these literals
        /// together.
        /// </summary>
        public const string DatatableName = "R_KCC_DistributionKeys";
        /// <summary>
        /// Passed as PrimaryKey, and absent from _allPropertiesSaving, so the key column is kept
        /// apart from the saved value columns.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RKCC_DK";
        /// <summary>
        /// A literal rather than DatatableName + "." + PrimaryKeyColumn, so it does not follow a
        /// change to either constant on its own.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_KCC_DistributionKeys.PK_RKCC_DK";
        #endregion
        #region private

        /// <summary>
        /// Dates start at the shared EmptyValues.DATETIME constant rather than default(DateTime),
        /// so code testing for "no date" should compare against that constant.
        /// </summary>
        private DateTime _DtRefMonth = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Starts as an empty string, not null, though the setter accepts null.
        /// </summary>
        private String _ID_Material = String.Empty;
        /// <summary>
        /// Byte limits MaterialModel to 0–255.
        /// </summary>
        private Byte _MaterialModel = 0;
        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private Int32 _DistanceKmMonth = 0;
        private Boolean _DistanceKmMonthManual = false;
        private Int32 _DistanceKmUseful = 0;
        private Int32 _NbDaysActivityMonth = 0;
        private Boolean _NbDaysActivityMonthManual = false;
        private Double _SalesRevenueMonth = 0;
        private Boolean _SalesRevenueMonthManual = false;
        private Double _SalesRevenueUseful = 0;
        #endregion

        #region Constructeur
        
        /// <summary>
        /// All setup is delegated to InitKCC_DistributionKeys, which is public and can run again
        /// later; it resets table metadata only, never the field values.
        /// </summary>
        public KCC_DistributionKeys()
        {
            InitKCC_DistributionKeys();
        }
        
        /// <summary>
        /// Initialisation de l'objet métier
        /// </summary>
        public void InitKCC_DistributionKeys()
        {
            TableName = KCC_DistributionKeys.DatatableName;
            PrimaryKey = KCC_DistributionKeys.PrimaryKeyColumn;
            // Built from the Tsl constants in the same order as AllPropertiesTsl, minus the
            // leading key name. A new column needs a field, a property, a FullStr, a Tsl, and an
            // entry here and in both static lists.
            _allPropertiesSaving = new List<string>()
			{ 
				KCC_DistributionKeys.DtRefMonthTsl,
				KCC_DistributionKeys.ID_MaterialTsl,
				KCC_DistributionKeys.MaterialModelTsl,
				KCC_DistributionKeys.AuditTimeStampTsl,
				KCC_DistributionKeys.DistanceKmMonthTsl,
				KCC_DistributionKeys.DistanceKmMonthManualTsl,
				KCC_DistributionKeys.DistanceKmUsefulTsl,
				KCC_DistributionKeys.NbDaysActivityMonthTsl,
				KCC_DistributionKeys.NbDaysActivityMonthManualTsl,
				KCC_DistributionKeys.SalesRevenueMonthTsl,
				KCC_DistributionKeys.SalesRevenueMonthManualTsl,
				KCC_DistributionKeys.SalesRevenueUsefulTsl,
            };
        }
        #endregion Constructeur

        #region Gestion des dépendances
        /// <summary>
        /// Empty body, so calling it once, twice or never has the same effect.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region Public methodes
        #region Public Propriétés
        
        /// <summary>
        /// Propriété DateTime
        /// </summary>
        public DateTime DtRefMonth
		{
			get
			{
				return _DtRefMonth;
			}
			set
			{
				// This and the other setters store the value as given, with no range check and no
				// reaction in other fields.
				_DtRefMonth = value;
			}
		}
        /// <summary>
        /// Nomenclature Article
        /// </summary>
        public String ID_Material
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
        /// Flotte Décimal Galia
        /// </summary>
        public Byte MaterialModel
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
        /// Propriété DateTime
        /// </summary>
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
        /// Propriété Int
        /// </summary>
        public Int32 DistanceKmMonth
		{
			get
			{
				return _DistanceKmMonth;
			}
			set
			{
				// Writing the distance leaves DistanceKmMonthManual unchanged; this class keeps no
				// link between a value and its Manual flag, so callers must set both.
				_DistanceKmMonth = value;
			}
		}
        /// <summary>
        /// Propriété Boolean
        /// </summary>
        public Boolean DistanceKmMonthManual
		{
			get
			{
				return _DistanceKmMonthManual;
			}
			set
			{
				// Setting the flag alone does not alter DistanceKmMonth.
				_DistanceKmMonthManual = value;
			}
		}
        /// <summary>
        /// Propriété Int
        /// </summary>
        public Int32 DistanceKmUseful
		{
			get
			{
				return _DistanceKmUseful;
			}
			set
			{
				_DistanceKmUseful = value;
			}
		}
        /// <summary>
        /// Propriété Int
        /// </summary>
        public Int32 NbDaysActivityMonth
		{
			get
			{
				return _NbDaysActivityMonth;
			}
			set
			{
				_NbDaysActivityMonth = value;
			}
		}
        /// <summary>
        /// Propriété Boolean
        /// </summary>
        public Boolean NbDaysActivityMonthManual
		{
			get
			{
				return _NbDaysActivityMonthManual;
			}
			set
			{
				_NbDaysActivityMonthManual = value;
			}
		}
        /// <summary>
        /// Propriété Double
        /// </summary>
        public Double SalesRevenueMonth
		{
			get
			{
				return _SalesRevenueMonth;
			}
			set
			{
				// SalesRevenueMonth and SalesRevenueMonthManual are stored separately, like the
				// distance and day-count pairs.
				_SalesRevenueMonth = value;
			}
		}
        /// <summary>
        /// Propriété Boolean
        /// </summary>
        public Boolean SalesRevenueMonthManual
		{
			get
			{
				return _SalesRevenueMonthManual;
			}
			set
			{
				_SalesRevenueMonthManual = value;
			}
		}
        /// <summary>
        /// Propriété Double
        /// </summary>
        public Double SalesRevenueUseful
		{
			get
			{
				return _SalesRevenueUseful;
			}
			set
			{
				_SalesRevenueUseful = value;
			}
		}
        #endregion Public Propriétés
        #endregion Public methodes
        #region Constante public
        
        /// <summary>
        /// Each value is DatatableName, a dot and the property name, for example
        /// "R_KCC_DistributionKeys.DistanceKmMonth".
        /// </summary>
        public static readonly String DtRefMonthFullStr = "R_KCC_DistributionKeys.DtRefMonth";
        public static readonly String ID_MaterialFullStr = "R_KCC_DistributionKeys.ID_Material";
        public static readonly String MaterialModelFullStr = "R_KCC_DistributionKeys.MaterialModel";
        public static readonly String AuditTimeStampFullStr = "R_KCC_DistributionKeys.AuditTimeStamp";
        public static readonly String DistanceKmMonthFullStr = "R_KCC_DistributionKeys.DistanceKmMonth";
        public static readonly String DistanceKmMonthManualFullStr = "R_KCC_DistributionKeys.DistanceKmMonthManual";
        public static readonly String DistanceKmUsefulFullStr = "R_KCC_DistributionKeys.DistanceKmUseful";
        public static readonly String NbDaysActivityMonthFullStr = "R_KCC_DistributionKeys.NbDaysActivityMonth";
        public static readonly String NbDaysActivityMonthManualFullStr = "R_KCC_DistributionKeys.NbDaysActivityMonthManual";
        public static readonly String SalesRevenueMonthFullStr = "R_KCC_DistributionKeys.SalesRevenueMonth";
        public static readonly String SalesRevenueMonthManualFullStr = "R_KCC_DistributionKeys.SalesRevenueMonthManual";
        public static readonly String SalesRevenueUsefulFullStr = "R_KCC_DistributionKeys.SalesRevenueUseful";

        /// <summary>
        /// Static readonly fields initialise in textual order, so every FullStr constant this list
        /// reads must be declared above it; one declared below would enter the list as null. The
        /// list has twelve entries and no key column.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{ 
			DtRefMonthFullStr,
			ID_MaterialFullStr,
			MaterialModelFullStr,
			AuditTimeStampFullStr,
			DistanceKmMonthFullStr,
			DistanceKmMonthManualFullStr,
			DistanceKmUsefulFullStr,
			NbDaysActivityMonthFullStr,
			NbDaysActivityMonthManualFullStr,
			SalesRevenueMonthFullStr,
			SalesRevenueMonthManualFullStr,
			SalesRevenueUsefulFullStr,
         };

        /// <summary>
        /// Each value equals the name of the matching property in this class, for example
        /// "SalesRevenueUseful" for SalesRevenueUseful.
        /// </summary>
        public static readonly String DtRefMonthTsl = "DtRefMonth";
        public static readonly String ID_MaterialTsl = "ID_Material";
        public static readonly String MaterialModelTsl = "MaterialModel";
        public static readonly String AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly String DistanceKmMonthTsl = "DistanceKmMonth";
        public static readonly String DistanceKmMonthManualTsl = "DistanceKmMonthManual";
        public static readonly String DistanceKmUsefulTsl = "DistanceKmUseful";
        public static readonly String NbDaysActivityMonthTsl = "NbDaysActivityMonth";
        public static readonly String NbDaysActivityMonthManualTsl = "NbDaysActivityMonthManual";
        public static readonly String SalesRevenueMonthTsl = "SalesRevenueMonth";
        public static readonly String SalesRevenueMonthManualTsl = "SalesRevenueMonthManual";
        public static readonly String SalesRevenueUsefulTsl = "SalesRevenueUseful";

        /// <summary>
        /// Thirteen entries: the inherited key property name first, then the same twelve names as
        /// _allPropertiesSaving. As with AllPropertiesFullStr, the Tsl constants must be declared
        /// above this list.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			DtRefMonthTsl,
			ID_MaterialTsl,
			MaterialModelTsl,
			AuditTimeStampTsl,
			DistanceKmMonthTsl,
			DistanceKmMonthManualTsl,
			DistanceKmUsefulTsl,
			NbDaysActivityMonthTsl,
			NbDaysActivityMonthManualTsl,
			SalesRevenueMonthTsl,
			SalesRevenueMonthManualTsl,
			SalesRevenueUsefulTsl,
         };
        #endregion
    }
}
