using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Activité (F_Activity, clé PK_FA) à laquelle se rattachent les groupes (FGroup.ID_F_Activity) et les logins
	/// (Login.ID_F_Activity); libellé et code comme son objet d'échange IActivity.
	/// </summary>
	public class FActivity : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "F_Activity";
		private const string PrimaryKeyColumn = "PK_FA";
		public const string PrimaryKeyWithTableName = "F_Activity.PK_FA";
		public static readonly string LabelTsl = "Label";
		public static readonly string LabelFullStr = DatatableName + "." + LabelTsl;
		private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				_Label = value;
			}
		}
		public static readonly string CodeTsl = "Code";
		public static readonly string CodeFullStr = DatatableName + "." + CodeTsl;
		private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				_Code = value;
			}
		}

		public FActivity()
		{
			InitFActivity();
		}

		public void InitFActivity()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_FA is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				LabelTsl,
				CodeTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			LabelFullStr,
			CodeFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			LabelTsl,
			CodeTsl
		};
	}
}
