using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Sélection de matériels enregistrée (table P_SelectedMaterial, clé PK_PSM) pour un modèle de matériel
    /// </summary>
    public class SelectedMaterial : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_SelectedMaterial";
        private const string PrimaryKeyColumn = "PK_PSM";
        public const string PrimaryKeyWithTableName = "P_SelectedMaterial.PK_PSM";

        public static readonly string DescriptionFullStr = SelectedMaterial.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = SelectedMaterial.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = SelectedMaterial.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string DescriptionTsl = "Description";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){DescriptionFullStr,
                                                                    MaterialModelFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    DescriptionTsl,
                                                                    MaterialModelTsl,
                                                                    AuditTimeStampTsl};

        public SelectedMaterial():base()
        {
         InitSelectedMaterial();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitSelectedMaterial()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){DescriptionTsl,
                                                  MaterialModelTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
