using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Type d'indisponibilité paramétré (table P_Unavailability, clé PK_PU)
    /// </summary>
    public class PUnavailability : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_Unavailability";
        private const string PrimaryKeyColumn = "PK_PU";
        public const string PrimaryKeyWithTableName = "P_Unavailability.PK_PU";

        public static readonly string LabelFullStr = PUnavailability.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string DisplayColorFullStr = PUnavailability.DatatableName + ".DisplayColor";
        public int DisplayColor
        {
            get { return _DisplayColor; }
            set { _DisplayColor = value; }
        }
        int _DisplayColor = EmptyValues.INT32;

        public static readonly string CodeFullStr = PUnavailability.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string DefaultDurationFullStr = PUnavailability.DatatableName + ".DefaultDuration";
        public int DefaultDuration
        {
            get { return _DefaultDuration; }
            set { _DefaultDuration = value; }
        }
        int _DefaultDuration = EmptyValues.INT32;

        public static readonly string LabelTsl = "Label";
        public static readonly string DisplayColorTsl = "DisplayColor";
        public static readonly string CodeTsl = "Code";
        public static readonly string DefaultDurationTsl = "DefaultDuration";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                    DisplayColorFullStr,
                                                                    CodeFullStr,
                                                                    DefaultDurationFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    LabelTsl,
                                                                    DisplayColorTsl,
                                                                    CodeTsl,
                                                                    DefaultDurationTsl};

        public PUnavailability():base()
        {
         InitPUnavailability();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitPUnavailability()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                  DisplayColorTsl,
                                                  CodeTsl,
                                                  DefaultDurationTsl};
        }

        public new void Dispose()
        {

        }
    }
}
