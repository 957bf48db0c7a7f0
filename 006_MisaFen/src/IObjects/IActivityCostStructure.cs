/*
 * Serializable cost record for one activity over an operation year, carrying a quota, a vehicle
 * count, a cost per vehicle and a total cost. Five properties (Quota, VehiclesNb, CostPerVehicle,
 * TotalCost, ID_Activity) raise PropertyChanged after storing the new value, so listeners such as
 * data bindings can react. The identity, audit, year-bound and label properties do not notify.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IActivityCostStructure")]
	public class IActivityCostStructure : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// These constants are the names passed in PropertyChangedEventArgs and match the property
		/// names exactly; renaming a property without its constant leaves listeners watching a name
		/// that no longer exists.
		/// </summary>
		public const string QuotaProperty = "Quota";
		public const string VehiclesNbProperty = "VehiclesNb";
		public const string CostPerVehicleProperty = "CostPerVehicle";
		public const string TotalCostProperty = "TotalCost";
		public const string ID_ActivityProperty = "ID_Activity";

		private double _quota = 0d;
		private Int32 _vehicNb = 0;
		private double _costPerVehic = 0d;
		private double _totalCost = 0d;
		/// <summary>
		/// DataContractSerializer skips field initializers when it creates an instance, so if this
		/// member is absent during deserialization the field is null rather than String.Empty.
		/// </summary>
		private System.String _idActivity = String.Empty;

		private string _PkId;
		private string _ID_Enterprise;
		private DateTime _AuditTimeStamp;
		private DateTime _OperationYearBegin;
		private DateTime _OperationYearEnd;
		private string _ActivityLabel;

		[DataMember()]
		public string PkId
		{
			get { return _PkId; }
			set { _PkId = value; }
		}

		[DataMember()]
		public double Quota
		{
			get
			{
				return _quota;
			}
			// The event fires on every assignment, even when the new value equals the old one.
			set
			{
				_quota = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(QuotaProperty));
			}
		}

		[DataMember()]
		public Int32 VehiclesNb
		{
			get
			{
				return _vehicNb;
			}
			set
			{
				_vehicNb = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(VehiclesNbProperty));
			}
		}

		[DataMember()]
		public double CostPerVehicle
		{
			get
			{
				return _costPerVehic;
			}
			set
			{
				_costPerVehic = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(CostPerVehicleProperty));
			}
		}

		/// <summary>
		/// TotalCost is stored as given and is not recalculated from VehiclesNb and CostPerVehicle;
		/// setting 3 vehicles at 100 each leaves TotalCost at whatever was last assigned.
		/// </summary>
		[DataMember()]
		public double TotalCost
		{
			get
			{
				return _totalCost;
			}
			set
			{
				_totalCost = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(TotalCostProperty));
			}
		}

		[DataMember()]
		public System.String ID_Activity
		{
			get
			{
				return _idActivity;
			}
			set
			{
				_idActivity = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(ID_ActivityProperty));
			}
		}

		[DataMember()]
		public string ID_Enterprise
		{
			get { return _ID_Enterprise; }
			set { _ID_Enterprise = value; }
		}

		[DataMember()]
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		[DataMember()]
		public DateTime OperationYearBegin
		{
			get { return _OperationYearBegin; }
			set { _OperationYearBegin = value; }
		}

		[DataMember()]
		public DateTime OperationYearEnd
		{
			get { return _OperationYearEnd; }
			set { _OperationYearEnd = value; }
		}

		[DataMember()]
		public string ActivityLabel
		{
			get { return _ActivityLabel; }
			set { _ActivityLabel = value; }
		}
	}
}
