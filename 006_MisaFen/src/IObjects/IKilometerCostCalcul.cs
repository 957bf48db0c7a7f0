/*
 * Carries one material's kilometer-cost figures for a calculation period, marked for data contract
 * serialization, with a static pass that bounds the numeric values of a list of these records in
 * place. Almost every property is a plain stored value; only OdometerEndMonth and
 * OdometerEndMonthManual raise PropertyChanged when set. EnterpriseName and MaterialLabel carry no
 * DataMember, so data contract serialization leaves them out. ControlFields writes through the
 * property setters, so of its corrections only the one to OdometerEndMonth reaches PropertyChanged
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The contract namespace and name fix how the type appears when serialized, apart from its CLR
    /// names; only members marked DataMember are written and read.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IKilometerCostCalcul")]
    public class IKilometerCostCalcul : INotifyPropertyChanged
    {
        #region Properties

        private string _pkId;
        /// <summary>
        /// PrimaryKey
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return _pkId; }
            set { _pkId = value; }
        }

        /// <summary>
        /// Held as a byte, so it ranges from 0 to 255 and cannot be negative, which is why
        /// ControlFields has no check for it.
        /// </summary>
        private byte _materialModel;
        [DataMember]
        public byte MaterialModel
        {
            get { return _materialModel; }
            set { _materialModel = value; }
        }

        private string _iD_Material;
        [DataMember]
        public string ID_Material
        {
            get { return _iD_Material; }
            set { _iD_Material = value; }
        }
         /// <summary>
         /// DateTime values in this class are kept exactly as assigned, with no check on their Kind
         /// or range.
         /// </summary>
         private DateTime _calculateDate;
        [DataMember]
        public DateTime CalculateDate
        {
      get { return _calculateDate; }
      set { _calculateDate = value; }
        }
        private double _cRKValue;
        [DataMember]
        public double CRKValue
        {
            get { return _cRKValue; }
            set { _cRKValue = value; }
        }

        /// <summary>
        /// An int, like Servicing and OdometerEndMonth; ControlFields resets it to 0 when negative.
        /// </summary>
        private int _materialOdometerValue;
        [DataMember]
        public int MaterialOdometerValue
        {
            get { return _materialOdometerValue; }
            set { _materialOdometerValue = value; }
        }

        private double _financingAmount;
        [DataMember]
        public double FinancingAmount
        {
            get { return _financingAmount; }
            set { _financingAmount = value; }
        }

        private double _insuranceAmount;
        [DataMember]
        public double InsuranceAmount
        {
            get { return _insuranceAmount; }
            set { _insuranceAmount = value; }
        }

        private double _maintenanceAmount;
        [DataMember]
        public double MaintenanceAmount
        {
            get { return _maintenanceAmount; }
            set { _maintenanceAmount = value; }
        }

        private double _forecastCRKValue;
        [DataMember]
        public double ForecastCRKValue
        {
            get { return _forecastCRKValue; }
            set { _forecastCRKValue = value; }
        }

        private double _forecastMaintenanceAmount;
        [DataMember]
        public double ForecastMaintenanceAmount
        {
            get { return _forecastMaintenanceAmount; }
            set { _forecastMaintenanceAmount = value; }
        }

        /// <summary>
        /// Begin and end are stored independently; nothing in this class keeps the begin before the
        /// end.
        /// </summary>
        private DateTime _calculPeriodBegin;
        [DataMember]
        public DateTime CalculPeriodBegin
        {
            get { return _calculPeriodBegin; }
            set { _calculPeriodBegin = value; }
        }

        private DateTime _calculPeriodEnd;
        [DataMember]
        public DateTime CalculPeriodEnd
        {
            get { return _calculPeriodEnd; }
            set { _calculPeriodEnd = value; }
        }

        private DateTime _auditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return _auditTimeStamp; }
            set { _auditTimeStamp = value; }
        }

        private bool _isOverExploitYear;
        [DataMember]
        public bool IsOverExploitYear
        {
            get { return _isOverExploitYear; }
            set { _isOverExploitYear = value; }
        }

        private bool _isSinceBeginExploitYear;
        [DataMember]
        public bool IsSinceBeginExploitYear
        {
            get { return _isSinceBeginExploitYear; }
            set { _isSinceBeginExploitYear = value; }
        }

        /// <summary>
        /// A plain double with no range check here; ControlFields resets it to 0 when negative.
        /// </summary>
        private double _maintenanceContractAmount;
        [DataMember]
        public double MaintenanceContractAmount
        {
            get { return _maintenanceContractAmount; }
            set { _maintenanceContractAmount = value; }
        }

        private double _gatesAmount;
        [DataMember]
        public double GatesAmount
        {
            get { return _gatesAmount; }
            set { _gatesAmount = value; }
        }

        private double _fuelAmount;
        [DataMember]
        public double FuelAmount
        {
            get { return _fuelAmount; }
            set { _fuelAmount = value; }
        }

        private double _sinistersAmount;
        [DataMember]
        public double SinistersAmount
        {
            get { return _sinistersAmount; }
            set { _sinistersAmount = value; }
        }

        private double _otherExpensesAmount;
        [DataMember]
        public double OtherExpensesAmount
        {
            get { return _otherExpensesAmount; }
            set { _otherExpensesAmount = value; }
        }

        private double _structureCostAmount;
        [DataMember]
        public double StructureCostAmount
        {
            get { return _structureCostAmount; }
            set { _structureCostAmount = value; }
        }

        private double _driverCostAmount;
        [DataMember]
        public double DriverCostAmount
        {
            get { return _driverCostAmount; }
            set { _driverCostAmount = value; }
        }

        /// <summary>
        /// Kept as a string key; the matching EnterpriseName below is filled separately and is not
        /// serialized.
        /// </summary>
        private string _iD_F_Enterprise;
        [DataMember]
        public string ID_F_Enterprise
        {
            get { return _iD_F_Enterprise; }
            set { _iD_F_Enterprise = value; }
        }

        private double _additionalKmCostAmout;
        [DataMember]
        public double AdditionalKmCostAmout
        {
            get { return _additionalKmCostAmout; }
            set { _additionalKmCostAmout = value; }
        }

        private double _associatedMaterialAmount;
        [DataMember]
        public double AssociatedMaterialAmount
        {
            get { return _associatedMaterialAmount; }
            set { _associatedMaterialAmount = value; }
        }

        private double _costOneDayAmount;
        [DataMember]
        public double CostOneDayAmount
        {
            get { return _costOneDayAmount; }
            set { _costOneDayAmount = value; }
        }

        private double _costOneServiceHour;
        [DataMember]
        public double CostOneServiceHour
        {
            get { return _costOneServiceHour; }
            set { _costOneServiceHour = value; }
        }

  	/// <summary>
  	/// Starts at 0; the setter raises PropertyChanged on every assignment, even when the value is
  	/// unchanged.
  	/// </summary>
  	private int _OdometerEndMonth= 0;
        [DataMember]
        public int OdometerEndMonth
  	{
  	  get
  	  {
  	    return _OdometerEndMonth;
  	  }
  	  set
  	  {
  	    _OdometerEndMonth = value;
  	    // With no subscribers the event is null, so the check skips the raise instead of throwing
  	    // NullReferenceException.
  	    if (PropertyChanged != null)
  		PropertyChanged(this, new PropertyChangedEventArgs(OdometerEndMonthPropertyName));
  	  }
  	}
  	/// <summary>
  	/// A public static field rather than a constant, so the name sent with the event is whatever
  	/// this field holds when the setter runs.
  	/// </summary>
  	public static string OdometerEndMonthPropertyName = "OdometerEndMonth";

	/// <summary>
	/// Same notification pattern as OdometerEndMonth; it defaults to false, and setting it never
	/// alters OdometerEndMonth itself.
	/// </summary>
	private bool _OdometerEndMonthManual= false;
        [DataMember]
        public bool OdometerEndMonthManual
  	{
  	  get
  	  {
  	    return _OdometerEndMonthManual;
  	  }
  	  set
  	  {
  	    _OdometerEndMonthManual = value;
  	    if (PropertyChanged != null)
  		PropertyChanged(this, new PropertyChangedEventArgs(OdometerEndMonthManualPropertyName));
  	  }
  	}
  	public static string OdometerEndMonthManualPropertyName = "OdometerEndMonthManual";

	/// <summary>
	/// From here on the setters only store the value and raise no notification, unlike the two
	/// odometer properties above.
	/// </summary>
	private double _fuelVolume;
        [DataMember]
        public double FuelVolume
  	{
  	  get
  	  {
  	    return _fuelVolume;
  	  }
  	  set
  	  {
  	    _fuelVolume = value;
  	  }
  	}

	private double _fuelConsummingByKm;
        [DataMember]
        public double FuelConsummingByKm
  	{
  	  get
  	  {
  	    return _fuelConsummingByKm;
  	  }
  	  set
  	  {
  	    _fuelConsummingByKm = value;
  	  }
  	}

	private double _salesRevenue;
        [DataMember]
        public double SalesRevenue
  	{
  	  get
  	  {
  	    return _salesRevenue;
  	  }
  	  set
  	  {
  	    _salesRevenue = value;
  	  }
  	}

	/// <summary>
	/// Stored as given; the class never sums the individual amounts into it.
	/// </summary>
	private double _totalCost;
        [DataMember]
        public double TotalCost
  	{
  	  get
  	  {
  	    return _totalCost;
  	  }
  	  set
  	  {
  	    _totalCost = value;
  	  }
  	}

	/// <summary>
	/// The only figure ControlFields lets stay negative, within the bounds it applies to it.
	/// </summary>
	private double _resultCost;
        [DataMember]
        public double ResultCost
  	{
  	  get
  	  {
  	    return _resultCost;
  	  }
  	  set
  	  {
  	    _resultCost = value;
  	  }
  	}

	private int _servicing;
        [DataMember]
        public int Servicing
  	{
  	  get
  	  {
  	    return _servicing;
  	  }
  	  set
  	  {
  	    _servicing = value;
  	  }
  	}

  	#endregion


        #region Supplemental_Properties

	/// <summary>
	/// Lacking DataMember, this and MaterialLabel are not part of the contract, so after a data
	/// contract round trip they come back null.
	/// </summary>
	private string _enterpriseName;
  	public string EnterpriseName
  	{
  	  get
  	  {
  	    return _enterpriseName;
  	  }
  	  set
  	  {
  	    _enterpriseName = value;
  	  }
  	}

	private string _materialLabel;
  	public string MaterialLabel
  	{
  	  get
  	  {
  	    return _materialLabel;
  	  }
  	  set
  	  {
  	    _materialLabel = value;
  	  }
  	}

	
  	#endregion

	#region Control

	/// <summary>
	/// Control fields values
	/// </summary>
	/// <param name="listIKilometerCostCalcul">List of IKilometerCostCalcul</param>
	public static void ControlFields(List<IKilometerCostCalcul> listIKilometerCostCalcul)
	{ 
		// Resets out-of-range values on each non-null item of the list, changing the items
		// themselves; the list's count and order stay the same.
		IKilometerCostCalcul tmpItem = null;
			// A null or empty list returns without doing anything.
			if (listIKilometerCostCalcul != null && listIKilometerCostCalcul.Count > 0)
			{
				// The items are class instances reached by reference, so the corrections are seen
				// by every holder of them.
				for (int i = 0; i < listIKilometerCostCalcul.Count; i++)
				{
					tmpItem = listIKilometerCostCalcul[i];
					// Null entries are skipped rather than removed.
					if (tmpItem != null)
					{
						 // Each of these checks replaces a negative value by 0 rather than its
						 // absolute value, e.g. FinancingAmount -250.5 becomes 0 while 250.5
						 // stays; a NaN compares false with 0 and is left as it is.
						 if (tmpItem.CRKValue < 0) tmpItem.CRKValue = 0;

                        // The int fields get the same treatment as the doubles, so -3 becomes 0.
                        if (tmpItem.MaterialOdometerValue < 0) tmpItem.MaterialOdometerValue = 0;

						 if (tmpItem.FinancingAmount < 0) tmpItem.FinancingAmount = 0;

						 if (tmpItem.InsuranceAmount < 0) tmpItem.InsuranceAmount = 0;

						 if (tmpItem.MaintenanceAmount < 0) tmpItem.MaintenanceAmount = 0;

						 if (tmpItem.ForecastCRKValue < 0) tmpItem.ForecastCRKValue = 0;

						 if (tmpItem.ForecastMaintenanceAmount < 0) tmpItem.ForecastMaintenanceAmount = 0;

						 if (tmpItem.MaintenanceContractAmount < 0) tmpItem.MaintenanceContractAmount = 0;

						 if (tmpItem.GatesAmount < 0) tmpItem.GatesAmount = 0;

						 if (tmpItem.FuelAmount < 0) tmpItem.FuelAmount = 0;

						 if (tmpItem.SinistersAmount < 0) tmpItem.SinistersAmount = 0;

						 if (tmpItem.OtherExpensesAmount < 0) tmpItem.OtherExpensesAmount = 0;

						 if (tmpItem.StructureCostAmount < 0) tmpItem.StructureCostAmount = 0;

						 if (tmpItem.DriverCostAmount < 0) tmpItem.DriverCostAmount = 0;

						 if (tmpItem.AdditionalKmCostAmout < 0) tmpItem.AdditionalKmCostAmout = 0;

						 if (tmpItem.AssociatedMaterialAmount < 0) tmpItem.AssociatedMaterialAmount = 0;

						 if (tmpItem.CostOneDayAmount < 0) tmpItem.CostOneDayAmount = 0;

						 if (tmpItem.CostOneServiceHour < 0) tmpItem.CostOneServiceHour = 0;

						 // Assigning through the setter here raises PropertyChanged with
						 // OdometerEndMonth's name whenever a negative value is reset.
						 if (tmpItem.OdometerEndMonth < 0) tmpItem.OdometerEndMonth = 0;

						 if (tmpItem.FuelVolume < 0) tmpItem.FuelVolume = 0;

						 if (tmpItem.FuelConsummingByKm < 0) tmpItem.FuelConsummingByKm = 0;

						 if (tmpItem.SalesRevenue < 0) tmpItem.SalesRevenue = 0;

						 if (tmpItem.TotalCost < 0) tmpItem.TotalCost = 0;

						 if (tmpItem.Servicing < 0) tmpItem.Servicing = 0;

						 // ResultCost is not clamped to the bound but reset to 0 when it lies
						 // beyond plus or minus one million: 1500000 and -2000000 both become 0,
						 // while 1000000, -1000000 and -300 are kept.
						 if (tmpItem.ResultCost > 1000000) tmpItem.ResultCost = 0;
						 if (tmpItem.ResultCost < -1000000) tmpItem.ResultCost = 0;
					}
				}
			}
		}
	#endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Événement changement de valeur
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
