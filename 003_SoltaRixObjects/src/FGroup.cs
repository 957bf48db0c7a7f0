using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Groupe (de personnes ou de véhicules) de la table F_Group, clé PK_FG, rattaché à une activité
    /// </summary>
    public class FGroup : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Group";
        private const string PrimaryKeyColumn = "PK_FG";
        public const string PrimaryKeyWithTableName = "F_Group.PK_FG";

        public static readonly string ID_F_ActivityFullStr = FGroup.DatatableName + ".ID_F_Activity";
        public string ID_F_Activity
        {
            get { return _ID_F_Activity; }
            set { _ID_F_Activity = value; }
        }
        string _ID_F_Activity = EmptyValues.STRING;

        public static readonly string LabelFullStr = FGroup.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string CodeFullStr = FGroup.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string GroupTypeFullStr = FGroup.DatatableName + ".GroupType";
        public byte GroupType
        {
            get { return _GroupType; }
            set { _GroupType = value; }
        }
        byte _GroupType = EmptyValues.BYTE;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_F_ActivityFullStr,
                                                                         LabelFullStr,
                                                                         CodeFullStr,
                                                                         GroupTypeFullStr};

        public static readonly string ID_F_ActivityTsl = "ID_F_Activity";
        public static readonly string LabelTsl = "Label";
        public static readonly string CodeTsl = "Code";
        public static readonly string GroupTypeTsl = "GroupType";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_F_ActivityTsl,
                                                                    LabelTsl,
                                                                    CodeTsl,
                                                                    GroupTypeTsl};

        public FGroup():base()
        {
         InitFGroup();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitFGroup()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_F_ActivityTsl,
                                                  LabelTsl,
                                                  CodeTsl,
                                                  GroupTypeTsl};
        }

        public new void Dispose()
        {

        }
    }
}
