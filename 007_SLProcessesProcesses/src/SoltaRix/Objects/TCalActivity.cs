using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Activité calculée d'une journée (T_CalActivity, clé PK_TCA) d'un conducteur (ID_F_Person) ou d'un véhicule
	/// (ID_FV_Vehicle), issue d'une donnée source (PK_DSD_D_SourceData, TypeDataSource); colonnes de son objet d'échange
	/// ITCalActivity, plus Km et ID_Material que TreatmentProcesses lit (odomètre du véhicule par jour).
	/// DatabaseProcesses y cherche les doublons (personne, véhicule, Slot, source, dates, DayDistance).
	/// </summary>
	public class TCalActivity : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "T_CalActivity";
		private const string PrimaryKeyColumn = "PK_TCA";
		public const string PrimaryKeyWithTableName = "T_CalActivity.PK_TCA";
		public static readonly string PK_DSD_D_SourceDataTsl = "PK_DSD_D_SourceData";
		public static readonly string PK_DSD_D_SourceDataFullStr = DatatableName + "." + PK_DSD_D_SourceDataTsl;
		private string _PK_DSD_D_SourceData = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string PK_DSD_D_SourceData
		{
			get
			{
				return _PK_DSD_D_SourceData;
			}
			set
			{
				_PK_DSD_D_SourceData = value;
			}
		}
		public static readonly string DayTsl = "Day";
		public static readonly string DayFullStr = DatatableName + "." + DayTsl;
		private DateTime _Day = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime Day
		{
			get
			{
				return _Day;
			}
			set
			{
				_Day = value;
			}
		}
		public static readonly string BeginDateTsl = "BeginDate";
		public static readonly string BeginDateFullStr = DatatableName + "." + BeginDateTsl;
		private DateTime _BeginDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime BeginDate
		{
			get
			{
				return _BeginDate;
			}
			set
			{
				_BeginDate = value;
			}
		}
		public static readonly string EndDateTsl = "EndDate";
		public static readonly string EndDateFullStr = DatatableName + "." + EndDateTsl;
		private DateTime _EndDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				_EndDate = value;
			}
		}
		public static readonly string DurationTsl = "Duration";
		public static readonly string DurationFullStr = DatatableName + "." + DurationTsl;
		private int _Duration = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int Duration
		{
			get
			{
				return _Duration;
			}
			set
			{
				_Duration = value;
			}
		}
		public static readonly string DayDistanceTsl = "DayDistance";
		public static readonly string DayDistanceFullStr = DatatableName + "." + DayDistanceTsl;
		private int _DayDistance = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int DayDistance
		{
			get
			{
				return _DayDistance;
			}
			set
			{
				_DayDistance = value;
			}
		}
		public static readonly string KmEndDateTsl = "KmEndDate";
		public static readonly string KmEndDateFullStr = DatatableName + "." + KmEndDateTsl;
		private DateTime _KmEndDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime KmEndDate
		{
			get
			{
				return _KmEndDate;
			}
			set
			{
				_KmEndDate = value;
			}
		}
		public static readonly string ChronoTsl = "Chrono";
		public static readonly string ChronoFullStr = DatatableName + "." + ChronoTsl;
		private byte[] _Chrono = null;
		public byte[] Chrono
		{
			get
			{
				return _Chrono;
			}
			set
			{
				_Chrono = value;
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
		public static readonly string ID_F_PersonTsl = "ID_F_Person";
		public static readonly string ID_F_PersonFullStr = DatatableName + "." + ID_F_PersonTsl;
		private string _ID_F_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Person
		{
			get
			{
				return _ID_F_Person;
			}
			set
			{
				_ID_F_Person = value;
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
		public static readonly string TotalDrivingTsl = "TotalDriving";
		public static readonly string TotalDrivingFullStr = DatatableName + "." + TotalDrivingTsl;
		private int _TotalDriving = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalDriving
		{
			get
			{
				return _TotalDriving;
			}
			set
			{
				_TotalDriving = value;
			}
		}
		public static readonly string TotalWorkingTsl = "TotalWorking";
		public static readonly string TotalWorkingFullStr = DatatableName + "." + TotalWorkingTsl;
		private int _TotalWorking = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalWorking
		{
			get
			{
				return _TotalWorking;
			}
			set
			{
				_TotalWorking = value;
			}
		}
		public static readonly string TotalWaitingTsl = "TotalWaiting";
		public static readonly string TotalWaitingFullStr = DatatableName + "." + TotalWaitingTsl;
		private int _TotalWaiting = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalWaiting
		{
			get
			{
				return _TotalWaiting;
			}
			set
			{
				_TotalWaiting = value;
			}
		}
		public static readonly string TotalRestTsl = "TotalRest";
		public static readonly string TotalRestFullStr = DatatableName + "." + TotalRestTsl;
		private int _TotalRest = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalRest
		{
			get
			{
				return _TotalRest;
			}
			set
			{
				_TotalRest = value;
			}
		}
		public static readonly string TotalDoubleCrewTsl = "TotalDoubleCrew";
		public static readonly string TotalDoubleCrewFullStr = DatatableName + "." + TotalDoubleCrewTsl;
		private int _TotalDoubleCrew = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalDoubleCrew
		{
			get
			{
				return _TotalDoubleCrew;
			}
			set
			{
				_TotalDoubleCrew = value;
			}
		}
		public static readonly string ID_R_CalActivityTsl = "ID_R_CalActivity";
		public static readonly string ID_R_CalActivityFullStr = DatatableName + "." + ID_R_CalActivityTsl;
		private string _ID_R_CalActivity = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_R_CalActivity
		{
			get
			{
				return _ID_R_CalActivity;
			}
			set
			{
				_ID_R_CalActivity = value;
			}
		}
		public static readonly string IsActiveTsl = "IsActive";
		public static readonly string IsActiveFullStr = DatatableName + "." + IsActiveTsl;
		private bool _IsActive = false;
		public bool IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				_IsActive = value;
			}
		}
		public static readonly string IndexCalculateRCalTsl = "IndexCalculateRCal";
		public static readonly string IndexCalculateRCalFullStr = DatatableName + "." + IndexCalculateRCalTsl;
		private int _IndexCalculateRCal = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int IndexCalculateRCal
		{
			get
			{
				return _IndexCalculateRCal;
			}
			set
			{
				_IndexCalculateRCal = value;
			}
		}
		public static readonly string SlotTsl = "Slot";
		public static readonly string SlotFullStr = DatatableName + "." + SlotTsl;
		private int _Slot = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int Slot
		{
			get
			{
				return _Slot;
			}
			set
			{
				_Slot = value;
			}
		}
		public static readonly string DelayTsl = "Delay";
		public static readonly string DelayFullStr = DatatableName + "." + DelayTsl;
		private int _Delay = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int Delay
		{
			get
			{
				return _Delay;
			}
			set
			{
				_Delay = value;
			}
		}
		public static readonly string TypeDataSourceTsl = "TypeDataSource";
		public static readonly string TypeDataSourceFullStr = DatatableName + "." + TypeDataSourceTsl;
		private byte _TypeDataSource = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		public byte TypeDataSource
		{
			get
			{
				return _TypeDataSource;
			}
			set
			{
				_TypeDataSource = value;
			}
		}
		public static readonly string CalculateRCalTsl = "CalculateRCal";
		public static readonly string CalculateRCalFullStr = DatatableName + "." + CalculateRCalTsl;
		private bool _CalculateRCal = false;
		public bool CalculateRCal
		{
			get
			{
				return _CalculateRCal;
			}
			set
			{
				_CalculateRCal = value;
			}
		}
		public static readonly string KmMidnightTsl = "KmMidnight";
		public static readonly string KmMidnightFullStr = DatatableName + "." + KmMidnightTsl;
		private int _KmMidnight = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int KmMidnight
		{
			get
			{
				return _KmMidnight;
			}
			set
			{
				_KmMidnight = value;
			}
		}
		public static readonly string TotalCoupure1Tsl = "TotalCoupure1";
		public static readonly string TotalCoupure1FullStr = DatatableName + "." + TotalCoupure1Tsl;
		private int _TotalCoupure1 = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalCoupure1
		{
			get
			{
				return _TotalCoupure1;
			}
			set
			{
				_TotalCoupure1 = value;
			}
		}
		public static readonly string TotalCoupure2Tsl = "TotalCoupure2";
		public static readonly string TotalCoupure2FullStr = DatatableName + "." + TotalCoupure2Tsl;
		private int _TotalCoupure2 = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalCoupure2
		{
			get
			{
				return _TotalCoupure2;
			}
			set
			{
				_TotalCoupure2 = value;
			}
		}
		public static readonly string TotalCoupure3Tsl = "TotalCoupure3";
		public static readonly string TotalCoupure3FullStr = DatatableName + "." + TotalCoupure3Tsl;
		private int _TotalCoupure3 = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalCoupure3
		{
			get
			{
				return _TotalCoupure3;
			}
			set
			{
				_TotalCoupure3 = value;
			}
		}
		public static readonly string TotalCoupure4Tsl = "TotalCoupure4";
		public static readonly string TotalCoupure4FullStr = DatatableName + "." + TotalCoupure4Tsl;
		private int _TotalCoupure4 = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalCoupure4
		{
			get
			{
				return _TotalCoupure4;
			}
			set
			{
				_TotalCoupure4 = value;
			}
		}
		public static readonly string TotalRegulierTsl = "TotalRegulier";
		public static readonly string TotalRegulierFullStr = DatatableName + "." + TotalRegulierTsl;
		private int _TotalRegulier = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalRegulier
		{
			get
			{
				return _TotalRegulier;
			}
			set
			{
				_TotalRegulier = value;
			}
		}
		public static readonly string TotalOccasionnelTsl = "TotalOccasionnel";
		public static readonly string TotalOccasionnelFullStr = DatatableName + "." + TotalOccasionnelTsl;
		private int _TotalOccasionnel = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int TotalOccasionnel
		{
			get
			{
				return _TotalOccasionnel;
			}
			set
			{
				_TotalOccasionnel = value;
			}
		}
		public static readonly string MaxDrivingTsl = "MaxDriving";
		public static readonly string MaxDrivingFullStr = DatatableName + "." + MaxDrivingTsl;
		private int _MaxDriving = SL_ToolsSLV.Constants.EmptyValues.INT32;
		public int MaxDriving
		{
			get
			{
				return _MaxDriving;
			}
			set
			{
				_MaxDriving = value;
			}
		}
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
		public static readonly string ID_F_EnterpriseFullStr = DatatableName + "." + ID_F_EnterpriseTsl;
		private string _ID_F_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Enterprise
		{
			get
			{
				return _ID_F_Enterprise;
			}
			set
			{
				_ID_F_Enterprise = value;
			}
		}
		public static readonly string IsActiveLockedTsl = "IsActiveLocked";
		public static readonly string IsActiveLockedFullStr = DatatableName + "." + IsActiveLockedTsl;
		private bool _IsActiveLocked = false;
		public bool IsActiveLocked
		{
			get
			{
				return _IsActiveLocked;
			}
			set
			{
				_IsActiveLocked = value;
			}
		}
		public static readonly string KmTsl = "Km";
		public static readonly string KmFullStr = DatatableName + "." + KmTsl;
		private double _Km = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double Km
		{
			get
			{
				return _Km;
			}
			set
			{
				_Km = value;
			}
		}
		public static readonly string ID_MaterialTsl = "ID_Material";
		public static readonly string ID_MaterialFullStr = DatatableName + "." + ID_MaterialTsl;
		private string _ID_Material = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_Material
		{
			get
			{
				return _ID_Material;
			}
			set
			{
				_ID_Material = value;
			}
		}
		/// <summary>
		/// Nombre de lignes d'un groupe de doublons (alias "AddOn_Nb" des requêtes de DatabaseProcesses);
		/// pas une colonne: absent des listes de colonnes, jamais sauvegardé.
		/// </summary>
		public int AddOn_Nb { get; set; }

		public TCalActivity()
		{
			InitTCalActivity();
		}

		public void InitTCalActivity()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_TCA is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				PK_DSD_D_SourceDataTsl,
				DayTsl,
				BeginDateTsl,
				EndDateTsl,
				DurationTsl,
				DayDistanceTsl,
				KmEndDateTsl,
				ChronoTsl,
				AuditTimeStampTsl,
				ID_F_PersonTsl,
				ID_FV_VehicleTsl,
				TotalDrivingTsl,
				TotalWorkingTsl,
				TotalWaitingTsl,
				TotalRestTsl,
				TotalDoubleCrewTsl,
				ID_R_CalActivityTsl,
				IsActiveTsl,
				IndexCalculateRCalTsl,
				SlotTsl,
				DelayTsl,
				TypeDataSourceTsl,
				CalculateRCalTsl,
				KmMidnightTsl,
				TotalCoupure1Tsl,
				TotalCoupure2Tsl,
				TotalCoupure3Tsl,
				TotalCoupure4Tsl,
				TotalRegulierTsl,
				TotalOccasionnelTsl,
				MaxDrivingTsl,
				ID_F_EnterpriseTsl,
				IsActiveLockedTsl,
				KmTsl,
				ID_MaterialTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			PK_DSD_D_SourceDataFullStr,
			DayFullStr,
			BeginDateFullStr,
			EndDateFullStr,
			DurationFullStr,
			DayDistanceFullStr,
			KmEndDateFullStr,
			ChronoFullStr,
			AuditTimeStampFullStr,
			ID_F_PersonFullStr,
			ID_FV_VehicleFullStr,
			TotalDrivingFullStr,
			TotalWorkingFullStr,
			TotalWaitingFullStr,
			TotalRestFullStr,
			TotalDoubleCrewFullStr,
			ID_R_CalActivityFullStr,
			IsActiveFullStr,
			IndexCalculateRCalFullStr,
			SlotFullStr,
			DelayFullStr,
			TypeDataSourceFullStr,
			CalculateRCalFullStr,
			KmMidnightFullStr,
			TotalCoupure1FullStr,
			TotalCoupure2FullStr,
			TotalCoupure3FullStr,
			TotalCoupure4FullStr,
			TotalRegulierFullStr,
			TotalOccasionnelFullStr,
			MaxDrivingFullStr,
			ID_F_EnterpriseFullStr,
			IsActiveLockedFullStr,
			KmFullStr,
			ID_MaterialFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			PK_DSD_D_SourceDataTsl,
			DayTsl,
			BeginDateTsl,
			EndDateTsl,
			DurationTsl,
			DayDistanceTsl,
			KmEndDateTsl,
			ChronoTsl,
			AuditTimeStampTsl,
			ID_F_PersonTsl,
			ID_FV_VehicleTsl,
			TotalDrivingTsl,
			TotalWorkingTsl,
			TotalWaitingTsl,
			TotalRestTsl,
			TotalDoubleCrewTsl,
			ID_R_CalActivityTsl,
			IsActiveTsl,
			IndexCalculateRCalTsl,
			SlotTsl,
			DelayTsl,
			TypeDataSourceTsl,
			CalculateRCalTsl,
			KmMidnightTsl,
			TotalCoupure1Tsl,
			TotalCoupure2Tsl,
			TotalCoupure3Tsl,
			TotalCoupure4Tsl,
			TotalRegulierTsl,
			TotalOccasionnelTsl,
			MaxDrivingTsl,
			ID_F_EnterpriseTsl,
			IsActiveLockedTsl,
			KmTsl,
			ID_MaterialTsl
		};
	}
}
