/*
 * Describes one measure unit stored in the P_MeasureUnit table, with each column name kept in two
 * forms: qualified by the table name and bare. The constructor calls InitPMeasureUnit, which gives
 * the base class the table name, the primary key column and the list of properties to save. Values
 * start at the EmptyValues constants until they are set.
 */
using System;
using System.Collections.Generic;

using SL_Business.Objects;

using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class PMeasureUnit : FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_MeasureUnit";//Use this name everywhere for datatable name
		private const string PrimaryKeyColumn = "PK_PMU";//Use this name for PK in datatable too
		/// <summary>
		/// Built from the two constants above, so it reads "P_MeasureUnit.PK_PMU".
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		public static readonly string UnitFullNameFullStr = "P_MeasureUnit.UnitFullName";
		public static readonly string UnitShortNameFullStr = "P_MeasureUnit.UnitShortName";
		public static readonly string UnitLiterValueFullStr = "P_MeasureUnit.UnitLiterValue";
		public static readonly string UnitCubicMeterFullStr = "P_MeasureUnit.UnitCubicMeter";
		public static readonly string UnitKilogramFullStr = "P_MeasureUnit.UnitKilogram";
		public static readonly string AuditTimeStampFullStr = "P_MeasureUnit.AuditTimeStamp";
		/// <summary>
		/// Lists the qualified names without the primary key, with UnitShortName placed after
		/// UnitKilogram rather than in declaration order.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { UnitFullNameFullStr, UnitLiterValueFullStr, UnitCubicMeterFullStr, UnitKilogramFullStr, UnitShortNameFullStr, AuditTimeStampFullStr };

		public static readonly string UnitFullNameTsl = "UnitFullName";
		public static readonly string UnitShortNameTsl = "UnitShortName";
		public static readonly string UnitLiterValueTsl = "UnitLiterValue";
		public static readonly string UnitCubicMeterTsl = "UnitCubicMeter";
		public static readonly string UnitKilogramTsl = "UnitKilogram";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		/// <summary>
		/// Unlike the qualified list, this one starts with the inherited PkIdPropertyName and then
		/// follows the same order.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, UnitFullNameTsl, UnitLiterValueTsl, UnitCubicMeterTsl, UnitKilogramTsl, UnitShortNameTsl, AuditTimeStampTsl };

		/// <summary>
		/// Jedinice mjere u skladištu
		/// </summary>
		public string UnitFullName { get { return _UnitFullName; } set { _UnitFullName = value; } }
		public string UnitShortName { get { return _UnitShortName; } set { _UnitShortName = value; } }
		public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
		public double UnitLiterValue { get { return _UnitLiterValue; } set { _UnitLiterValue = value; } }
		public double UnitCubicMeter { get { return _UnitCubicMeter; } set { _UnitCubicMeter = value; } }
		public double UnitKilogram { get { return _UnitKilogram; } set { _UnitKilogram = value; } }

		/// <summary>
		/// These backing fields start at the EmptyValues constants instead of the C# defaults of
		/// null, 0 and DateTime.MinValue.
		/// </summary>
		string _UnitFullName = EmptyValues.STRING;
		string _UnitShortName = EmptyValues.STRING;
		double _UnitLiterValue = EmptyValues.DOUBLE;
		double _UnitCubicMeter = EmptyValues.DOUBLE;
		DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		double _UnitKilogram = EmptyValues.DOUBLE;

		public PMeasureUnit() : base()
		{
			// Runs on every construction so the base class has TableName and PrimaryKey set before
			// it is used.
			InitPMeasureUnit();
		}

		public void InitPMeasureUnit()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;
			// Holds the same names as AllPropertiesTsl except the primary key, which is left out
			// of the saved properties.
			_allPropertiesSaving = new List<string> { UnitFullNameTsl, UnitLiterValueTsl, UnitCubicMeterTsl, UnitKilogramTsl, UnitShortNameTsl , AuditTimeStampTsl};
		}

		#region Disposing
		public void Dispose()
		{

		}
		#endregion
	}
}
