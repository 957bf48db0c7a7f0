/*
 * Describes a maintenance contract for one material: its cost per 100 km, kilometer count, third
 * party and contract dates, exchanged as a data contract. BeginContract, EndContract and ID_Third
 * raise PropertyChanged when set; the other properties only store their value.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IMaintenanceContract")]
    public class IMaintenanceContract : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty string, so a newly constructed contract reports an empty ID_Third
        /// rather than null until one is assigned.
        /// </summary>
        private string _idThird = string.Empty;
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
        /// A plain double with no range check in this class.
        /// </summary>
        private double _costPer100Km;
        [DataMember]
        public double CostPer100Km
        {
            get { return _costPer100Km; }
            set { _costPer100Km = value; }
        }

        /// <summary>
        /// Begin and end are set independently; nothing here keeps BeginContract before
        /// EndContract.
        /// </summary>
        private DateTime _beginCnt;
        [DataMember]
        public DateTime BeginContract
        {
  	  get
  	  {
  	    return _beginCnt;
  	  }
  	  set
  	  {
  	    _beginCnt = value;
  	    if (PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(BeginContractProperty));
  		}
  	  }
  	}
        /// <summary>
        /// A public const, so the event name is fixed at compile time into any code that reads it.
        /// </summary>
        public const string BeginContractProperty = "BeginContract";
   	

	private DateTime _endCnt;
        [DataMember]
        public DateTime EndContract
  	{
  	  get
  	  {
  	    return _endCnt;
  	  }
  	  set
  	  {
  	    _endCnt = value;
  	    if (PropertyChanged != null)
  		{
  		this.PropertyChanged(this, new PropertyChangedEventArgs(EndContractProperty));
  		}
  	  }
  	}
  	public const string EndContractProperty = "EndContract";

        private string _iD_Material;
        [DataMember]
        public string ID_Material
        {
            get { return _iD_Material; }
            set { _iD_Material = value; }
        }

        private byte _materialModel;
        [DataMember]
        public byte MaterialModel
        {
            get { return _materialModel; }
            set { _materialModel = value; }
        }

        private DateTime _auditTimeStamp;
        [DataMember]
        public DateTime AuditTimeStamp
        {
            get { return _auditTimeStamp; }
            set { _auditTimeStamp = value; }
        }

        [DataMember]
	public string ID_Third
  	{
  	  get
  	  {
  	    return _idThird;
  	  }
  	  set
  	  {
  	    _idThird = value;
  	    if (PropertyChanged != null)
  		{
  		// Raised with a literal name instead of a constant, so it must be changed together with
  		// the property's name.
  		this.PropertyChanged(this, new PropertyChangedEventArgs("ID_Third"));
  		}
  	  }
  	}

	private string _Label;
        [DataMember]
        public string Label
  	{
  	  get
  	  {
  	    return _Label;
  	  }
  	  set
  	  {
  	    _Label = value;
  	  }
  	}

	/// <summary>
	/// An int, with no lower bound applied in this class.
	/// </summary>
	private int _NbKm;
        [DataMember]
        public int NbKm
  	{
  	  get
  	  {
  	    return _NbKm;
  	  }
  	  set
  	  {
  	    _NbKm = value;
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
