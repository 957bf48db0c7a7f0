using SL_Business.Objects;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Datatable records of the following SQL table :
    /// Contract concerning forward-looking costs per km for vehicle maintenance
    /// </summary>
    public class MaintenanceContract : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Database table name.
        /// </summary>
        public const string DatatableName = "F_MaintenanceContract";
        /// <summary>
        /// Name of the primary key field of the table in the database.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_FMC";
        /// <summary>
        /// Name of the primary key field with the name of the table in the database.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region Properties

        /// <summary>
        /// The price is for 100 km, so the cost for a distance is CostPer100Km * km / 100. For
        /// example, at 20 per 100 km, 150 km costs 30.
        /// </summary>
        private double _CostPer100Km = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        /// <summary>
        /// Contract cost free from tax for 100 km
        /// </summary>
        public double CostPer100Km
        {
            get { return _CostPer100Km; }
            set { _CostPer100Km = value; }
        }

        /// <summary>
        /// Nothing here checks that BeginContract comes before EndContract. Both start at the
        /// shared empty DATETIME value.
        /// </summary>
        private DateTime _BeginContract = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Contract start date
        /// </summary>
        public DateTime BeginContract
        {
            get { return _BeginContract; }
            set { _BeginContract = value; }
        }

        private DateTime _EndContract = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Contract end date
        /// </summary>
        public DateTime EndContract
        {
            get { return _EndContract; }
            set { _EndContract = value; }
        }

        private string _ID_Material = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Material identification of the physical resource
        /// </summary>
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }

        private byte _MaterialModel = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        /// <summary>
        /// Model of material
        /// </summary>
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Timestamp for audit
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private string _ID_Third = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Identification of a maintenance service provider
        /// </summary>
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }

        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        /// Brief description of the service provided (contract reference)
        /// </summary>
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        /// <summary>
        /// NbKm starts at 0, not at the empty INT32 value used by the PlaceSpecCond odometer.
        /// </summary>
        private int _NbKm = 0;
        /// <summary>
        /// Reference number of km on odometer for identification or location
        /// </summary>
        public int NbKm
        {
            get { return _NbKm; }
            set { _NbKm = value; }
        }
        #endregion Properties

        #region Methods

        public MaintenanceContract()
        {
            InitMaintenanceContract();
        }

        /// <summary>
        /// This sets the F_MaintenanceContract table and PK_FMC key, and lists the saved columns.
        /// The key is not among them.
        /// </summary>
        public void InitMaintenanceContract()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
                CostPer100KmTsl,
                BeginContractTsl,
                EndContractTsl,
                ID_MaterialTsl,
                MaterialModelTsl,
                AuditTimeStampTsl,
                ID_ThirdTsl,
                LabelTsl,
                NbKmTsl
            };
        }

        /// <summary>
        /// There are no resources to free. Dispose is public here, unlike in PlaceSpecCond.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Methods

        public static readonly string CostPer100KmFullStr = DatatableName + ".CostPer100Km";
        public static readonly string BeginContractFullStr = DatatableName + ".BeginContract";
        public static readonly string EndContractFullStr = DatatableName + ".EndContract";
        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string ID_ThirdFullStr = DatatableName + ".ID_Third";
        public static readonly string LabelFullStr = DatatableName + ".Label";
        public static readonly string NbKmFullStr = DatatableName + ".NbKm";
        /// <summary>
        /// This must stay below the FullStr fields it lists, because static initialisers run in
        /// source order. It does not include the key.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            CostPer100KmFullStr,
            BeginContractFullStr,
            EndContractFullStr,
            ID_MaterialFullStr,
            MaterialModelFullStr,
            AuditTimeStampFullStr,
            ID_ThirdFullStr,
            LabelFullStr,
            NbKmFullStr
        };

        public static readonly string CostPer100KmTsl = "CostPer100Km";
        public static readonly string BeginContractTsl = "BeginContract";
        public static readonly string EndContractTsl = "EndContract";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string LabelTsl = "Label";
        public static readonly string NbKmTsl = "NbKm";
        /// <summary>
        /// This list begins with the base-class key name and then follows the same order as the
        /// save list.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            CostPer100KmTsl,
            BeginContractTsl,
            EndContractTsl,
            ID_MaterialTsl,
            MaterialModelTsl,
            AuditTimeStampTsl,
            ID_ThirdTsl,
            LabelTsl,
            NbKmTsl
        };
    }
}
