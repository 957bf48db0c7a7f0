using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Statut administratif paramétré d'un entretien (table P_AdministrativeStatus, clé PK_AS)
    /// </summary>
    public class ParcAdministrativeStatus : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_AdministrativeStatus";
        private const string PrimaryKeyColumn = "PK_AS";
        public const string PrimaryKeyWithTableName = "P_AdministrativeStatus.PK_AS";

        public static readonly string LabelCustomFullStr = ParcAdministrativeStatus.DatatableName + ".LabelCustom";
        public string LabelCustom
        {
            get { return _LabelCustom; }
            set { _LabelCustom = value; }
        }
        string _LabelCustom = EmptyValues.STRING;

        public static readonly string CodeFullStr = ParcAdministrativeStatus.DatatableName + ".Code";
        public byte Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        byte _Code = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = ParcAdministrativeStatus.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string LabelCustomTsl = "LabelCustom";
        public static readonly string CodeTsl = "Code";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelCustomFullStr,
                                                                    CodeFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    LabelCustomTsl,
                                                                    CodeTsl,
                                                                    AuditTimeStampTsl};

        /// <summary>
        /// Codes des statuts administratifs (colonne Code) ; ils commencent à 1.
        /// </summary>
        public enum AS : byte
        {
            Reliable = 1,
            ToBeRepair = 2,
            Repairable = 3,
            Disposed = 4,
            Paid = 5
        }

        public ParcAdministrativeStatus():base()
        {
         InitParcAdministrativeStatus();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitParcAdministrativeStatus()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelCustomTsl,
                                                  CodeTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
