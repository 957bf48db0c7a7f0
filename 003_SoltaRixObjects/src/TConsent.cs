/*
 * Maps a row of T_Consent onto an FkBusinessObject in the same pattern as the other table objects,
 * with five columns and, unlike them, no AuditTimeStamp column. The constructor's call to
 * InitTConsent registers the table, the PK_TC key and the save list with the base class. One extra
 * property, AddOn_Nb, lives only on the object.
 */
using System;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;

namespace SoltaRix.Objects
{

	/// <summary>
	/// Binding object of datatable T_Consent
	/// </summary>	
	public class TConsent : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "T_Consent";
		private const string PrimaryKeyColumn = "PK_TC";
		public const string PrimaryKeyWithTableName = "T_Consent.PK_TC";
		public static readonly string ID_FP_PersonTsl = "ID_FP_Person";
		public static readonly string ID_FP_PersonFullStr = DatatableName + "." + ID_FP_PersonTsl;
		private string _ID_FP_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_FP_Person
		{
			get
			{
				return _ID_FP_Person;
			}
			set
			{
				_ID_FP_Person = value;
			}
		}
		public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";
		public static readonly string ID_FV_VehicleFullStr = DatatableName + "." + ID_FV_VehicleTsl;
		private string _ID_FV_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_FV_Vehicle
		{
			get
			{
				return _ID_FV_Vehicle;
			}
			set
			{
				_ID_FV_Vehicle = value;
			}
		}
		public static readonly string FullCardNumberTsl = "FullCardNumber";
		public static readonly string FullCardNumberFullStr = DatatableName + "." + FullCardNumberTsl;
		private string _FullCardNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string FullCardNumber
		{
			get
			{
				return _FullCardNumber;
			}
			set
			{
				_FullCardNumber = value;
			}
		}
		public static readonly string GenerationTsl = "Generation";
		public static readonly string GenerationFullStr = DatatableName + "." + GenerationTsl;
		private byte _Generation = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		public byte Generation
		{
			get
			{
				return _Generation;
			}
			set
			{
				_Generation = value;
			}
		}
		public static readonly string ConsentTsl = "Consent";
		public static readonly string ConsentFullStr = DatatableName + "." + ConsentTsl;
		/// <summary>
		/// A bool cannot carry a third state, so a fresh object holding EmptyValues.BOOLEAN cannot
		/// be told apart from one whose consent was set to that same value.
		/// </summary>
		private bool _Consent = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
		public bool Consent
		{
			get
			{
				return _Consent;
			}
			set
			{
				_Consent = value;
			}
		}
		
		/// <summary>
		/// Backing field for AddOn_Nb, which starts at 0 as the default for an int.
		/// </summary>
		int n;	
		
		/// <summary>
		/// Absent from _allPropertiesSaving and from both static lists, so whatever the base class
		/// does with those names leaves this value out.
		/// </summary>
		public int AddOn_Nb {
			get => n;
			set => n = value;
		}

		public TConsent()
		{
			InitTConsent();
		}

		public void InitTConsent()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Five data column names without the key; AllPropertiesTsl below adds PkIdPropertyName
			// in front, for six entries.
			this._allPropertiesSaving = new List<string>()
			{
				ID_FP_PersonTsl,
				ID_FV_VehicleTsl,
				FullCardNumberTsl,
				GenerationTsl,
				ConsentTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_FP_PersonFullStr,
			ID_FV_VehicleFullStr,
			FullCardNumberFullStr,
			GenerationFullStr,
			ConsentFullStr		};

		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_FP_PersonTsl,
			ID_FV_VehicleTsl,
			FullCardNumberTsl,
			GenerationTsl,
			ConsentTsl		};
	}
}
