using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Contrat d'assurance d'un matériel (table F_Insurance, clé PK_FI) : assureur (tiers), période du contrat
    /// </summary>
    public class Insurance : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Insurance";
        private const string PrimaryKeyColumn = "PK_FI";
        public const string PrimaryKeyWithTableName = "F_Insurance.PK_FI";

        public static readonly string ID_MaterialFullStr = Insurance.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = Insurance.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string ID_ThirdFullStr = Insurance.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string ContractBeginDateFullStr = Insurance.DatatableName + ".ContractBeginDate";
        public DateTime ContractBeginDate
        {
            get { return _ContractBeginDate; }
            set { _ContractBeginDate = value; }
        }
        DateTime _ContractBeginDate = EmptyValues.DATETIME;

        public static readonly string ContractEndDateFullStr = Insurance.DatatableName + ".ContractEndDate";
        public DateTime ContractEndDate
        {
            get { return _ContractEndDate; }
            set { _ContractEndDate = value; }
        }
        DateTime _ContractEndDate = EmptyValues.DATETIME;

        public static readonly string AuditTimeStampFullStr = Insurance.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ContractBeginDateTsl = "ContractBeginDate";
        public static readonly string ContractEndDateTsl = "ContractEndDate";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_MaterialFullStr,
                                                                    MaterialModelFullStr,
                                                                    ID_ThirdFullStr,
                                                                    ContractBeginDateFullStr,
                                                                    ContractEndDateFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_MaterialTsl,
                                                                    MaterialModelTsl,
                                                                    ID_ThirdTsl,
                                                                    ContractBeginDateTsl,
                                                                    ContractEndDateTsl,
                                                                    AuditTimeStampTsl};

        public Insurance():base()
        {
         InitInsurance();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitInsurance()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_MaterialTsl,
                                                  MaterialModelTsl,
                                                  ID_ThirdTsl,
                                                  ContractBeginDateTsl,
                                                  ContractEndDateTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
