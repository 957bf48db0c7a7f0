using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Champ libre paramétré de la base principale (table P_FreeFieldS, clé PK_PFS), rattaché à un thème FreeFieldThemeS
    /// </summary>
    public class FreeFieldS : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_FreeFieldS";
        private const string PrimaryKeyColumn = "PK_PFS";
        public const string PrimaryKeyWithTableName = "P_FreeFieldS.PK_PFS";

        public static readonly string CodeFullStr = FreeFieldS.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string LabelFullStr = FreeFieldS.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string ID_PFFTSFullStr = FreeFieldS.DatatableName + ".ID_PFFTS";
        public string ID_PFFTS
        {
            get { return _ID_PFFTS; }
            set { _ID_PFFTS = value; }
        }
        string _ID_PFFTS = EmptyValues.STRING;

        public static readonly string TypeFieldFullStr = FreeFieldS.DatatableName + ".TypeField";
        public byte TypeField
        {
            get { return _TypeField; }
            set { _TypeField = value; }
        }
        byte _TypeField = EmptyValues.BYTE;

        public static readonly string CodeTsl = "Code";
        public static readonly string LabelTsl = "Label";
        public static readonly string ID_PFFTSTsl = "ID_PFFTS";
        public static readonly string TypeFieldTsl = "TypeField";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeFullStr,
                                                                    LabelFullStr,
                                                                    ID_PFFTSFullStr,
                                                                    TypeFieldFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeTsl,
                                                                    LabelTsl,
                                                                    ID_PFFTSTsl,
                                                                    TypeFieldTsl};

        public FreeFieldS():base()
        {
         InitFreeFieldS();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFreeFieldS()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeTsl,
                                                  LabelTsl,
                                                  ID_PFFTSTsl,
                                                  TypeFieldTsl};
        }

        public new void Dispose()
        {

        }
    }
}
