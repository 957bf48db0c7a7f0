using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SL_Business.Objects
{
    /// <summary>
    /// Base des configurations d'import/export (GateLineImportExport, FuelLineImportExport, ...).
    /// Les réglages sont enregistrés (GetObjectData des classes dérivées, ou XML) ; les listes de
    /// rubriques (identifiant, nom de propriété / libellé) et les listes de rubriques requises sont
    /// reconstruites par la méthode Init de chaque classe dérivée et ne sont jamais relues.
    /// </summary>
    [Serializable]
    [KnownType("GetKnownTypes")]
    public class FkImportExportBase
    {
        #region Fields
        /// <summary>
        /// Rubriques : identifiant de colonne, nom de la propriété de l'objet métier
        /// </summary>
        protected List<KeyValuePair<int, string>> _allPropertiesImportExport = null;
        /// <summary>
        /// Rubriques : identifiant de colonne, libellé affiché
        /// </summary>
        protected List<KeyValuePair<int, string>> _allPropertiesLabel = null;
        protected List<int> _AllRequiredPropertiesImport = null;
        protected List<int> _AllRequiredSharedPropertiesImport = null;
        protected List<int> _AllUsefulDatasPropertiesImport = null;

        DateTime _BeginRegistry = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        DateTime _EndRegistry = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;
        List<ImportExportColumnConfig> _ColumnsConfigurationList = new List<ImportExportColumnConfig>();
        List<ImportExportRowConfig> _RowsConfigurationList = null;
        #endregion Fields

        #region Constructors
        public FkImportExportBase()
        {
        }

        /// <summary>
        /// Constructeur de désérialisation : relit les réglages écrits par GetObjectData sous leur
        /// nom ; un réglage absent du flux garde sa valeur par défaut.
        /// </summary>
        public FkImportExportBase(SerializationInfo info, StreamingContext context)
        {
            foreach (SerializationEntry entry in info)
            {
                switch (entry.Name)
                {
                    case "FileName": FileName = (string)entry.Value; break;
                    case "Name": Name = (string)entry.Value; break;
                    case "DbVersion": DbVersion = (int)entry.Value; break;
                    case "Mode": Mode = (byte)entry.Value; break;
                    case "HaveHeader": HaveHeader = (bool)entry.Value; break;
                    case "FilterNbLineHeader": FilterNbLineHeader = (string)entry.Value; break;
                    case "ObjectTypeId": ObjectTypeId = (int)entry.Value; break;
                    case "Separator": Separator = (int)entry.Value; break;
                    case "PeriodType": PeriodType = (int)entry.Value; break;
                    case "PeriodSize": PeriodSize = (int)entry.Value; break;
                    case "PeriodTimePosition": PeriodTimePosition = (int)entry.Value; break;
                    case "BeginRegistry": BeginRegistry = (DateTime)entry.Value; break;
                    case "EndRegistry": EndRegistry = (DateTime)entry.Value; break;
                    case "ColumnsConfigurationList": ColumnsConfigurationList = (List<ImportExportColumnConfig>)entry.Value; break;
                    case "RowsConfigurationList": RowsConfigurationList = (List<ImportExportRowConfig>)entry.Value; break;
                    case "PathExport": PathExport = (string)entry.Value; break;
                    case "PathImport": PathImport = (string)entry.Value; break;
                    case "FilenameImport": FilenameImport = (string)entry.Value; break;
                    case "FilenameExport": FilenameExport = (string)entry.Value; break;
                }
            }
        }
        #endregion Constructors

        /// <summary>
        /// Types connus de WCF : les listes de colonnes et de lignes que les classes dérivées écrivent dans leurs
        /// données (GetObjectData), et les configurations dérivées des parties chargées (GateLineImportExport,
        /// TireImportExport, ...), qui traversent aussi sous ce type (GetImportExportFile).
        /// </summary>
        private static IEnumerable<Type> GetKnownTypes()
        {
            List<Type> types = new List<Type>() { typeof(List<ImportExportColumnConfig>), typeof(List<ImportExportRowConfig>) };
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    types.AddRange(assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(FkImportExportBase))));
                }
                catch (ReflectionTypeLoadException e)
                {
                    types.AddRange(e.Types.Where(type => type != null && type.IsSubclassOf(typeof(FkImportExportBase))));
                }
            }
            return types;
        }

        #region Properties
        #region Global
        public string FileName { get; set; }
        public string Name { get; set; }
        public int DbVersion { get; set; }
        public byte Mode { get; set; }
        public bool HaveHeader { get; set; }
        /// <summary>
        /// Type d'objet importé/exporté (SL_Tools.Enums.EImportExportObjectType)
        /// </summary>
        public int ObjectTypeId { get; set; }
        /// <summary>
        /// Séparateur de colonnes (SL_Tools.Enums.EImportExportDelimiter)
        /// </summary>
        public int Separator { get; set; }
        public int PeriodType { get; set; }
        public int PeriodSize { get; set; }
        public int PeriodTimePosition { get; set; }
        public DateTime BeginRegistry { get { return _BeginRegistry; } set { _BeginRegistry = value; } }
        public DateTime EndRegistry { get { return _EndRegistry; } set { _EndRegistry = value; } }
        public bool KeepDataSource { get; set; }
        public string OrderFilter { get; set; }
        #endregion Global

        #region Filters
        public string FilterNbLineHeader { get; set; }
        public string FilterStartColumnsToNotImport { get; set; }
        public string FilterStartColumnsToImport { get; set; }
        public List<ImportExportColumnConfig> ColumnsConfigurationList { get { return _ColumnsConfigurationList; } set { _ColumnsConfigurationList = value; } }
        #endregion Filters

        #region Files
        public string PathExport { get; set; }
        public string PathImport { get; set; }
        public string FilenameImport { get; set; }
        public string FilenameExport { get; set; }
        #endregion Files

        #region Lines
        public List<ImportExportRowConfig> RowsConfigurationList { get { return _RowsConfigurationList; } set { _RowsConfigurationList = value; } }
        public string FilterStartLineToImport { get; set; }
        public string FilterStartLineToNotImport { get; set; }
        #endregion Lines

        /// <summary>
        /// to not update line after execution
        /// </summary>
        public bool LineUpdate { get; set; }
        /// <summary>
        /// checked status for import
        /// </summary>
        public bool IsChecked { get; set; }
        /// <summary>
        /// Lancer une recherche des véhicules par code utilisateur
        /// </summary>
        public bool SearchVehicleByPerson { get; set; }
        /// <summary>
        /// Activer la création automatique de matériels dans l'import
        /// </summary>
        public bool EnableAutomaticCreationOfMaterial { get; set; }
        public bool EnableDatePreviousIfEmpty { get; set; }
        /// <summary>
        /// Default Vehicle Code if no equipment
        /// </summary>
        public string DefaultVehicleCode { get; set; }
        public string FileHeaderToAdd { get; set; }

        #region Serveur Web
        public bool SearchAccreditivesCardPersonService { get; set; }
        public bool SearchAccreditivesCardPersonCompany { get; set; }
        public bool SearchAccreditivesCardMaterialService { get; set; }
        public bool SearchAccreditivesCardMaterialCompany { get; set; }
        public string FilterAccreditivesCardPersonCompany { get; set; }
        public string FilterAccreditivesCardMaterialCompany { get; set; }
        /// <summary>
        /// data source
        /// </summary>
        public string Source { get; set; }
        #endregion Serveur Web

        #region Rubriques (reconstruites par les classes dérivées)
        [XmlIgnore]
        public List<KeyValuePair<int, string>> AllPropertiesImportExport { get { return _allPropertiesImportExport; } set { _allPropertiesImportExport = value; } }
        [XmlIgnore]
        public List<KeyValuePair<int, string>> AllPropertiesLabel { get { return _allPropertiesLabel; } set { _allPropertiesLabel = value; } }
        [XmlIgnore]
        public List<int> AllRequiredPropertiesImport { get { return _AllRequiredPropertiesImport; } set { _AllRequiredPropertiesImport = value; } }
        [XmlIgnore]
        public List<int> AllRequiredSharedPropertiesImport { get { return _AllRequiredSharedPropertiesImport; } set { _AllRequiredSharedPropertiesImport = value; } }
        [XmlIgnore]
        public List<int> AllUsefulDatasPropertiesImport { get { return _AllUsefulDatasPropertiesImport; } set { _AllUsefulDatasPropertiesImport = value; } }
        #endregion
        #endregion Properties
    }
}
