/*
 * Maps one row of the F_ConnectionHost table, which links a host id to a database id and records a
 * creation timestamp. The constructor calls InitConnectionHost, which sets the inherited TableName
 * and PrimaryKey and the list of column names to save. Each column has two static names: the bare
 * column name (Tsl) and the table-qualified name (FullStr).
 */
using SL_ToolsSLV.Constants;
using System.Collections.Generic;
using System;

namespace SL_Business.Objects
{
    public class ConnectionHost : FkBusinessObject, IDisposable
    {

        #region Constructors

        public ConnectionHost()
        {
            InitConnectionHost();
        }

        /// <summary>
        /// This method is public, so calling it again resets TableName, PrimaryKey and the saving
        /// list. It leaves the three field values untouched.
        /// </summary>
        public void InitConnectionHost()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // The primary key is not in the saved set. AllPropertiesTsl, by contrast, starts with
            // the inherited PkIdPropertyName.
            this._allPropertiesSaving = new List<string>() {
                                                           ID_F_HostTsl,
                                                           ID_F_DatabaseTsl,
                                                           CreationTimeStampTsl
                                                                };
        }

        #endregion

        #region Fields

        public const string DatatableName = "F_ConnectionHost";
        private const string PrimaryKeyColumn = "PK_CH";
        /// <summary>
        /// Constant folding gives "F_ConnectionHost.PK_CH". The table part is a repeated literal
        /// rather than DatatableName, so renaming the table means editing both.
        /// </summary>
        public const string PrimaryKeyWithTableName = "F_ConnectionHost."+PrimaryKeyColumn;

        private string _ID_F_Host = EmptyValues.STRING;
        private DateTime _CreationTimeStamp = EmptyValues.DATETIME;
        private string _ID_F_Database = EmptyValues.STRING;

        #endregion

        #region Properties and DE property names

        public static readonly string ID_F_HostFullStr = "F_ConnectionHost.ID_F_Host";
        public string ID_F_Host
        {
            get { return this._ID_F_Host; }
            set { this._ID_F_Host = value; }
        }    

        public static readonly string ID_F_DatabaseFullStr = "F_ConnectionHost.ID_F_Database";
        public string ID_F_Database
        {
            get { return this._ID_F_Database; }
            set { this._ID_F_Database = value; }
        }    

        public static readonly string CreationTimeStampFullStr = "F_ConnectionHost.CreationTimeStamp";
        public DateTime CreationTimeStamp
        {
            get { return this._CreationTimeStamp; }
            set { this._CreationTimeStamp = value; }
        }

        /// <summary>
        /// Static readonly initializers run in textual order, so this list must stay below the
        /// FullStr strings it holds; otherwise its entries would be null. It has three entries and
        /// no key.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_F_HostFullStr,
            ID_F_DatabaseFullStr,
            CreationTimeStampFullStr
        };

        #endregion

        #region Variables to strings

        public static readonly string ID_F_HostTsl = "ID_F_Host";
        public static readonly string ID_F_DatabaseTsl = "ID_F_Database";
        public static readonly string CreationTimeStampTsl = "CreationTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_F_HostTsl,
            ID_F_DatabaseTsl,
            CreationTimeStampTsl
        };

        #endregion

        /// <summary>
        /// Empty, because the object holds no resources to release.
        /// </summary>
        public void Dispose()
        {
        }

    }
}
