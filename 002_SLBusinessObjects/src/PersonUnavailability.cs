/*
 * Maps one row of R_PersonUnavailability, which links an unavailability id and a mechanician id
 * with a begin date, an end date and a duration. Static strings give the bare and table-qualified
 * column names, and two lists group them. The constructor passes the table name, key and columns
 * to save to members inherited from FkBusinessObject. Duration is stored on its own: setting
 * DateBegin or DateEnd does not change it, and nothing checks that the three agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using SL_Tools;

using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// class defining an unavailability period of a person.
    /// </summary>
    public class PersonUnavailability : FkBusinessObject, IDisposable
    {
        #region Static values
        public const string DatatableName = "R_PersonUnavailability";
        private const string PrimaryKeyColumn = "PK_PU";
        /// <summary>
        /// A literal that must be kept equal to DatatableName + "." + PrimaryKeyColumn.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_PersonUnavailability.PK_PU";

        #region DataColumn names and their afferent FullString
        #region ID_PUnavailability
        /// <summary>
        /// The bare names are static readonly, assigned in textual order. The lists below must stay
        /// after them, or they would capture nulls.
        /// </summary>
        public static readonly string ID_PUnavailabilityTsl = "ID_PUnavailability";
        #endregion
        #region ID_Mechanician
        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        #endregion
        #region DateBegin
        public static readonly string DateBeginTsl = "DateBegin";
        #endregion
        #region DateEnd
        public static readonly string DateEndTsl = "DateEnd";
        #endregion
        #region Duration
        public static readonly string DurationTsl = "Duration";
        #endregion
        
        // list of all property columns *utilizes strings above!*
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            PkIdPropertyName, ID_MechanicianTsl, ID_PUnavailabilityTsl, DateBeginTsl, DateEndTsl, DurationTsl
        };
        #endregion // DataColumn names and their afferent FullString

        #region Static DataColumn full string names
        #region ID_PUnavailability
        public static readonly string ID_PUnavailabilityFullStr = DatatableName + "." + ID_PUnavailabilityTsl;
        #endregion
        #region ID_Mechanician
        public static readonly string ID_MechanicianFullStr = DatatableName + "." + ID_MechanicianTsl;
        #endregion
        #region DateBegin
        public static readonly string DateBeginFullStr = DatatableName + "." + DateBeginTsl;
        #endregion
        #region DateEnd
        public static readonly string DateEndFullStr = DatatableName + "." + DateEndTsl;
        #endregion
        #region Duration
        public static readonly string DurationFullStr = DatatableName + "." + DurationTsl;
        #endregion
        
        /// <summary>
        /// Lists ID_Mechanician before ID_PUnavailability, the reverse of the declaration order,
        /// and has no key entry. AllPropertiesTsl starts with PkIdPropertyName, so its indexes are
        /// one higher.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            ID_MechanicianFullStr, ID_PUnavailabilityFullStr, DateBeginFullStr, DateEndFullStr, DurationFullStr
        };
        #endregion // Static DataColumn full string names
        #endregion // static values

        #region PropertyTable
        #region ID_PUnavailability
        /// <summary>
        /// Both ids are strings starting at EmptyValues.STRING; no numeric handling happens here.
        /// </summary>
        private string _ID_PUnavailability = EmptyValues.STRING;
        /// <summary>
        /// ID_PUnavailability
        /// </summary>
        public string ID_PUnavailability
        {
            get { return _ID_PUnavailability; }
            set { _ID_PUnavailability = value; }
        }
        #endregion // ID_PUnavailability

        #region ID_Mechanician
        string _ID_Mechanician = EmptyValues.STRING;
        /// <summary>
        /// ID_Mechanician
        /// </summary>
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }
        #endregion // ID_Mechanician

        #region DateBegin
        /// <summary>
        /// DateBegin and DateEnd both start at the empty DATETIME marker, and no code orders the
        /// two.
        /// </summary>
        DateTime _DateBegin = EmptyValues.DATETIME;
        /// <summary>
        /// DateBegin
        /// </summary>
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }
        #endregion // DateBegin

        #region DateEnd
        DateTime _DateEnd = EmptyValues.DATETIME;
        /// <summary>
        /// DateEnd
        /// </summary>
        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }
        #endregion // DateEnd

        #region Duration
        /// <summary>
        /// Duration alone defaults to a literal 0 rather than an EmptyValues constant, so an unset
        /// duration equals a real zero-length one.
        /// </summary>
        int _Duration = 0;
        /// <summary>
        /// Duration
        /// </summary>
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        #endregion // Duration
        #endregion // PropertyTable

        #region Constructors
        public PersonUnavailability()
        {
            InitPersonUnavailability();
        }
        /// <summary>
        /// Public, so calling it again resets only TableName, PrimaryKey and the save list, not the
        /// property values.
        /// </summary>
        public void InitPersonUnavailability()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Columns to save: the same five as AllPropertiesTsl, in its order, without the key. A
            // new list is built for each instance.
            _allPropertiesSaving = new List<string>
            {
                ID_MechanicianTsl, ID_PUnavailabilityTsl, DateBeginTsl, DateEndTsl, DurationTsl
            };
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Empty; the object holds only strings, dates and an int, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    } // class PersonUnavailability
} // namespace SL_Business.Objects
