using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using ComponentModel = System.ComponentModel;
using SL_IContainers.IObjects;
namespace MisaFen.IObjects
{
	/// <summary>
	/// Class which represents a Repair Order Line
	/// </summary>
	[DataContract(Name="IRepairOrderLine", Namespace = "MisaFen.IObjects")]
    public class IRepairOrderLine : ComponentModel.INotifyPropertyChanged
	{
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Backing delegate for PropertyChanged. Setters raise it directly, and null means no
		/// subscribers.
		/// </summary>
		private ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		/// <summary>
		/// Event which signals that a property has changed
		/// </summary>
		public event ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Retries until no other thread replaced the delegate between the read and the swap,
			// so concurrent subscriptions are never lost.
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
			// Same retry loop as add. Removing a handler that was never added leaves the list as
			// it was.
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
		/// PkId, AuditTimeStamp, WorkDuration, HourCost, the identifiers, ArticleForcingPrice,
		/// RealCost, IsChecked and DisplayOrder raise no PropertyChanged, so bound views do not
		/// refresh when they change.
		/// </summary>
		private string _pkId;
		/// <summary>
		/// Identifier of the Repair Order Line
		/// </summary>
		[DataMember]
		public string PkId
		{
			get { return _pkId; }
			set { _pkId = value; }
		} //string PkId

		private string _label = string.Empty;
		/// <summary>
		/// Label of the Repair Order Line
		/// </summary>
		[DataMember]
		public string Label
		{
			get { return _label; }
			set
			{
				// Notifies on every assignment, even when the value is unchanged.
				_label = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("Label"));
			}
		} //string Label

		private System.DateTime _auditTimeStamp;
		/// <summary>
		/// Last modification date of the Repair Order Line
		/// </summary>
		[DataMember]
		public System.DateTime AuditTimeStamp
		{
			get { return _auditTimeStamp; }
			set { _auditTimeStamp = value; }
		} //System.DateTime AuditTimeStamp

