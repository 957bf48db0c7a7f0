using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Station de carburant (table P_FuelStation, clé PK_FS)
    /// </summary>
    public class FuelStation : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_FuelStation";
        private const string PrimaryKeyColumn = "PK_FS";
        public const string PrimaryKeyWithTableName = "P_FuelStation.PK_FS";

        public static readonly string CodeFullStr = FuelStation.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string LabelFullStr = FuelStation.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        /// <summary>
        /// Numéro de la station lu à l'import (0 s'il n'est pas numérique)
        /// </summary>
        public static readonly string StationNumberFullStr = FuelStation.DatatableName + ".StationNumber";
        public int StationNumber
        {
            get { return _StationNumber; }
            set { _StationNumber = value; }
        }
        int _StationNumber = EmptyValues.INT32;

        /// <summary>
        /// Nom de la station lu à l'import
        /// </summary>
        public static readonly string StationNameFullStr = FuelStation.DatatableName + ".StationName";
        public string StationName
        {
            get { return _StationName; }
            set { _StationName = value; }
        }
        string _StationName = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = FuelStation.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string CodeTsl = "Code";
        public static readonly string LabelTsl = "Label";
        public static readonly string StationNumberTsl = "StationNumber";
        public static readonly string StationNameTsl = "StationName";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeFullStr,
                                                                    LabelFullStr,
                                                                    StationNumberFullStr,
                                                                    StationNameFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeTsl,
                                                                    LabelTsl,
                                                                    StationNumberTsl,
                                                                    StationNameTsl,
                                                                    AuditTimeStampTsl};

        public FuelStation():base()
        {
         InitFuelStation();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFuelStation()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeTsl,
                                                  LabelTsl,
                                                  StationNumberTsl,
                                                  StationNameTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
