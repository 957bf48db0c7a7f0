using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Carburant paramétré (table P_Fuel, clé PK_PF) : libellés et prix au litre
    /// </summary>
    public class Fuel : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_Fuel";
        private const string PrimaryKeyColumn = "PK_PF";
        public const string PrimaryKeyWithTableName = "P_Fuel.PK_PF";

        public static readonly string IdFullStr = Fuel.DatatableName + ".Id";
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        int _Id = EmptyValues.INT32;

        public static readonly string LabelFullStr = Fuel.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string ShortLabelFullStr = Fuel.DatatableName + ".ShortLabel";
        public string ShortLabel
        {
            get { return _ShortLabel; }
            set { _ShortLabel = value; }
        }
        string _ShortLabel = EmptyValues.STRING;

        public static readonly string SearchTextFullStr = Fuel.DatatableName + ".SearchText";
        public string SearchText
        {
            get { return _SearchText; }
            set { _SearchText = value; }
        }
        string _SearchText = EmptyValues.STRING;

        public static readonly string PriceLiterFullStr = Fuel.DatatableName + ".PriceLiter";
        public double PriceLiter
        {
            get { return _PriceLiter; }
            set { _PriceLiter = value; }
        }
        double _PriceLiter = EmptyValues.DOUBLE;

        public static readonly string IdTsl = "Id";
        public static readonly string LabelTsl = "Label";
        public static readonly string ShortLabelTsl = "ShortLabel";
        public static readonly string SearchTextTsl = "SearchText";
        public static readonly string PriceLiterTsl = "PriceLiter";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){IdFullStr,
                                                                    LabelFullStr,
                                                                    ShortLabelFullStr,
                                                                    SearchTextFullStr,
                                                                    PriceLiterFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    IdTsl,
                                                                    LabelTsl,
                                                                    ShortLabelTsl,
                                                                    SearchTextTsl,
                                                                    PriceLiterTsl};

        #region AddOns

        // Pas dans la liste des colonnes : jamais lus ni écrits en base.
        public bool HaveChange
        {
            get { return _HaveChange; }
            set { _HaveChange = value; }
        }
        bool _HaveChange = false;

        #endregion

        public Fuel():base()
        {
         InitFuel();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFuel()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){IdTsl,
                                                  LabelTsl,
                                                  ShortLabelTsl,
                                                  SearchTextTsl,
                                                  PriceLiterTsl};
        }

        public new void Dispose()
        {

        }
    }
}
