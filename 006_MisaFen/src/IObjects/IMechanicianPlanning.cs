/*
 * Records one mechanician's planned slot on a maintenance, where the end of the slot is derived
 * from its start and length. Times are seconds from midnight: setting DateBegin, TimeBegin or
 * Duration calls SetDateTimeEnd, which rewrites DateEnd and TimeEnd before any notification goes
 * out. DateEnd and TimeEnd can also be set directly, but that value lasts only until one of the
 * three inputs is set again. Every property setter raises PropertyChanged; HourCost and RealCost
 * carry no DataMember and stay out of the data contract.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IMechanicianPlanning")]
    public class IMechanicianPlanning : INotifyPropertyChanged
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

        private string _iD_Mechanician = string.Empty;
        [DataMember]
    	public string ID_Mechanician
  	{
  	  get
  	  {
  	    return _iD_Mechanician;
  	  }
  	  set
  	  {
  	    _iD_Mechanician = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(ID_MechanicianProperty));
  		}
  	  }
  	}
  	public const string ID_MechanicianProperty = "ID_Mechanician";

	/// <summary>
	/// MinValue means no date chosen yet; SetDateTimeEnd then builds the end from midnight of that
	/// first day.
	/// </summary>
	private DateTime _dateBegin = DateTime.MinValue;
    [DataMember]
    public DateTime DateBegin
    {
        get
        {
            return _dateBegin;
        }
        set
        {
            _dateBegin = value;
            // The end is recomputed before the events fire, so handlers already read the new
            // DateEnd; TimeEnd changes here too but only DateBegin and DateEnd are announced.
            SetDateTimeEnd();
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(DateBeginProperty));
                this.PropertyChanged(this, new PropertyChangedEventArgs(DateEndProperty));
            }
        }
  	}
  	public const string DateBeginProperty = "DateBegin";

	private DateTime _dateEnd = DateTime.MinValue;
    [DataMember]
    public DateTime DateEnd
    {
        get
        {
            return _dateEnd;
        }
        set
        {
            // Stored directly without touching TimeEnd or Duration; a later set of DateBegin,
            // TimeBegin or Duration replaces it.
            _dateEnd = value;
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(DateEndProperty));
            }
        }
  	}
  	public const string DateEndProperty = "DateEnd";

	private int _timeBegin= 0;
    [DataMember]
    public int TimeBegin
    {
        get
        {
            return _timeBegin;
        }
        set
        {
            _timeBegin = value;
            // TimeBegin is in seconds, so 28800 is 08:00 on DateBegin's day; the recomputation
            // shifts TimeEnd and DateEnd, and TimeBegin and TimeEnd are announced.
            SetDateTimeEnd();
            if (this.PropertyChanged != null)
            {
              this.PropertyChanged(this, new PropertyChangedEventArgs(TimeBeginProperty));
              this.PropertyChanged(this, new PropertyChangedEventArgs(TimeEndProperty));
            }
        }
  	}
  	public const string TimeBeginProperty = "TimeBegin";

	private int _timeEnd = 0;
    [DataMember]
    public int TimeEnd
    {
        get
        {
            return _timeEnd;
        }
        set
        {
            _timeEnd = value;
            // Announces TimeBegin as well as TimeEnd; Duration and DateEnd are not adjusted to
            // match.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(TimeBeginProperty));
                this.PropertyChanged(this, new PropertyChangedEventArgs(TimeEndProperty));
            }
        }
  	}
  	public const string TimeEndProperty = "TimeEnd";

	private int _duration= 0;
    [DataMember]
    public int Duration
  	{
  	  get
  	  {
  	    return _duration;
  	  }
  	  set
  	  {
              _duration = value;
              // Duration is added to TimeBegin in seconds, so with TimeBegin 28800 a Duration of
              // 5400 puts the end at 34200, which is 09:30 the same day.
              SetDateTimeEnd();
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(DurationProperty));
                  this.PropertyChanged(this, new PropertyChangedEventArgs(TimeEndProperty));
  		}
  	  }
  	}
  	public const string DurationProperty = "Duration";

	private string _iD_Maintenance= string.Empty;
    [DataMember]
    public string ID_Maintenance
  	{
  	  get
  	  {
  	    return _iD_Maintenance;
  	  }
  	  set
  	  {
  	    _iD_Maintenance = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(ID_MaintenanceProperty));
  		}
  	  }
  	}
  	public const string ID_MaintenanceProperty = "ID_Maintenance";

	private bool _IsTicking= false;
    [DataMember]
    public bool IsTicking
  	{
  	  get
  	  {
  	    return _IsTicking;
  	  }
  	  set
  	  {
  	    _IsTicking = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(IsTickingProperty));
  		}
  	  }
  	}
  	public const string IsTickingProperty = "IsTicking";

	/// <summary>
	/// Not a DataMember, so HourCost and RealCost are not carried by the contract; the class does
	/// not compute RealCost from HourCost and Duration.
	/// </summary>
	private double _HourCost= 0;
  	public double HourCost
  	{
  	  get
  	  {
  	    return _HourCost;
  	  }
  	  set
  	  {
  	    _HourCost = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(HourCostProperty));
  		}
  	  }
  	}
  	public const string HourCostProperty = "HourCost";

	private double _RealCost= 0;
  	public double RealCost
  	{
  	  get
  	  {
  	    return _RealCost;
  	  }
  	  set
  	  {
  	    _RealCost = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(RealCostProperty));
  		}
  	  }
  	}
  	public const string RealCostProperty = "RealCost";

	private string _materialLabel= string.Empty;
    [DataMember]
    public string MaterialLabel
  	{
  	  get
  	  {
  	    return _materialLabel;
  	  }
  	  set
  	  {
  	    _materialLabel = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(MaterialLabelProperty));
  		}
  	  }
  	}
  	public const string MaterialLabelProperty = "MaterialLabel";

	private string _maintenanceLabel= string.Empty;
    [DataMember]
    public string MaintenanceLabel
  	{
  	  get
  	  {
  	    return _maintenanceLabel;
  	  }
  	  set
  	  {
  	    _maintenanceLabel = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(MaintenanceLabelProperty));
  		}
  	  }
  	}
  	public const string MaintenanceLabelProperty = "MaintenanceLabel";

	/// <summary>
	/// Defaults to true, unlike the other flags, and is announced under a literal name without a
	/// constant.
	/// </summary>
	private bool _IsCurrentMechanician = true;
    [DataMember]
        public bool IsCurrentMechanician
  	{
  	  get
  	  {
  	    return _IsCurrentMechanician;
  	  }
  	  set
  	  {
  	    _IsCurrentMechanician = value;
  	    if (this.PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs("IsCurrentMechanician"));
  		}
  	  }
  	}
  	#endregion

        /// <summary>
        /// Takes midnight of DateBegin and adds TimeBegin plus Duration seconds, then reads TimeEnd
        /// back from the result's time of day. A slot that crosses midnight lands on the next day:
        /// TimeBegin 82800 plus Duration 7200 gives DateEnd one day later at 01:00 and TimeEnd
        /// 3600, smaller than TimeBegin. A sum that leaves the DateTime range, such as a negative
        /// one with DateBegin at MinValue, makes AddSeconds throw ArgumentOutOfRangeException.
        /// </summary>
        private void SetDateTimeEnd()
        {
            _dateEnd = _dateBegin.Date.AddSeconds(_timeBegin + _duration);
            // Because the end is midnight plus whole seconds, TimeOfDay holds whole seconds below
            // 86400 and the conversion to int loses nothing.
            _timeEnd = Convert.ToInt32(_dateEnd.TimeOfDay.TotalSeconds);
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Événement changement de valeur
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
