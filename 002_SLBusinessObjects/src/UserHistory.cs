/*
 * Maps one row of T_UserHistory: a close date, history record text, a user name, an integer module
 * and an audit timestamp. The constructor runs InitUserHistory to set the inherited table name,
 * the key column PK_TUH and the five saved column names. Each column is exposed both as a bare
 * name (Tsl) and as a table-qualified name (FullStr). Dispose is implemented explicitly, so it is
 * reached only through an IDisposable reference or a using block.
 */
using SL_ToolsSLV.Constants;
using System.Collections.Generic;
using System;

namespace SL_Business.Objects
{
    public class UserHistory : FkBusinessObject, IDisposable
    {

        #region Constructors

        public UserHistory()
        {
            InitUserHistory();
        }

        /// <summary>
        /// Public, so calling it again resets only the mapping and saving list, not the property
        /// values.
        /// </summary>
        public void InitUserHistory()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Five saved columns with the key left out. The Tsl strings are initialised before
            // this runs, even though they are declared below.
            this._allPropertiesSaving = new List<string>() {
                                                           DateClosedTsl,
                                                           HistoryRecordTsl,
                                                           UserNameTsl,
                                                           ModuleTsl,
                                                           AuditTimeStampTsl
                                                                };
        }

        #endregion

        #region Fields

        public const string DatatableName = "T_UserHistory";
        private const string PrimaryKeyColumn = "PK_TUH";
        /// <summary>
        /// Folded at compile time to "T_UserHistory.PK_TUH".
        /// </summary>
        public const string PrimaryKeyWithTableName = "T_UserHistory." + PrimaryKeyColumn;

        private DateTime _DateClosed = EmptyValues.DATETIME;
        private string _HistoryRecord = EmptyValues.STRING;
        private string _UserName = EmptyValues.STRING;
        /// <summary>
        /// Module starts at 0 rather than an EmptyValues constant like the other fields.
        /// </summary>
        private int _Module = 0;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        #endregion

        #region Properties and DE property names

        public static readonly string DateClosedFullStr = "T_UserHistory.DateClosed";
        public DateTime DateClosed
        {
            get { return this._DateClosed; }
            set { this._DateClosed = value; }
        }

        public static readonly string HistoryRecordFullStr = "T_UserHistory.HistoryRecord";
        public string HistoryRecord
        {
            get { return this._HistoryRecord; }
            set { this._HistoryRecord = value; }
        }

        public static readonly string UserNameFullStr = "T_UserHistory.UserName";
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }

        public static readonly string ModuleFullStr = "T_UserHistory.Module";
        public int Module
        {
            get { return this._Module; }
            set { this._Module = value; }
        }

        public static readonly string AuditTimeStampFullStr = "T_UserHistory.AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return this._AuditTimeStamp; }
            set { this._AuditTimeStamp = value; }
        }

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            DateClosedFullStr,
            HistoryRecordFullStr,
            UserNameFullStr,
            ModuleFullStr,
            AuditTimeStampFullStr
        };

        #endregion

        #region Variables to strings

        public static readonly string DateClosedTsl = "DateClosed";
        public static readonly string HistoryRecordTsl = "HistoryRecord";
        public static readonly string UserNameTsl = "UserName";
        public static readonly string ModuleTsl = "Module";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Six names, with the inherited key first. AllPropertiesFullStr has only five, so the two
        /// lists do not line up by index.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            DateClosedTsl,
            HistoryRecordTsl,
            UserNameTsl,
            ModuleTsl,
            AuditTimeStampTsl
        };

        #endregion

        /// <summary>
        /// Because of the explicit interface form, calling Dispose on a UserHistory variable does
        /// not compile without a cast to IDisposable.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
