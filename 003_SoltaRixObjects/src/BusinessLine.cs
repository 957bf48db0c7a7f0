/*
 * Represents one row of table R_BusinessLine as a typed object on the FkBusinessObject base,
 * holding a hardware id, a hardware model byte, a business date and an amount. Private fields back
 * plain get/set properties, and static strings and lists give each column both as a bare name and
 * as a "table.column" name. The constructor calls InitBusinessLine, which stores the table name,
 * the primary key column and the list of column names to save on the base, so a new instance
 * carries its table mapping before any property is set.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class BusinessLine : FkBusinessObject, IDisposable
	{
		private string _Id_Hardware = EmptyValues.STRING;
		private byte _HardwareModel = EmptyValues.BYTE;
		private DateTime _BusinessDate = EmptyValues.DATETIME;
		private double _Amount = EmptyValues.DOUBLE;

		public const string DatatableName = "R_BusinessLine";
		private const string PrimaryKeyColumn = "PK_RBL";
		/// <summary>
		/// Resolves at compile time to "R_BusinessLine.PK_RBL".
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		public string ID_Hardware
		{
			get { return _Id_Hardware; }
			set { _Id_Hardware = value; }
		}

		public byte HardwareModel
		{
			get { return _HardwareModel; }
			set { _HardwareModel = value; }
		}

		public DateTime BusinessDate
		{
			get { return _BusinessDate; }
			set { _BusinessDate = value; }
		}

		public double Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}

		#region Full stringuified properties names
		public static readonly string ID_HardwareFullStr = DatatableName + ".ID_Hardware" ;
		public static readonly string HardwareModelFullStr = DatatableName + ".HardwareModel" ;
		public static readonly string BusinessDateFullStr = DatatableName + ".BusinessDate" ;
		public static readonly string AmountFullStr = DatatableName + ".Amount" ;

		/// <summary>
		/// Static readonly fields initialise in textual order, so this list has to stay below the
		/// four names it holds, or it would hold nulls. It lists the data columns only, without the
		/// primary key.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { ID_HardwareFullStr, HardwareModelFullStr, BusinessDateFullStr, AmountFullStr };
		#endregion

		#region Simple properties names
		public static readonly string ID_HardwareTsl = "ID_Hardware";
		public static readonly string HardwareModelTsl = "HardwareModel";
		public static readonly string BusinessDateTsl = "BusinessDate";
		public static readonly string AmountTsl = "Amount";

		/// <summary>
		/// Starts with the inherited PkIdPropertyName, so it has five entries where the saving list
		/// has four.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, ID_HardwareTsl, HardwareModelTsl, BusinessDateTsl, AmountTsl };
		#endregion


		#region constructors

		public BusinessLine()
		{
			InitBusinessLine();
		}

		/// <summary>
		/// Public, so it can be called again; it resets table name and key and replaces the saving
		/// list with a fresh one, but leaves property values as they are.
		/// </summary>
		public void InitBusinessLine()
		{
			this.TableName = DatatableName;
			this.PrimaryKey = PrimaryKeyColumn;

			this._allPropertiesSaving = new List<string>()
			{
				ID_HardwareTsl,
				HardwareModelTsl,
				BusinessDateTsl,
				AmountTsl
			};
		}

		#endregion constructors

		/// <summary>
		/// Releases nothing.
		/// </summary>
		public void Dispose()
		{

		}
	}
}
