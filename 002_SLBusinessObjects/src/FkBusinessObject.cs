using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// Base of every business object mapped on one row of a table (or one XML file).
    /// It carries the row id (PkId), the table name and the bare key column name, and the list
    /// of the properties written on save. The data layer reads these members by reflection,
    /// through the property names given below.
    /// </summary>
    public class FkBusinessObject : IDisposable
    {
        #region Property names (reflection)
        /// <summary>
        /// Name of the property holding the row id. The key column of a read row is written to it,
        /// whatever the column's own name.
        /// </summary>
        public const string PkIdPropertyName = "PkId";
        /// <summary>
        /// Name of the property holding the table name.
        /// </summary>
        public const string TableNamePropertyName = "TableName";
        /// <summary>
        /// Name of the property holding the bare key column name (for example "PK_Lg").
        /// </summary>
        public const string PrimaryKeyPropertyName = "PrimaryKey";
        /// <summary>
        /// Name of the property listing the properties written on save.
        /// </summary>
        public const string AllPropertiesSavingPropertyName = "AllPropertiesSaving";
        /// <summary>
        /// Names of the properties giving the XML file (and its sub-folder) of file-backed objects.
        /// </summary>
        public const string XMLFilenamePropertyName = "XMLFilename";
        public const string XMLPathPropertyName = "XMLPath";
        /// <summary>
        /// Name of the entry of a record's Info (SoltaRix.Objects.BusinessObject) standing for the
        /// duplicates of a row read by grouping, to be merged into one row.
        /// </summary>
        public const string IsAMerge = "IsAMerge";
        #endregion

        #region Data members
        private string _PkId = EmptyValues.STRING;
        private string _TableName = EmptyValues.STRING;
        private string _PrimaryKey = EmptyValues.STRING;
        private string _XMLFilename = EmptyValues.STRING;
        private string _XMLPath = EmptyValues.STRING;
        /// <summary>
        /// Set by each derived class in its Init method. Left null, every property of the derived
        /// class is saved (see AllPropertiesSaving).
        /// </summary>
        protected List<string> _allPropertiesSaving = null;
        #endregion

        #region Constructors
        public FkBusinessObject()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Id of the row (a GUID string). Empty for an object not yet saved: the data layer then
        /// inserts it and sets a new GUID here.
        /// </summary>
        public string PkId
        {
            get { return _PkId; }
            set { _PkId = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        /// <summary>
        /// Bare key column name, without the table name.
        /// </summary>
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            set { _PrimaryKey = value; }
        }

        public string XMLFilename
        {
            get { return _XMLFilename; }
            set { _XMLFilename = value; }
        }

        public string XMLPath
        {
            get { return _XMLPath; }
            set { _XMLPath = value; }
        }

        /// <summary>
        /// Names of the properties written on save. When the derived class defines no list of its
        /// own, all its public read/write properties are used, except the members of this class.
        /// </summary>
        public List<string> AllPropertiesSaving
        {
            get
            {
                if (_allPropertiesSaving == null)
                {
                    _allPropertiesSaving = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(prp => prp.CanRead && prp.CanWrite && prp.GetIndexParameters().Length == 0
                            && prp.DeclaringType != typeof(FkBusinessObject))
                        .Select(prp => prp.Name)
                        .Distinct()
                        .ToList();
                }

                return _allPropertiesSaving;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Holds no resources.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
