using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Pays (table P_Country).
    /// </summary>
    public class Country : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _NationAlpha = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string NationAlpha
        {
            get { return _NationAlpha; }
            set { _NationAlpha = value; }
        }

        private byte _NationNumeric = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte NationNumeric
        {
            get { return _NationNumeric; }
            set { _NationNumeric = value; }
        }

        #endregion

        #region 3) Init and free object
        public Country() :
            base()
        {
            InitCountry();
        }

        public void InitCountry()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                NationAlphaTsl,
                NationNumericTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "P_Country";
        private const string PrimaryKeyColumn = "PK_PC";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string NationAlphaFullStr = DatatableName + ".NationAlpha";
        public static readonly string NationNumericFullStr = DatatableName + ".NationNumeric";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            NationAlphaFullStr,
            NationNumericFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string NationAlphaTsl = "NationAlpha";
        public static readonly string NationNumericTsl = "NationNumeric";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            NationAlphaTsl,
            NationNumericTsl
        };
        #endregion
        #endregion
    }
}
#endregion
