using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Fichier brut d'un déchargement de chronotachygraphe (D_TachoData, clé PK_DTD), rattaché à sa donnée source
	/// (D_SourceData) par ID_DSD, comme D_DiskData et D_MDTPData le sont pour les disques et les fichiers MDTP.
	/// </summary>
	public class DTachoData : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "D_TachoData";
		private const string PrimaryKeyColumn = "PK_DTD";
		public const string PrimaryKeyWithTableName = "D_TachoData.PK_DTD";
		public static readonly string TachoDataTsl = "TachoData";
		public static readonly string TachoDataFullStr = DatatableName + "." + TachoDataTsl;
		private byte[] _TachoData = null;
		public byte[] TachoData
		{
			get
			{
				return _TachoData;
			}
			set
			{
				_TachoData = value;
			}
		}
		public static readonly string ID_DSDTsl = "ID_DSD";
		public static readonly string ID_DSDFullStr = DatatableName + "." + ID_DSDTsl;
		private string _ID_DSD = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_DSD
		{
			get
			{
				return _ID_DSD;
			}
			set
			{
				_ID_DSD = value;
			}
		}

		public DTachoData()
		{
			InitDTachoData();
		}

		public void InitDTachoData()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_DTD is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				TachoDataTsl,
				ID_DSDTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			TachoDataFullStr,
			ID_DSDFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			TachoDataTsl,
			ID_DSDTsl
		};
	}
}
