using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Environnement (F_Environnement, clé PK_FE) d'un login (Login.ID_F_Environnement); libellé et code comme son
	/// objet d'échange IFEnvironnement.
	/// </summary>
	public class FEnvironnement : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "F_Environnement";
		private const string PrimaryKeyColumn = "PK_FE";
		public const string PrimaryKeyWithTableName = "F_Environnement.PK_FE";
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

		public FEnvironnement()
		{
			InitFEnvironnement();
		}

		public void InitFEnvironnement()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_FE is set through base.PrimaryKey and kept out of this list.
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
