/*
 * Holds one selection category and the list of items shown under it, serializable as a data
 * contract and bindable through INotifyPropertyChanged. Assigning ShowingItems subscribes the
 * category to each listed item's PropertyChanged. When an item reports a change to its visibility
 * property, the category raises ShowingItemsHaveUpdatedEvent. That event takes no arguments, so a
 * listener has to re-read the list to learn what changed. ShowingAllState raises its own
 * PropertyChanged; the other properties raise nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.ComponentModel;

namespace SL_IContainers.IObjects
{
    [DataContract(Name="IPlanningSelectionCategory",Namespace="SL_IContainers.IObjects")]
    public class IPlanningSelectionCategory : INotifyPropertyChanged
    {
        #region PublicConstants

        /// <summary>
        /// Name sent in PropertyChanged for ShowingAllState; it matches the property name so that
        /// bindings on that property refresh.
        /// </summary>
        public const string ShowingAllStateProperty = "ShowingAllState";

        #endregion

        #region DataContractAttributes

            #region SelectionCategoryId
                [DataMember]
                    public int SelectionCategoryId { get; set; }
            #endregion

            #region SelectionCategoryName
                [DataMember]
                    public string SelectionCategoryName { get; set; }
            #endregion

            #region ShowingAllState

                    private bool _showingAllState = false;

                    [DataMember]
                        public bool ShowingAllState {
                            get
                            {
                                return _showingAllState;
                            }
                            // Raises PropertyChanged on every assignment, even when the value is
                            // unchanged, so setting true twice in a row notifies twice.
                            set
                            {
                                _showingAllState = value;
                                if (PropertyChanged != null)
                                    PropertyChanged(this, new PropertyChangedEventArgs(ShowingAllStateProperty));
                            }
                        }

            #endregion

            #region ShowingAllStateVisibility

                    [DataMember]
                        public Visibility ShowingAllStateVisibility { get; set; }

            #endregion

            #region ShowingItems

                    private List<IShowingItem> _showingItems = null;


                   
                    [DataMember]
                        public List<IShowingItem> ShowingItems {
                            get
                            {
                                return _showingItems;
                            }
                            // Only items that are in the list when it is assigned get subscribed;
                            // an item later added with Add to the same list will not raise
                            // ShowingItemsHaveUpdatedEvent. A null list is stored as is and skips
                            // the subscription step. Deserialization also goes through this
                            // setter, so received items are subscribed too.
                            set
                            {
                                _showingItems = value;
                                if(_showingItems != null)
                                    _showingItems.ForEach(it => { it.PropertyChanged += new PropertyChangedEventHandler(it_PropertyChanged); });
                            }
                        }

                        /// <summary>
                        /// Filters item notifications by name: a change to ShowingItemVisible is
                        /// forwarded as ShowingItemsHaveUpdatedEvent, and any other property name
                        /// is ignored, as is the case where no listener is attached.
                        /// </summary>
                        void it_PropertyChanged(object sender, PropertyChangedEventArgs e)
                        {
                            if (e.PropertyName == IShowingItem.ShowingItemVisibleProperty)
                                if (ShowingItemsHaveUpdatedEvent != null)
                                    ShowingItemsHaveUpdatedEvent();
                        }

            #endregion

        #endregion

        #region PublicEvents

            #region ShowingItemsHaveUpdated

                public delegate void ShowingItemsHaveUpdated();

                public event ShowingItemsHaveUpdated ShowingItemsHaveUpdatedEvent;

            #endregion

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
