using System;
using System.Collections.Generic;

namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// Import Export Base declaration
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IFkImportExportBase")]
    public class IFkImportExportBase : INotifyPropertyChanged
    {
        #region Properties
        #region Global
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int DbVersion { get; set; }

        [DataMember]
        public byte Mode { get; set; }

        [DataMember]
        public bool HaveHeader { get; set; }

        [DataMember]
        public int ObjectTypeId { get; set; }

        [DataMember]
        public int Separator { get; set; }

        [DataMember]
        public int PeriodType { get; set; }

        [DataMember]
        public int PeriodSize { get; set; }

        [DataMember]
        public int PeriodTimePosition { get; set; }
        /// <summary>
        /// Unlike the plain auto-properties, this setter raises PropertyChanged, so bound views
        /// refresh when the registry start changes. DataContractSerializer builds objects without
        /// running field initializers. If this member is absent from the data, a deserialized
        /// instance holds DateTime.MinValue instead of the default set below.
        /// </summary>
        [DataMember]
        public DateTime BeginRegistry
        {
            get { return _BeginRegistry; }
            set
            {
                _BeginRegistry = value;
                // The event is null while nobody is subscribed. Raising it without this check
                // would throw NullReferenceException.
                if (PropertyChanged != null)
                {
                    // This literal must match the property name exactly, or listeners filtering on
                    // the name ignore the notice. Renaming the property means renaming this string
                    // too.
                    PropertyChanged(this, new PropertyChangedEventArgs("BeginRegistry"));
                }
            }
        }

        /// <summary>
        /// Same notification pattern as BeginRegistry. The default in the field below applies only
        /// to instances created with new. Deserialized ones take the serialized value, or
        /// DateTime.MinValue if the member is missing.
        /// </summary>
        [DataMember]
        public DateTime EndRegistry
        {
            get { return _EndRegistry; }
            set
            {
                _EndRegistry = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("EndRegistry"));
                }
            }
        }

        [DataMember]
        public bool KeepDataSource { get; set; }

        [DataMember]
        public string OrderFilter { get; set; }
        #endregion Global

        #region Filters
        [DataMember]
        public string FilterNbLineHeader { get; set; }

        [DataMember]
        public string FilterStartColumnsToNotImport { get; set; }

        [DataMember]
        public string FilterStartColumnsToImport { get; set; }

        [DataMember]
        public List<IImportExportColumnConfig> ColumnsConfigurationList { get; set; }
        #endregion Filters

        #region Files
        [DataMember]
        public string PathExport { get; set; }

        [DataMember]
        public string PathImport { get; set; }

        [DataMember]
        public string FilenameImport { get; set; }

        [DataMember]
        public string FilenameExport { get; set; }
        #endregion Files

        #region Lines
        /// <summary>
        /// Only assigning a new list raises the notification. Adding or removing items in the
        /// current list raises nothing, because List&lt;T&gt; has no change events.
        /// </summary>
        [DataMember]
        public List<IImportExportRowConfig> RowsConfigurationList
        {
            get { return this._RowsConfigurationList; }
            set
            {
                // The backing field starts as null and may be set to null. Readers must handle a
                // null list as well as an empty one.
                this._RowsConfigurationList = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RowsConfigurationList"));
                }
            }
        }

        [DataMember]
        public string FilterStartLineToImport { get; set; }

        [DataMember]
        public string FilterStartLineToNotImport { get; set; }
        #endregion Lines

        /// <summary>
        /// to not update line after execution
        /// </summary>
        [DataMember]
        public bool LineUpdate { get; set; }

        /// <summary>
        /// checked status for import
        /// </summary>
        [DataMember]
        public bool IsChecked { get; set; }
        /// <summary>
        /// Lancer une recherche des véhicules par code utilisateur
        /// </summary>
        [DataMember]
        public bool SearchVehicleByPerson
        {
            get { return _SearchVehicleByPerson; }
            set
            {
                _SearchVehicleByPerson = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SearchVehicleByPerson"));
                }
            }
        }

        /// <summary>
        /// Activer la création automatique de matériels dans l'import 
        /// </summary>
        [DataMember]
        public bool EnableAutomaticCreationOfMaterial { get; set; }

        [DataMember]
        public bool EnableDatePreviousIfEmpty { get; set; }

        /// <summary>
        /// Default Vehicle Code if no equipment
        /// </summary>
        [DataMember]
        public string DefaultVehicleCode { get; set; }

        /// <summary>
        /// File Header To Add
        /// </summary>
        [DataMember]
        public string FileHeaderToAdd { get; set; }

        #region Serveur Web

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge personne Service
        /// </summary>
        [DataMember]
        public bool SearchAccreditivesCardPersonService
        {
            get { return _SearchAccreditivesCardPersonService; }
            set
            {
                _SearchAccreditivesCardPersonService = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SearchAccreditivesCardPersonService"));
                }
            }
        }

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge personne Société
        /// </summary>
        [DataMember]
        public bool SearchAccreditivesCardPersonCompany
        {
            get { return _SearchAccreditivesCardPersonCompany; }
            set
            {
                _SearchAccreditivesCardPersonCompany = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SearchAccreditivesCardPersonCompany"));
                }
            }
        }

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge matériel Service
        /// </summary>
        [DataMember]
        public bool SearchAccreditivesCardMaterialService
        {
            get { return _SearchAccreditivesCardMaterialService; }
            set
            {
                _SearchAccreditivesCardMaterialService = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SearchAccreditivesCardMaterialService"));
                }
            }
        }

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge matériel Société
        /// </summary>
        [DataMember]
        public bool SearchAccreditivesCardMaterialCompany
        {
            get { return _SearchAccreditivesCardMaterialCompany; }
            set
            {
                _SearchAccreditivesCardMaterialCompany = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SearchAccreditivesCardMaterialCompany"));
                }
            }
        }

        /// <summary>
        /// Filtre de recherche dans les lignes de l'import 
        /// </summary>
        [DataMember]
        public string FilterAccreditivesCardPersonCompany
        {
            get { return _FilterAccreditivesCardPersonCompany; }
            set
            {
                _FilterAccreditivesCardPersonCompany = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("FilterAccreditivesCardPersonCompany"));
                }
            }
        }

        /// <summary>
        /// Filtre de recherche dans les lignes de l'import 
        /// </summary>
        [DataMember]
        public string FilterAccreditivesCardMaterialCompany
        {
            get { return _FilterAccreditivesCardMaterialCompany; }
            set
            {
                _FilterAccreditivesCardMaterialCompany = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("FilterAccreditivesCardMaterialCompany"));
                }
            }
        }

        /// <summary>
        /// data source
        /// </summary>
        [DataMember]
        public string Source
        {
            // New instances start with an empty string. A deserialized instance whose data lacks
            // this member holds null, because the field initializer is skipped.
            get { return _Source; }
            set
            {
                _Source = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Source"));
                }
            }
        }

        #endregion Serveur Web

        /// <summary>
        /// These lists carry no DataMember attribute. They never travel with the contract and are
        /// null after deserialization, so each side must fill them itself.
        /// </summary>
        public List<KeyValuePair<int, string>> AllPropertiesImportExport { get; set; }
        public List<KeyValuePair<int, string>> AllPropertiesLabel { get; set; }
        public List<int> AllRequiredPropertiesImport { get; set; }
        public List<int> AllRequiredSharedPropertiesImport { get; set; }
        public List<int> AllUsefulDatasPropertiesImport { get; set; }
        #endregion Properties

        #region Fields
        /// <summary>
        /// Registry begin date
        /// </summary>
        DateTime _BeginRegistry = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        /// Registry end date
        /// </summary>
        DateTime _EndRegistry = SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX;


        /// <summary>
        /// Declare list of rows
        /// </summary>
        List<IImportExportRowConfig> _RowsConfigurationList = null;

        /// <summary>
        /// Lancer une recherche des véhicules par code utilisateur
        /// </summary>
        bool _SearchVehicleByPerson = false;

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge personne Service
        /// </summary>
        bool _SearchAccreditivesCardPersonService = false;

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge personne Société
        /// </summary>
        bool _SearchAccreditivesCardPersonCompany = false;

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge matériel Service
        /// </summary>
        bool _SearchAccreditivesCardMaterialService = false;

        /// <summary>
        /// Lancer une recherche d'accrédités à partir d'une ligne de badge matériel Société
        /// </summary>
        bool _SearchAccreditivesCardMaterialCompany = false;

        /// <summary>
        /// Filtre de recherche dans les lignes de l'import 
        /// </summary>
        string _FilterAccreditivesCardPersonCompany = string.Empty;

        /// <summary>
        /// Filtre de recherche dans les lignes de l'import 
        /// </summary>
        string _FilterAccreditivesCardMaterialCompany = string.Empty;

        /// <summary>
        /// data source
        /// </summary>
        string _Source = string.Empty;
        #endregion Fields

        #region Events
        /// <summary>
        /// Only the setters that raise this event explicitly notify listeners. Changes to
        /// auto-properties such as FileName, Mode or Separator go unnoticed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events
    }
}
