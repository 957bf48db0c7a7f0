using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Thème de champs libres du parc (table P_FreeFieldTheme, clé PK_PFFT) pour un modèle de matériel
    /// </summary>
    public class FreeFieldTheme : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_FreeFieldTheme";
        private const string PrimaryKeyColumn = "PK_PFFT";
        public const string PrimaryKeyWithTableName = "P_FreeFieldTheme.PK_PFFT";

        public static readonly string CodeFullStr = FreeFieldTheme.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string DescriptionFullStr = FreeFieldTheme.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = FreeFieldTheme.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string CodeTsl = "Code";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string MaterialModelTsl = "MaterialModel";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeFullStr,
                                                                    DescriptionFullStr,
                                                                    MaterialModelFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeTsl,
                                                                    DescriptionTsl,
                                                                    MaterialModelTsl};

        public FreeFieldTheme():base()
        {
         InitFreeFieldTheme();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFreeFieldTheme()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeTsl,
                                                  DescriptionTsl,
                                                  MaterialModelTsl};
        }

        public new void Dispose()
        {

        }
    }
}
