using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SL_Business.Objects
{
    /// <summary>
    /// Région française (table P_RegionFR de la base principale)
    /// </summary>
    public class RegionFR : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_RegionFR";
        private const string PrimaryKeyColumn = "PK_PRFR";
        public const string PrimaryKeyWithTableName = "P_RegionFR.PK_PRFR";

        public static readonly string NameRegionFullStr = RegionFR.DatatableName + ".NameRegion";
        public string NameRegion
        {
            get { return _NameRegion; }
            set { _NameRegion = value; }
        }
        string _NameRegion = EmptyValues.STRING;

        public static readonly string NameRegionTsl = "NameRegion";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){NameRegionFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    NameRegionTsl};

        public RegionFR():base()
        {
         InitRegionFR();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRegionFR()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){NameRegionTsl};
        }

        public new void Dispose()
        {

        }
    }
}
