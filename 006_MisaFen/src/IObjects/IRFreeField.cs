using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;
using ComponentModel = System.ComponentModel;
using SL_IContainers.IObjects;
namespace MisaFen.IObjects
{
	/// <summary>
	/// Class which represents a freefield.
	/// </summary>
	[DataContract(Name="IRFreeField", Namespace = "MisaFen.IObjects")]
    public class IRFreeField : ComponentModel.INotifyPropertyChanged
	{
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Backing delegate for PropertyChanged. Add and remove use a compare-exchange retry loop
		/// so concurrent subscriptions are not lost.
		/// </summary>
		private ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Event which signals that a property has changed
		/// </summary>
		public event ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
				ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					handler = PropertyChangedEvent;
					newHandler = (ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
				} while (System.Threading.Interlocked.CompareExchange<ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, newHandler, handler) !=
						handler);
			}
			remove
			{
				ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
				ComponentModel.PropertyChangedEventHandler oldHandler;
				do
				{
					handler = PropertyChangedEvent;
					oldHandler = (ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
				} while (System.Threading.Interlocked.CompareExchange<ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, oldHandler, handler) != handler);

			}
		}
		#endregion //INotifyPropertyChanged Members
		#region Property

		/// <summary>
		/// The identifiers and Data* members raise no PropertyChanged. Only the visibility
		/// properties notify.
		/// </summary>
		private string _pkId;
		/// <summary>
		/// Identifier of the freefield value
		/// </summary>
		[DataMember]
		public string PkId
		{
			get { return _pkId; }
			set { _pkId = value; }
		} //string PkId

		/// <summary>
		/// Starts empty rather than null, unlike the other identifiers. Deserialization replaces it
		/// with the value sent.
		/// </summary>
		private string _idPFF = string.Empty;
		/// <summary>
		/// Freefield's identifier
		/// </summary>
		[DataMember]
		public string ID_PFF
		{
			get { return _idPFF; }
			set { _idPFF = value; }
		} //string ID_PFF

		private string _idMaterial;
		/// <summary>
		/// Article's identifier
		/// </summary>
		[DataMember]
		public string ID_Material
		{
			get { return _idMaterial; }
			set { _idMaterial = value; }
		} //string ID_Material

		private string _dataText;
		/// <summary>
		/// Text Value of datacell
		/// </summary>
		[DataMember]
		public string DataText
		{
			get { return _dataText; }
			set { _dataText = value; }
		} //string DataText

		private int _dataNum;
		/// <summary>
		/// Integer value of datacell
		/// </summary>
		[DataMember]
		public int DataNum
		{ 
			get { return _dataNum;
			}
			set
			{
				_dataNum = value;
			}
		} //int DataNum

		private double _dataFloat;
		/// <summary>
		/// Float value of datacell
		/// </summary>
		[DataMember]
		public double DataFloat
		{
			get { return _dataFloat; }
			set { _dataFloat = value; }
		} //double DataFloat

		private System.DateTime _dataDate;
		/// <summary>
		/// Date Value of datacell
		/// </summary>
		[DataMember]
		public System.DateTime DataDate
		{
			get { return _dataDate; }
			set { _dataDate = value; }
		} //System.DateTime DataDate

		private bool _dataBool;
		/// <summary>
		/// Bool value of datacell
		/// </summary>
		[DataMember]
		public bool DataBool
		{
			get { return _dataBool; }
			set { _dataBool = value; }
		} //bool DataBool

		/// <summary>
		/// The visibility properties are not data members. DataContract deserialization skips field
		/// initializers, so a received instance has all five at Visibility.Visible, the enum's zero
		/// value. Only a constructed instance starts Collapsed.
		/// </summary>
		private Visibility _VisibilityDataText = Visibility.Collapsed;
		/// <summary>
		/// Visibility of the datatext 
		/// </summary>
		public Visibility VisibilityDataText
		{
			get
			{
				return _VisibilityDataText;
			}
			set
			{
				// Notifies on every assignment, even when the value is unchanged.
				_VisibilityDataText = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("VisibilityDataText"));

			}
		}

		private Visibility _VisibilityDataNum = Visibility.Collapsed;
		/// <summary>
		/// Visibility of the DataNum 
		/// </summary>
		public Visibility VisibilityDataNum
		{
			get
			{
				return _VisibilityDataNum;
			}
			set
			{
				_VisibilityDataNum = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("VisibilityDataNum"));

			}
		}

		private Visibility _VisibilityDataFloat = Visibility.Collapsed;
		/// <summary>
		/// Visibility of the VisibilityDataFloat 
		/// </summary>
		public Visibility VisibilityDataFloat
		{
			get
			{
				return _VisibilityDataFloat;
			}
			set
			{
				_VisibilityDataFloat = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("VisibilityDataFloat"));

			}
		}

		private Visibility _VisibilityDataDate = Visibility.Collapsed;
		/// <summary>
		/// Visibility of the VisibilityDataDate 
		/// </summary>
		public Visibility VisibilityDataDate
		{
			get
			{
				return _VisibilityDataDate;
			}
			set
			{
				_VisibilityDataDate = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("VisibilityDataDate"));

			}
		}

		private Visibility _VisibilityDataBool = Visibility.Collapsed;
		/// <summary>
		/// Visibility of the VisibilityDataBool 
		/// </summary>
		public Visibility VisibilityDataBool
		{
			get
			{
				return _VisibilityDataBool;
			}
			set
			{
				_VisibilityDataBool = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("VisibilityDataBool"));

			}
		}

		/// <summary>
		/// Not a data member, so it is never sent and is null on a deserialized instance. Raises no
		/// notification.
		/// </summary>
		private IFreeField _IFreeField;
		/// <summary>
		/// Complete value of datacell
		/// </summary>
		public IFreeField IFreeField
		{
			get { return _IFreeField; }
			set { _IFreeField = value; }
		} //IFreeField IFreeField
	#endregion //Property
}
}
