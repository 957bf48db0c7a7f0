/*
 * Holds one value of a freefield for a target and a target date, with typed data slots (text,
 * integer, double, date, bool) and a visibility flag for each slot, exchanged through a data
 * contract. Setters of the data, date and visibility properties raise PropertyChanged so bound
 * views refresh. The identifier properties and the IFreeFieldS reference raise nothing.
 * Subscriptions to the event are added and removed with a lock-free compare-and-swap loop, and
 * every setter reads the delegate once through ?. before raising.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;
using ComponentModel = System.ComponentModel;
using SL_IContainers.IObjects;
using SL_ToolsSLV.Constants;
namespace MisaFen.IObjects
{
	/// <summary>
	/// Class which represents a freefield.
	/// </summary>
	[DataContract(Name="IRFreeFieldS", Namespace = "MisaFen.IObjects")]
    public class IRFreeFieldS : ComponentModel.INotifyPropertyChanged
	{
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Backing delegate for PropertyChanged. It is null while nobody is subscribed, and every
		/// raising setter then skips the call.
		/// </summary>
		private ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Event which signals that a property has changed
		/// </summary>
		public event ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Loops until CompareExchange confirms that no other thread changed the delegate
			// between the read and the write. Without the retry, two concurrent subscriptions
			// could overwrite each other and one handler would be lost.
			add
			{
				// This first read is always replaced by the read inside the loop.
				ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
				ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					handler = PropertyChangedEvent;
					newHandler = (ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
				} while (System.Threading.Interlocked.CompareExchange<ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, newHandler, handler) !=
						handler);
			}
			// Uses the same retry loop as add. Removing the last handler leaves the field null.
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
		/// Identifier setters raise no notification, so bindings to PkId, ID_PFFS or ID_Target do
		/// not refresh on change.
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

		private string _idPFFS = string.Empty;
		/// <summary>
		/// IFreeFieldS's identifier
		/// </summary>
		[DataMember]
		public string ID_PFFS
		{
			get { return _idPFFS; }
			set { _idPFFS = value; }
		} //string ID_PFFS

		private string _idTarget;
		/// <summary>
		/// Target's identifier
		/// </summary>
		[DataMember]
		public string ID_Target
		{
			get { return _idTarget; }
			set { _idTarget = value; }
		} //string ID_Target

		/// <summary>
		/// Starts at the shared EmptyValues.DATETIME marker rather than default(DateTime); DataDate
		/// uses the same starting value.
		/// </summary>
		private System.DateTime _TargetDate = EmptyValues.DATETIME;
		/// <summary>
		/// Target Date for which the data was entered
		/// </summary>
		[DataMember]
		public System.DateTime TargetDate
		{
			get { return _TargetDate; }
			set { 
				_TargetDate = value;
				// Raised on every assignment, even when the new value equals the old one.
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("TargetDate"));

			}
		} //System.DateTime TargetDate

		private string _DataText = string.Empty;
		/// <summary>
		/// Text Value of datacell
		/// </summary>
		[DataMember]
		public string DataText
		{
			get { return _DataText; }
			set
			{
				_DataText = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs(DataTextPropertyName));
			}
		} //string DataText
		/// <summary>
		/// Static names let listeners compare e.PropertyName against a field instead of a literal.
		/// Only the five data properties have one, while TargetDate and the visibility properties
		/// raise literal strings.
		/// </summary>
		public static readonly string DataTextPropertyName = "DataText";

		private int _DataNum = 0;
		/// <summary>
		/// Integer value of datacell
		/// </summary>
		[DataMember]
		public int DataNum
		{
			get
			{
				return _DataNum;
			}
			set
			{
				_DataNum = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs(DataNumPropertyName));
			}
		} //int DataNum
		public static readonly string DataNumPropertyName = "DataNum";

		private double _DataFloat = 0;
		/// <summary>
		/// Float value of datacell
		/// </summary>
		[DataMember]
		public double DataFloat
		{
			get
			{
				return _DataFloat;
			}
			set
			{
				_DataFloat = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs(DataFloatPropertyName));
			}
		} //double DataFloat
		public static readonly string DataFloatPropertyName = "DataFloat";

		private System.DateTime _DataDate = EmptyValues.DATETIME;
		/// <summary>
		/// Date Value of datacell
		/// </summary>
		[DataMember]
		public System.DateTime DataDate
		{
			get
			{
				return _DataDate;
			}
			set
			{
				_DataDate = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs(DataDatePropertyName));
			}
		} //System.DateTime DataDate
		public static readonly string DataDatePropertyName = "DataDate";

		 
		/// <summary>
		/// Together with the other data slots this starts empty, false or zero, so a fresh instance
		/// carries no value in any slot.
		/// </summary>
		private bool _DataBool = false;
		/// <summary>
		///Bool value of datacell
		/// </summary>
		[DataMember]
		public bool DataBool
		{
			get
			{
				return _DataBool;
			}
			set
			{
				_DataBool = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs(DataBoolPropertyName));
			}
		} //bool DataBool
		public static readonly string DataBoolPropertyName = "DataBool";


		/// <summary>
		/// All five visibility flags start Collapsed, so every editor stays hidden until a caller
		/// sets the flag for the slot in use. They have no DataMember attribute, so the data
		/// contract does not carry them.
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
		/// Without DataMember this reference is left out of the serialized contract. Its setter
		/// raises nothing, so bindings to it do not see a replacement.
		/// </summary>
		private IFreeFieldS _IFreeFieldS;
		/// <summary>
		/// Complete value of datacell
		/// </summary>
		public IFreeFieldS IFreeFieldS
		{
			get { return _IFreeFieldS; }
			set { _IFreeFieldS = value; }
		} //IFreeFieldS IFreeFieldS
	#endregion //Property
}
}
