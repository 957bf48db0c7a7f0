/*
 * Maps one row of C_PersonInOut, which pairs a person id with an enterprise id over an entry date
 * and a leave date. Static strings give the bare and table-qualified column names and two lists of
 * them. The constructor passes the table name, key and columns to save to inherited
 * FkBusinessObject members. No code here checks that the entry date comes before the leave date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SL_Tools;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// class defining in and out period of a person in a subcontracting unit.
    /// </summary>
    public class PersonInOut : FkBusinessObject, IDisposable
    {
        #region Static values
        public const string DatatableName = "C_PersonInOut";
        private const string PrimaryKeyColumn = "PK_CPIO";
        /// <summary>
        /// A literal that must match DatatableName + "." + PrimaryKeyColumn if either constant
        /// changes.
        /// </summary>
        public const string PrimaryKeyWithTableName = "C_PersonInOut.PK_CPIO";

        #region DataColumn names and their afferent FullString
        #region ID_F_Person
        public static readonly string ID_F_PersonTsl = "ID_F_Person";
        #endregion
        #region ID_F_Enterprise
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        #endregion
        #region DateEntry
        public static readonly string DateEntryTsl = "DateEntry";
        #endregion
        #region DateLeave
        public static readonly string DateLeaveTsl = "DateLeave";
        #endregion
        
        // list of all property columns *utilizes strings above!*
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            PkIdPropertyName, ID_F_PersonTsl, ID_F_EnterpriseTsl, DateEntryTsl, DateLeaveTsl
        };
        #endregion // DataColumn names and their afferent FullString

        #region Static DataColumn full string names
        #region ID_F_Person
        public static readonly string ID_F_PersonFullStr = DatatableName + "." + ID_F_PersonTsl;
        #endregion
        #region ID_F_Enterprise
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + "." + ID_F_EnterpriseTsl;
        #endregion
        #region DateEntry
        public static readonly string DateEntryFullStr = DatatableName + "." + DateEntryTsl;
        #endregion
        #region DateLeave
        public static readonly string DateLeaveFullStr = DatatableName + "." + DateLeaveTsl;
        #endregion
        
        /// <summary>
        /// Unlike AllPropertiesTsl, this list has no key entry, so its indexes are one lower than
        /// the matching ones there.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            ID_F_PersonFullStr, ID_F_EnterpriseFullStr, DateEntryFullStr, DateLeaveFullStr
        };
        #endregion // Static DataColumn full string names
        #endregion // static values

        #region PropertyTable
        #region ID_F_Person
        /// <summary>
        /// Both ids are held as strings, so they are never parsed or compared numerically here.
        /// </summary>
        private string _ID_F_Person = EmptyValues.STRING;
        /// <summary>
        /// ID_F_Person
        /// </summary>
        public string ID_F_Person
        {
            get { return _ID_F_Person; }
            set { _ID_F_Person = value; }
        }
        #endregion // ID_F_Person

        #region ID_F_Enterprise
        string _ID_F_Enterprise = EmptyValues.STRING;
        /// <summary>
        /// ID_F_Enterprise
        /// </summary>
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        #endregion // ID_F_Enterprise

        #region DateEntry
        /// <summary>
        /// An entry date that was never set holds the empty DATETIME marker.
        /// </summary>
        DateTime _DateEntry = EmptyValues.DATETIME;
        /// <summary>
        /// DateEntry
        /// </summary>
        public DateTime DateEntry
        {
            get { return _DateEntry; }
            set { _DateEntry = value; }
        }
        #endregion // DateEntry

        #region DateLeave
        /// <summary>
        /// Defaults to the DATETIMEMAX marker rather than the empty one, so a period with no leave
        /// date set runs up to that maximum instead of ending at the empty marker.
        /// </summary>
        DateTime _DateLeave = EmptyValues.DATETIMEMAX;
        /// <summary>
        /// DateLeave
        /// </summary>
        public DateTime DateLeave
        {
            get { return _DateLeave; }
            set { _DateLeave = value; }
        }
        #endregion // DateLeave
        #endregion // PropertyTable

        #region Constructors
        public PersonInOut()
        {
            InitPersonInOut();
        }
        /// <summary>
        /// Public, so it can be called again after construction. It then resets TableName,
        /// PrimaryKey and the save list, but leaves the property values untouched.
        /// </summary>
        public void InitPersonInOut()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Same four columns as AllPropertiesTsl minus the key, but with DateLeave listed
            // before DateEntry.
            _allPropertiesSaving = new List<string>
            {
                ID_F_PersonTsl, ID_F_EnterpriseTsl, DateLeaveTsl, DateEntryTsl
            };
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Explicit implementation, so Dispose is reached only through an IDisposable reference or
        /// a using block; the body is empty.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
        #endregion
    } // class PersonInOut
} // namespace SL_Business.Objects
