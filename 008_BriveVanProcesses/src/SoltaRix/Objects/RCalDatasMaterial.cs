using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Données journalières d'un matériel (table R_CalDatasMaterial, clé PK_RCDM) : immobilisation du matin et de l'après-midi
    /// </summary>
    public class RCalDatasMaterial : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_CalDatasMaterial";
        private const string PrimaryKeyColumn = "PK_RCDM";
        public const string PrimaryKeyWithTableName = "R_CalDatasMaterial.PK_RCDM";

        public static readonly string ID_F_MaterialFullStr = RCalDatasMaterial.DatatableName + ".ID_F_Material";
        public string ID_F_Material
        {
            get { return _ID_F_Material; }
            set { _ID_F_Material = value; }
        }
        string _ID_F_Material = EmptyValues.STRING;

        public static readonly string DayFullStr = RCalDatasMaterial.DatatableName + ".Day";
        public DateTime Day
        {
            get { return _Day; }
            set { _Day = value; }
        }
        DateTime _Day = EmptyValues.DATETIME;

        public static readonly string ID_PI_MorningFullStr = RCalDatasMaterial.DatatableName + ".ID_PI_Morning";
        public byte ID_PI_Morning
        {
            get { return _ID_PI_Morning; }
            set { _ID_PI_Morning = value; }
        }
        byte _ID_PI_Morning = EmptyValues.BYTE;

        public static readonly string ID_PI_AfternoonFullStr = RCalDatasMaterial.DatatableName + ".ID_PI_Afternoon";
        public byte ID_PI_Afternoon
        {
            get { return _ID_PI_Afternoon; }
            set { _ID_PI_Afternoon = value; }
        }
        byte _ID_PI_Afternoon = EmptyValues.BYTE;

        public static readonly string ID_PI_MorningLabelShortFullStr = RCalDatasMaterial.DatatableName + ".ID_PI_MorningLabelShort";
        public string ID_PI_MorningLabelShort
        {
            get { return _ID_PI_MorningLabelShort; }
            set { _ID_PI_MorningLabelShort = value; }
        }
        string _ID_PI_MorningLabelShort = EmptyValues.STRING;

        public static readonly string ID_PI_AfternoonLabelShortFullStr = RCalDatasMaterial.DatatableName + ".ID_PI_AfternoonLabelShort";
        public string ID_PI_AfternoonLabelShort
        {
            get { return _ID_PI_AfternoonLabelShort; }
            set { _ID_PI_AfternoonLabelShort = value; }
        }
        string _ID_PI_AfternoonLabelShort = EmptyValues.STRING;

        public static readonly string ID_F_EnterpriseFullStr = RCalDatasMaterial.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = RCalDatasMaterial.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_F_MaterialTsl = "ID_F_Material";
        public static readonly string DayTsl = "Day";
        public static readonly string ID_PI_MorningTsl = "ID_PI_Morning";
        public static readonly string ID_PI_AfternoonTsl = "ID_PI_Afternoon";
        public static readonly string ID_PI_MorningLabelShortTsl = "ID_PI_MorningLabelShort";
        public static readonly string ID_PI_AfternoonLabelShortTsl = "ID_PI_AfternoonLabelShort";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_F_MaterialFullStr,
                                                                    DayFullStr,
                                                                    ID_PI_MorningFullStr,
                                                                    ID_PI_AfternoonFullStr,
                                                                    ID_PI_MorningLabelShortFullStr,
                                                                    ID_PI_AfternoonLabelShortFullStr,
                                                                    ID_F_EnterpriseFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_F_MaterialTsl,
                                                                    DayTsl,
                                                                    ID_PI_MorningTsl,
                                                                    ID_PI_AfternoonTsl,
                                                                    ID_PI_MorningLabelShortTsl,
                                                                    ID_PI_AfternoonLabelShortTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    AuditTimeStampTsl};

        public RCalDatasMaterial():base()
        {
         InitRCalDatasMaterial();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRCalDatasMaterial()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_F_MaterialTsl,
                                                  DayTsl,
                                                  ID_PI_MorningTsl,
                                                  ID_PI_AfternoonTsl,
                                                  ID_PI_MorningLabelShortTsl,
                                                  ID_PI_AfternoonLabelShortTsl,
                                                  ID_F_EnterpriseTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
