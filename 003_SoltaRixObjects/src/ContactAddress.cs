/*
 * Represents a link row in table C_ContactAddress that joins one contact id to one address id,
 * both strings starting at EmptyValues.STRING. Static names give the two columns bare and as
 * "C_ContactAddress.column", and the constructor's InitContactAddress sets the table, the key
 * column PK_CCA and the two columns to save on the FkBusinessObject base.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class ContactAddress : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// Public, so callers can write the id directly as well as through ID_Contact; both routes
		/// change the same value.
		/// </summary>
		public string _ID_Contact = EmptyValues.STRING;
		public string _ID_Address = EmptyValues.STRING;

		public const string DatatableName = "C_ContactAddress";
		private const string PrimaryKeyColumn = "PK_CCA";
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		public string ID_Contact
		{
			get { return _ID_Contact; }
			set { _ID_Contact = value; }
		}

		public string ID_Address
		{
			get { return _ID_Address; }
			set { _ID_Address = value; }
		}

		#region Full stringuified properties names
		public static readonly string ID_ContactFullStr = DatatableName + ".ID_Contact" ;
		public static readonly string ID_AddressFullStr = DatatableName + ".ID_Address" ;

		public static readonly List<string> AllPropertiesFullStr = new List<string> { ID_ContactFullStr, ID_AddressFullStr };
		#endregion

		#region Simple properties names
		public static readonly string ID_ContactTsl = "ID_Contact";
		public static readonly string ID_AddressTsl = "ID_Address";

		/// <summary>
		/// Three entries: the inherited key name first, then the two link columns.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, ID_ContactTsl, ID_AddressTsl };
		#endregion


		#region constructors

		public ContactAddress()
		{
			InitContactAddress();
		}

		public void InitContactAddress()
		{
			this.TableName = DatatableName;
			this.PrimaryKey = PrimaryKeyColumn;

			this._allPropertiesSaving = new List<string>()
			{
				ID_ContactTsl,
				ID_AddressTsl
			};

		}

		#endregion constructors

		public void Dispose()
		{

		}
	}
}
