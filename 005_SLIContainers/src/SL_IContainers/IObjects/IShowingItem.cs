/*
 * Describes one selectable item that belongs to a category through ShowingItemCategoryId. Its
 * visibility flag raises PropertyChanged, so a bound view and the owning
 * IPlanningSelectionCategory can both react when it is toggled. Only ShowingItemVisible notifies;
 * the id, name and category id are plain auto-properties that change silently.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SL_IContainers.IObjects
{
    [DataContract(Name="IShowingItem",Namespace="SL_IContainers.IObjects")]
    public class IShowingItem : INotifyPropertyChanged
    {
        #region PublicConstants

        /// <summary>
        /// IPlanningSelectionCategory.it_PropertyChanged compares incoming PropertyName values
        /// against this constant, so changing it alters which notifications the category forwards.
        /// </summary>
        public const string ShowingItemVisibleProperty = "ShowingItemVisible";

        #endregion

        #region DataContractAttributes

            #region ShowingItemId
                [DataMember]
                    public string ShowingItemId { get; set; }
            #endregion

            #region ShowingItemName
                [DataMember]
                    public string ShowingItemName { get; set; }
            #endregion

            #region ShowingItemCategoryId
                [DataMember]
                    public int ShowingItemCategoryId { get; set; }
            #endregion

            #region ShowingItemVisible

                    private bool _showingItemVisible = false;

                    [DataMember]
                        public bool ShowingItemVisible {
                            get
                            {
                                return _showingItemVisible;
                            }
                            // Notifies on every assignment, whether the value changed or not. Each
                            // set therefore reaches the owning category's
                            // ShowingItemsHaveUpdatedEvent once for every subscription made to
                            // this item.
                            set
                            {
                                _showingItemVisible = value;
                                if (PropertyChanged != null)
                                    PropertyChanged(this, new PropertyChangedEventArgs(ShowingItemVisibleProperty));
                            }
                        }

            #endregion

        #endregion

        #region Construtors

            public IShowingItem()
            {
                
            }

        #endregion

        #region Methods

            #region NotifyPropertyChanged

                /// <summary>
                ///     Notifier un changement de propriété
                /// </summary>
                public event PropertyChangedEventHandler PropertyChanged;

            #endregion

        #endregion

    }
}
