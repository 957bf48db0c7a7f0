/*
 * Maps a row of table P_Consumables to an object holding three string columns, a label, a detail
 * text and a store id, each starting at EmptyValues.STRING. Static names give each column bare and
 * prefixed with "P_Consumables.", and the constructor runs InitConsumable, which sets the table
 * name, the primary key column PK_PC and the three columns to save on the FkBusinessObject base.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class Consumable : FkBusinessObject, IDisposable
	{
		private string _Label = EmptyValues.STRING;
		private string _DetailConsumables = EmptyValues.STRING;
		private string _ID_F_Store = EmptyValues.STRING;

		public const string DatatableName = "P_Consumables";
		private const string PrimaryKeyColumn = "PK_PC";
		/// <summary>
		/// Evaluates to "P_Consumables.PK_PC".
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		public string DetailConsumables
		{
			get { return _DetailConsumables; }
			set { _DetailConsumables = value; }
		}

		public string ID_F_Store
		{
			get { return _ID_F_Store; }
			set { _ID_F_Store = value; }
		}

		#region Full stringuified properties names
		public static readonly string LabelFullStr = DatatableName + ".Label" ;
		public static readonly string DetailConsumablesFullStr = DatatableName + ".DetailConsumables" ;
		public static readonly string ID_F_StoreFullStr = DatatableName + ".ID_F_Store" ;

		/// <summary>
		/// Holds the three data columns in declaration order; because it is built from other static
		/// fields, it must stay below them to avoid null entries.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { LabelFullStr, DetailConsumablesFullStr, ID_F_StoreFullStr };
		#endregion

		#region Simple properties names
		public static readonly string LabelTsl = "Label";
		public static readonly string DetailConsumablesTsl = "DetailConsumables";
		public static readonly string ID_F_StoreTsl = "ID_F_Store";

		/// <summary>
		/// Adds the inherited PkIdPropertyName in front, giving four names against three in the
		/// saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, LabelTsl, DetailConsumablesTsl, ID_F_StoreTsl };
		#endregion


		#region constructors

		public Consumable()
		{
			InitConsumable();
		}

		public void InitConsumable()
		{
			this.TableName = DatatableName;
			this.PrimaryKey = PrimaryKeyColumn;

			// The primary key is kept out of this list and is given separately through PrimaryKey.
			this._allPropertiesSaving=new List<string>()
			{
				LabelTsl,
				DetailConsumablesTsl,
				ID_F_StoreTsl
			};
		}

		#endregion constructors

		public void Dispose()
		{

		}
	}
}
