using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Niveau (F_Level, clé PK_FL) auquel un login est rattaché (Login.ID_F_Level); lié aux environnements
	/// par CFEnvironnementFLevel. Ses appelants ne lisent que la clé.
	/// </summary>
	public class FLevel : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "F_Level";
		private const string PrimaryKeyColumn = "PK_FL";
		public const string PrimaryKeyWithTableName = "F_Level.PK_FL";

		public FLevel()
		{
			InitFLevel();
		}

		public void InitFLevel()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_FL is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName
		};
	}
}