		private string _RepairOrderLineCode = string.Empty;
		/// <summary>
		/// Code of the Repair Order Line
		/// </summary>
		[DataMember]
		public string RepairOrderLineCode
		{
			get { return _RepairOrderLineCode; }
			set
			{
				_RepairOrderLineCode = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("RepairOrderLineCode"));
			}
		} //string RepairOrderLineCode

		private double _workDuration;
		/// <summary>
		/// Duration of the work to be done
		/// </summary>
		[DataMember]
		public double WorkDuration
		{
			get { return _workDuration; }
			set { _workDuration = value; }
		} //double WorkDuration

		private double _hourCost;
		/// <summary>
		/// Hour cost for the Work Center
		/// </summary>
		[DataMember]
		public double HourCost
		{
			get { return _hourCost; }
			set { _hourCost = value; }
		} //double HourCost

		private string _idArticle;
		/// <summary>
		/// Identifier of the Article
		/// </summary>
		[DataMember]
		public string ID_Article
		{
			get { return _idArticle; }
			set { _idArticle = value; }
		} //string ID_Article

		private string _idRepairOrder;
		/// <summary>
		/// Identifier of the Repair Order
		/// </summary>
		[DataMember]
		public string ID_RepairOrder
		{
			get { return _idRepairOrder; }
			set { _idRepairOrder = value; }
		} //string ID_RepairOrder

		private double _articleForcingPrice;
		/// <summary>
		/// Fixed Price of the Article
		/// </summary>
		[DataMember]
		public double ArticleForcingPrice
		{
			get { return _articleForcingPrice; }
			set { _articleForcingPrice = value; }
		} //double ArticleForcingPrice

		private double _articleCount = 0;
		/// <summary>
		/// Quantity of the article
		/// </summary>
		[DataMember]
		public double ArticleCount
		{
			get { return _articleCount; }
			set
			{
				_articleCount = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("ArticleCount"));
			}
		} //double ArticleCount

		private double _realCost;
		/// <summary>
		/// Effective Cost
		/// </summary>
		[DataMember]
		public double RealCost
		{
			get { return _realCost; }
			set { _realCost = value; }
		} //double RealCost

		private bool _isChecked;
		/// <summary>
		/// Checked state of the line
		/// </summary>
		[DataMember]
		public bool IsChecked
		{
			get
			{
				return _isChecked;
			}
			set
			{
				_isChecked = value;
			}
		} //bool IsChecked


		private int _displayOrder;
		/// <summary>
		/// Order to read the repair order line
		/// </summary>
		[DataMember]
		public int DisplayOrder
		{
			get { return _displayOrder; }
			set { _displayOrder = value; }
		} //int DisplayOrder

		private IArticle _currentArt = null;


		/// <summary>
		/// Article of the repair order line
		/// </summary>
		[DataMember]
		public IArticle CurrentArticle
		{
			get
			{
				return _currentArt;
			}
			// A non-null article fills Label only when it is null or empty, and sets ArticleCount
			// to 1 only when it is 0. Those setters notify before CurrentArticle does. Null
			// changes neither. Deserialization sets members in alphabetical order, so ArticleCount
			// is set before CurrentArticle, and a received count of 0 with an article becomes 1.
			set
			{
				_currentArt = value;
				if (value != null)
				{
					if (string.IsNullOrEmpty(Label) )
					{
						Label = value.Description;
					}
					if (ArticleCount == 0)
					{
						ArticleCount = 1;
					}
				}
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("CurrentArticle"));
			}
		}
		private double _expectedCost = 0;
		/// <summary>
		/// Expected Cost of the line : the fixed cost if set, otherwise ArticleCount * ArticleForcingPrice + HourCost * WorkDuration
		/// </summary>
		[DataMember]
		public double ExpectedCost
		{
			// The getter also writes the stored value. A nonzero FixedCost always wins. Otherwise
			// the value is recomputed from the inputs each time a cost input applies, and the
			// stored value is kept only when none does. Example: 2 articles at 15 plus 1.5 hours
			// at 40 gives 30 + 60 = 90.
			get { 

				if(_FixedCost != 0)
				{
					_expectedCost = _FixedCost;
				}
				else
				if (ArticleCount > 0 && ArticleForcingPrice>0 || WorkDuration>0 && HourCost!=0)
				{
					double hourly = 0;
					// Parts count only when both quantity and price are positive.
					if (ArticleCount > 0 && ArticleForcingPrice > 0)
					{
						hourly += ArticleForcingPrice * ArticleCount;
					}
					// Labour needs positive hours but accepts any nonzero rate, so a negative rate
					// lowers the total.
					if (WorkDuration > 0 && HourCost != 0)
					{
						hourly += HourCost * WorkDuration;
					}
					_expectedCost = hourly;
				}
				return _expectedCost; 
			}
			set
			{
				// Stored as given. A later get replaces it when FixedCost is nonzero, or when a
				// cost input applies.
				_expectedCost = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("ExpectedCost"));
			}
		} //double ExpectedCost


		private double _FixedCost = 0;
		/// <summary>
		/// Fixed Cost of the article
		/// </summary>
		[DataMember]
		public double FixedCost
		{
			get { 
				return _FixedCost; 
			}
			set
			{
				// Notifies FixedCost only. Bindings on ExpectedCost, which reads this value, get
				// no event from here.
				_FixedCost = value;
				PropertyChangedEvent?.Invoke(this, new ComponentModel.PropertyChangedEventArgs("FixedCost"));
			}
		} //double FixedCost
	
		private int _AccountingCode = 0;

		/// <summary>
		/// Article accounting code
		/// </summary>
		[DataMember]
		public int AccountingCode
		{
			get
			{
				return _AccountingCode;
			}
			set
			{
				_AccountingCode = value;
				PropertyChangedEvent?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AccountingCode"));
			}
		}
	#endregion //Property

}
}
