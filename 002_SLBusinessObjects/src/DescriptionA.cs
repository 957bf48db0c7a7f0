/*
 * Maps one row of P_DescriptionA: a long name, an integer version, creation and modification
 * dates, and an integrity string. The constructor runs the private init once, setting the
 * inherited table name, the key column PK_Desc and the five saved column names. Each property has
 * a bare column name (Tsl) and a qualified name (FullStr) built by prefixing the table name to it,
 * so the two stay in step when one is renamed.
 */
using SL_ToolsSLV.Constants;
using System.Collections.Generic;
using System;

namespace SL_Business.Objects
{
    public class DescriptionA: FkBusinessObject, IDisposable
    {
        #region Constructors

        public DescriptionA()
        {
            InitDescriptionP();
        }

        /// <summary>
        /// Private, so the table mapping can be set only during construction and cannot be re-run
        /// later.
        /// </summary>
        private void InitDescriptionP()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Five columns with no key. Their order matches AllPropertiesTsl with its first entry
            // dropped.
            this._allPropertiesSaving = new List<string>() {
                                                           LongNameTsl,
                                                           VersionTsl,
                                                           CreationDateTsl,
                                                           ModificationDateTsl,
                                                           IntegrityTsl
                                                                };
        }

        #endregion

        #region Fields

        public const string DatatableName = "P_DescriptionA";
        private const string PrimaryKeyColumn = "PK_Desc";
        public const string PrimaryKeyWithTableName = "P_DescriptionA."+PrimaryKeyColumn;

        private string _LongName = EmptyValues.STRING;
        private int _Version = EmptyValues.INT32;
        private DateTime _CreationDate = EmptyValues.DATETIME;
        private DateTime _ModificationDate = EmptyValues.DATETIME;
        private string _Integrity = EmptyValues.STRING;

        #endregion

        #region Properties and DE property names

        public static readonly string LongNameTsl = "LongName"; 
        /// <summary>
        /// Static readonly fields initialise in textual order. If LongNameTsl were moved below this
        /// line, the concatenation would see null and yield just "P_DescriptionA.". The same rule
        /// holds for each FullStr below.
        /// </summary>
        public static readonly string LongNameFullStr = "P_DescriptionA." + LongNameTsl;
        public string LongName
        {
            get { return this._LongName; }
            set { this._LongName = value; }
        }

        public static readonly string VersionTsl = "Version"; 
        public static readonly string VersionFullStr = "P_DescriptionA." + VersionTsl;
        public int Version
        {
            get { return this._Version; }
            set { this._Version = value; }
        }

        public static readonly string CreationDateTsl = "CreationDate"; 
        public static readonly string CreationDateFullStr = "P_DescriptionA." + CreationDateTsl;
        public DateTime CreationDate
        {
            get { return this._CreationDate; }
            set { this._CreationDate = value; }
        }

        public static readonly string ModificationDateTsl = "ModificationDate"; 
        public static readonly string ModificationDateFullStr = "P_DescriptionA." + ModificationDateTsl;
        public DateTime ModificationDate
        {
            get { return this._ModificationDate; }
            set { this._ModificationDate = value; }
        }

        public static readonly string IntegrityTsl = "Integrity"; 
        public static readonly string IntegrityFullStr = "P_DescriptionA." + IntegrityTsl;
        public string Integrity
        {
            get { return this._Integrity; }
            set { this._Integrity = value; }
        }


        /// <summary>
        /// Six entries, with the inherited key name first, while AllPropertiesFullStr below has
        /// five and no key. Code that pairs the two lists by index must allow for this offset.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LongNameTsl,
            VersionTsl,
            CreationDateTsl,
            ModificationDateTsl,
            IntegrityTsl
        };

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LongNameFullStr,
            VersionFullStr,
            CreationDateFullStr,
            ModificationDateFullStr,
            IntegrityFullStr
        };

        #endregion

        #region De/Constructor

        /// <summary>
        /// Empty, because nothing here needs releasing.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
