using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Paramètre de niveau (P_Level, clé PK_PL). Ses appelants ne lisent que la clé.
	/// </summary>
	public class PLevel : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_Level";
		private const string PrimaryKeyColumn = "PK_PL";
		public const string PrimaryKeyWithTableName = "P_Level.PK_PL";

		public PLevel()
		{
			InitPLevel();
		}

		public void InitPLevel()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_PL is set through base.PrimaryKey and kept out of this list.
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
