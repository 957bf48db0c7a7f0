using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Paramètre de contrat de paie (P_ContractsWageInter, clé PK_PCWI), lu, enregistré et supprimé par sa clé
	/// (WageTrpProcesses). Ses appelants ne lisent que la clé.
	/// </summary>
	public class PContractsWageInter : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_ContractsWageInter";
		private const string PrimaryKeyColumn = "PK_PCWI";
		public const string PrimaryKeyWithTableName = "P_ContractsWageInter.PK_PCWI";

		public PContractsWageInter()
		{
			InitPContractsWageInter();
		}

		public void InitPContractsWageInter()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_PCWI is set through base.PrimaryKey and kept out of this list.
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
