using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Fichier brut d'une carte conducteur (table D_CardData, clé PK_CD), rattaché à sa source D_SourceData
    /// </summary>
    public class DCardData : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "D_CardData";
        private const string PrimaryKeyColumn = "PK_CD";
        public const string PrimaryKeyWithTableName = "D_CardData.PK_CD";

        public static readonly string CardDataFullStr = DCardData.DatatableName + ".CardData";
        public byte[] CardData
        {
            get { return _CardData; }
            set { _CardData = value; }
        }
        byte[] _CardData = null;

        public static readonly string ID_DSDFullStr = DCardData.DatatableName + ".ID_DSD";
        public string ID_DSD
        {
            get { return _ID_DSD; }
            set { _ID_DSD = value; }
        }
        string _ID_DSD = EmptyValues.STRING;

        public static readonly string CardDataTsl = "CardData";
        public static readonly string ID_DSDTsl = "ID_DSD";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CardDataFullStr,
                                                                    ID_DSDFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CardDataTsl,
                                                                    ID_DSDTsl};

        public DCardData():base()
        {
         InitDCardData();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitDCardData()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CardDataTsl,
                                                  ID_DSDTsl};
        }

        public new void Dispose()
        {

        }
    }
}
