using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Verrouillage entreprise lu dans l'unité embarquée d'un véhicule (T_CompanyLock, clé PK_TCL), rattaché au véhicule
	/// par ID_F_Vehicle; VehicleTrpProcesses les lit et les supprime par véhicule.
	/// </summary>
	public class TCompanyLock : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "T_CompanyLock";
		private const string PrimaryKeyColumn = "PK_TCL";
		public const string PrimaryKeyWithTableName = "T_CompanyLock.PK_TCL";
		public static readonly string ID_F_VehicleTsl = "ID_F_Vehicle";
		public static readonly string ID_F_VehicleFullStr = DatatableName + "." + ID_F_VehicleTsl;
		private string _ID_F_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Vehicle
		{
			get
			{
				return _ID_F_Vehicle;
			}
			set
			{
				_ID_F_Vehicle = value;
			}
		}

		public TCompanyLock()
		{
			InitTCompanyLock();
		}

		public void InitTCompanyLock()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_TCL is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				ID_F_VehicleTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_F_VehicleFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_F_VehicleTsl
		};
	}
}
