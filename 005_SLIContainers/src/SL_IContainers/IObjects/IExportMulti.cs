using System.Collections.Generic;
using System.ComponentModel;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Stores multi DBs import/export process setting
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "SL_IContainers.IObjects", Name = "IExportMulti")]
    public class IExportMulti: INotifyPropertyChanged
    {
        #region Propriétés d'objet

        /// <summary>
        /// These initializers do not run when DataContractSerializer creates an instance. Members
        /// missing from the XML therefore stay null rather than string.Empty.
        /// </summary>
        bool _ConcatFiles = false;
        /// <summary>
        /// Null means no list was given. Callers must test for null before enumerating.
        /// </summary>
        List<string> _ListConfigName = null;
        string _PathExport = string.Empty;
        string _PathImport = string.Empty;
        string _FilenameImport = string.Empty;
        string _FilenameExport = string.Empty;

        /// <summary>
        /// For future use only: Name of XML file name associated to the serialization
        /// of IExportMulti instance
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string FileNameSettings { get; set; }
        /// <summary>
        /// Name of the group of Configurations
        /// ex: AMUDDST, MUDDST, NEW_ROME, NEW_ROMES, ANTI-GDVES
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string Name { get; set; }
        /// <summary>
        /// Used with this.ListConfigName to copy all tables that
        /// where created for those versions.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int DbVersion { get; set; }
        /// <summary>
        /// 0: Export data into differents DBs defined in globals.xml, 
        /// 1: Export data into various DBs as well as the same DBs on the Master Server
        /// </summary>
        [System.Runtime.Serialization.DataMember()] 
        public byte Mode { get; set; }

        /// <summary>
        /// Associated XAML combobox
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool ConcatFiles
        {
            get { return _ConcatFiles; }
            // Unlike F_EnterpriseParc, this setter raises the event even when the new value equals
            // the old one.
            set
            {
                _ConcatFiles = value;
                // During deserialization nothing has subscribed yet, so the setters only store the
                // value.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ConcatFiles"));
            }
        }
        /// <summary>
        /// Optional list of Config names to be processed
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<string>ListConfigName
        {
            get { return _ListConfigName; }
            set
            {
                // Only replacing the whole list raises the event. Adding or removing names in the
                // same list raises nothing.
                _ListConfigName = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("ListConfigName"));
            }
        }
        /// <summary>
        /// FULL PATH of the folder where locale databases are stored.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string PathExport
        {
            get { return _PathExport; }
            set
            {
                _PathExport = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("PathExport"));
            }
        }
        /// <summary>
        /// FULL PATH of the folder where locale databases processing file are stored.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string PathImport
        {
            get { return _PathImport; }
            set
            {
                _PathImport = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("PathImport"));
            }
        }
        /// <summary>
        /// FULL PATH of the file being processed
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string FilenameImport
        {
            get { return _FilenameImport; }
            set
            {
                _FilenameImport = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("FilenameImport"));
            }
        }
        /// <summary>
        /// Export file name to be generated
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string FilenameExport
        {
            get { return _FilenameExport; }
            set
            {
                _FilenameExport = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("FilenameExport"));
            }
        }

        #endregion

        /// <summary>
        /// Component of IExportMulti instance serialized, persists
        /// into the XML file used by the multi db import/export process.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
