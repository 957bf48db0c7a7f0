using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Lien entre un environnement (F_Environnement) et un niveau (F_Level): LevelsTrpProcesses joint F_Level.PK_FL
	/// sur ID_F_Level et filtre sur ID_F_Environnement.
	/// </summary>
	public class CFEnvironnementFLevel : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "C_FEnvironnement_FLevel";
		private const string PrimaryKeyColumn = "PK_CFEFL";
		public const string PrimaryKeyWithTableName = "C_FEnvironnement_FLevel.PK_CFEFL";
		public static readonly string ID_F_EnvironnementTsl = "ID_F_Environnement";
		public static readonly string ID_F_EnvironnementFullStr = DatatableName + "." + ID_F_EnvironnementTsl;
		private string _ID_F_Environnement = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Environnement
		{
			get
			{
				return _ID_F_Environnement;
			}
			set
			{
				_ID_F_Environnement = value;
			}
		}
		public static readonly string ID_F_LevelTsl = "ID_F_Level";
		public static readonly string ID_F_LevelFullStr = DatatableName + "." + ID_F_LevelTsl;
		private string _ID_F_Level = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Level
		{
			get
			{
				return _ID_F_Level;
			}
			set
			{
				_ID_F_Level = value;
			}
		}

		public CFEnvironnementFLevel()
		{
			InitCFEnvironnementFLevel();
		}

		public void InitCFEnvironnementFLevel()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_CFEFL is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				ID_F_EnvironnementTsl,
				ID_F_LevelTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_F_EnvironnementFullStr,
			ID_F_LevelFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_F_EnvironnementTsl,
			ID_F_LevelTsl
		};
	}
}
