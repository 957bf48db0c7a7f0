using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Marque de matériel (P_VehicleBrand, clé PK_PVB), à laquelle les modèles (PModelTrp.ID_PVB_Brand) se rattachent;
	/// EquipmentType distingue le type de matériel de la marque.
	/// </summary>
	public class PBrandTrp : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_VehicleBrand";
		private const string PrimaryKeyColumn = "PK_PVB";
		public const string PrimaryKeyWithTableName = "P_VehicleBrand.PK_PVB";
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
		public static readonly string EquipmentTypeTsl = "EquipmentType";
		public static readonly string EquipmentTypeFullStr = DatatableName + "." + EquipmentTypeTsl;
		private byte _EquipmentType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		public byte EquipmentType
		{
			get
			{
				return _EquipmentType;
			}
			set
			{
				_EquipmentType = value;
			}
		}

		public PBrandTrp()
		{
			InitPBrandTrp();
		}

		public void InitPBrandTrp()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_PVB is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				LabelTsl,
				EquipmentTypeTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			LabelFullStr,
			EquipmentTypeFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			LabelTsl,
			EquipmentTypeTsl
		};
	}
}
