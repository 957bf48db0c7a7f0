/*
 * Holds one row of table F_AgreementBonusesGroups: a string id, a label, a code and two byte
 * settings. Unlike the other classes here, it keeps its own id in a property and builds its
 * qualified column names from literal strings. Its constructor sets only TableName on the base,
 * leaving PrimaryKey and the saving list as the base provides them.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Marks instances for runtime serialization of their fields.
	/// </summary>
	[Serializable]
	public class F_AgreementBonusesGroups : FkBusinessObject, IDisposable
	{
		private string _IdF_AgreementBonusesGroups = EmptyValues.STRING;
		private string _Label = EmptyValues.STRING;
		/// <summary>
		/// Starts at literal 0, not at an EmptyValues constant, and so does FilterDriverType.
		/// </summary>
		private byte _NationNumeric = 0;
		private string _CodeId = EmptyValues.STRING;
		private byte _FilterDriverType = 0;

		#region Full stringuified properties names
		public static readonly string IdF_AgreementBonusesGroupsFullStr = "F_AgreementBonusesGroups.PK_FABG";
		public static readonly string LabelFullStr = "F_AgreementBonusesGroups.Label";
		public static readonly string NationNumericFullStr = "F_AgreementBonusesGroups.NationNumeric";
		public static readonly string CodeIdFullStr = "F_AgreementBonusesGroups.CodeId";
		public static readonly string FilterDriverTypeFullStr = "F_AgreementBonusesGroups.FilterDriverType";

		/// <summary>
		/// Includes the key column PK_FABG, so this list has five entries, one per property, id
		/// included.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { IdF_AgreementBonusesGroupsFullStr, LabelFullStr, NationNumericFullStr, CodeIdFullStr, FilterDriverTypeFullStr };
		#endregion

		public F_AgreementBonusesGroups()
			: base()
		{
			this.TableName = "F_AgreementBonusesGroups";
		}

		public string IdF_AgreementBonusesGroups
		{
			get { return _IdF_AgreementBonusesGroups; }
			set { _IdF_AgreementBonusesGroups = value; }
		}

		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		public byte NationNumeric
		{
			get { return _NationNumeric; }
			set { _NationNumeric = value; }
		}

		public string CodeId
		{
			get { return _CodeId; }
			set { _CodeId = value; }
		}

		public byte FilterDriverType
		{
			get { return _FilterDriverType; }
			set { _FilterDriverType = value; }
		}
	}
}
