using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Type de personne (table P_PersonType).
    /// </summary>
    public class PersonType : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        private bool _CanDrive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool CanDrive
        {
            get { return _CanDrive; }
            set { _CanDrive = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private int _NumberType = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int NumberType
        {
            get { return _NumberType; }
            set { _NumberType = value; }
        }

        private byte _DistanceType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte DistanceType
        {
            get { return _DistanceType; }
            set { _DistanceType = value; }
        }

        private int _DurationWeek = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int DurationWeek
        {
            get { return _DurationWeek; }
            set { _DurationWeek = value; }
        }

        private int _DurationMonth = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int DurationMonth
        {
            get { return _DurationMonth; }
            set { _DurationMonth = value; }
        }

        #endregion

        #region 3) Init and free object
        public PersonType() :
            base()
        {
            InitPersonType();
        }

        public void InitPersonType()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LabelTsl,
                CanDriveTsl,
                AuditTimeStampTsl,
                NumberTypeTsl,
                DistanceTypeTsl,
                DurationWeekTsl,
                DurationMonthTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_PersonType";
        private const string PrimaryKeyColumn = "PK_PPE";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LabelFullStr = DatatableName + ".Label";
        public static readonly string CanDriveFullStr = DatatableName + ".CanDrive";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string NumberTypeFullStr = DatatableName + ".NumberType";
        public static readonly string DistanceTypeFullStr = DatatableName + ".DistanceType";
        public static readonly string DurationWeekFullStr = DatatableName + ".DurationWeek";
        public static readonly string DurationMonthFullStr = DatatableName + ".DurationMonth";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LabelFullStr,
            CanDriveFullStr,
            AuditTimeStampFullStr,
            NumberTypeFullStr,
            DistanceTypeFullStr,
            DurationWeekFullStr,
            DurationMonthFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LabelTsl = "Label";
        public static readonly string CanDriveTsl = "CanDrive";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string NumberTypeTsl = "NumberType";
        public static readonly string DistanceTypeTsl = "DistanceType";
        public static readonly string DurationWeekTsl = "DurationWeek";
        public static readonly string DurationMonthTsl = "DurationMonth";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LabelTsl,
            CanDriveTsl,
            AuditTimeStampTsl,
            NumberTypeTsl,
            DistanceTypeTsl,
            DurationWeekTsl,
            DurationMonthTsl
        };
        #endregion
        #endregion
    }
}
#endregion
