/*
 * Maps a row of P_VehicleModel, with three columns, onto an FkBusinessObject in the same pattern
 * as the other table objects: a bare name, a table-qualified name, a defaulted field and a plain
 * property for each column. The constructor's call to InitPModelTrp registers the table name, the
 * PK_VM key and the save list with the base class. Unlike PExpenses, the class carries no
 * [Serializable] attribute.
 */
using System;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;

namespace SoltaRix.Objects
{

	/// <summary>
	/// Binding object of datatable P_VehicleModel
	/// </summary>	
	public class PModelTrp : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_VehicleModel";
		private const string PrimaryKeyColumn = "PK_VM";
		public const string PrimaryKeyWithTableName = "P_VehicleModel.PK_VM";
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
		public static readonly string ID_PVB_BrandTsl = "ID_PVB_Brand";
		public static readonly string ID_PVB_BrandFullStr = DatatableName + "." + ID_PVB_BrandTsl;
		private string _ID_PVB_Brand = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_PVB_Brand
		{
			get
			{
				return _ID_PVB_Brand;
			}
			set
			{
				_ID_PVB_Brand = value;
			}
		}
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string AuditTimeStampFullStr = DatatableName + "." + AuditTimeStampTsl;
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get
			{
				return _AuditTimeStamp;
			}
			set
			{
				_AuditTimeStamp = value;
			}
		}

		public PModelTrp()
		{
			InitPModelTrp();
		}

		public void InitPModelTrp()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// The save list holds the three data columns but not the key, in the same order as the
			// two static lists below.
			this._allPropertiesSaving = new List<string>()
			{
				LabelTsl,
				ID_PVB_BrandTsl,
				AuditTimeStampTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			LabelFullStr,
			ID_PVB_BrandFullStr,
			AuditTimeStampFullStr		};

		/// <summary>
		/// Four entries, with PkIdPropertyName in front of the three column names, so index i here
		/// matches index i - 1 in AllPropertiesFullStr.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			LabelTsl,
			ID_PVB_BrandTsl,
			AuditTimeStampTsl		};
	}
}
