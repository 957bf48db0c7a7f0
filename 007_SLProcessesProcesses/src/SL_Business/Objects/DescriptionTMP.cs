using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Description de la base temporaire (table P_DescriptionT) : nom long, version, dates, intégrité (mêmes noms que IDescriptionTMP).
    /// </summary>
    public class DescriptionTMP : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _LongName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        private int _Version = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private DateTime _CreationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        private DateTime _ModificationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ModificationDate
        {
            get { return _ModificationDate; }
            set { _ModificationDate = value; }
        }

        private string _Integrity = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Integrity
        {
            get { return _Integrity; }
            set { _Integrity = value; }
        }

        #endregion

        #region 3) Init and free object
        public DescriptionTMP() :
            base()
        {
            InitDescriptionTMP();
        }

        public void InitDescriptionTMP()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LongNameTsl,
                VersionTsl,
                CreationDateTsl,
                ModificationDateTsl,
                IntegrityTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_DescriptionT";
        private const string PrimaryKeyColumn = "PK_Desc";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LongNameFullStr = DatatableName + ".LongName";
        public static readonly string VersionFullStr = DatatableName + ".Version";
        public static readonly string CreationDateFullStr = DatatableName + ".CreationDate";
        public static readonly string ModificationDateFullStr = DatatableName + ".ModificationDate";
        public static readonly string IntegrityFullStr = DatatableName + ".Integrity";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LongNameFullStr,
            VersionFullStr,
            CreationDateFullStr,
            ModificationDateFullStr,
            IntegrityFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LongNameTsl = "LongName";
        public static readonly string VersionTsl = "Version";
        public static readonly string CreationDateTsl = "CreationDate";
        public static readonly string ModificationDateTsl = "ModificationDate";
        public static readonly string IntegrityTsl = "Integrity";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LongNameTsl,
            VersionTsl,
            CreationDateTsl,
            ModificationDateTsl,
            IntegrityTsl
        };
        #endregion
        #endregion
    }
}
#endregion
