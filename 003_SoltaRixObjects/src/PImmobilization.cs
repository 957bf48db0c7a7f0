/*
 * Holds one P_Immobilization record: six fields with get/set properties, the table and primary-key
 * names, and static name lists in table-qualified and bare form. The constructor calls
 * InitPImmobilization after the base constructor, and that method sets the inherited TableName,
 * PrimaryKey and _allPropertiesSaving. None of the setters checks or changes its value.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    [Serializable]
	public class PImmobilization : FkBusinessObject, IDisposable
	{
        /// <summary>
        /// Being const, these values are compiled into any referencing assembly. The literal in
        /// PrimaryKeyWithTableName must be edited by hand whenever either part changes.
        /// </summary>
        public const string DatatableName = "P_Immobilization";
        private const string PrimaryKeyColumn = "PK_PI";
        public const string PrimaryKeyWithTableName = "P_Immobilization.PK_PI";

        #region Champs

        /// <summary>
        /// ID_PI is a byte property separate from the PK_PI key column, and it ranges from 0 to
        /// 255. It appears in every name list, whereas PK_PI appears in none of them.
        /// </summary>
        private byte _ID_PI = 0;
        private string _Label = EmptyValues.STRING;
        private string _LabelShort = EmptyValues.STRING;
        /// <summary>
        /// ShowColor is a full int and PriorityOrder a byte (0 to 255). Neither setter limits its
        /// range beyond what its type allows.
        /// </summary>
        private int _ShowColor = 0;
        private byte _PriorityOrder = 0;
        private string _Code = EmptyValues.STRING;

        #endregion

        #region Propriétés

        public byte ID_PI { get { return _ID_PI; } set { _ID_PI = value; } }
        public string Label { get { return _Label; } set { _Label = value; } }
        public string LabelShort { get { return _LabelShort; } set { _LabelShort = value; } }
        public int ShowColor { get { return _ShowColor; } set { _ShowColor = value; } }
        public byte PriorityOrder { get { return _PriorityOrder; } set { _PriorityOrder = value; } }
        public string Code { get { return _Code; } set { _Code = value; } }

        #endregion

		#region Constructeurs

        public PImmobilization() : base()
		{
			InitPImmobilization();
		}

        /// <summary>
        /// This method runs after the base constructor and can be called again. Each call installs
        /// a new six-name list that excludes the key.
        /// </summary>
        public void InitPImmobilization()
        {
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string> 
            {
                ID_PITsl,
                LabelTsl,
                LabelShortTsl,
                ShowColorTsl,
                PriorityOrderTsl,
                CodeTsl
            };
        }

        public void Dispose()
        {

        }
		#endregion

        #region Noms complets

        public static readonly string ID_PIFullStr = "P_Immobilization.ID_PI";
        public static readonly string LabelFullStr = "P_Immobilization.Label";
        public static readonly string LabelShortFullStr = "P_Immobilization.LabelShort";
        public static readonly string ShowColorFullStr = "P_Immobilization.ShowColor";
        public static readonly string PriorityOrderFullStr = "P_Immobilization.PriorityOrder";
        public static readonly string CodeFullStr = "P_Immobilization.Code";

        /// <summary>
        /// This list must stay below the six FullStr fields, because static initializers run top to
        /// bottom.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            ID_PIFullStr,
            LabelFullStr,
            LabelShortFullStr,
            ShowColorFullStr,
            PriorityOrderFullStr,
            CodeFullStr
        };

        #endregion

        #region Noms des propriétés

        public static readonly string ID_PITsl = "ID_PI";
        public static readonly string LabelTsl = "Label";
        public static readonly string LabelShortTsl = "LabelShort";
        public static readonly string ShowColorTsl = "ShowColor";
        public static readonly string PriorityOrderTsl = "PriorityOrder";
        public static readonly string CodeTsl = "Code";

        /// <summary>
        /// The base PkIdPropertyName comes first, giving seven entries, so ID_PI is at index 1 here
        /// but at index 0 in AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            ID_PITsl,
            LabelTsl,
            LabelShortTsl,
            ShowColorTsl,
            PriorityOrderTsl,
            CodeTsl
        };

        #endregion
	}
}
