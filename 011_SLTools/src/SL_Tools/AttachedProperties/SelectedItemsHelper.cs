/*
 * Lets a bound IList decide which items a multi-selection ListBox shows as selected. Setting the
 * attached SelectedItems property runs OnSelectedItemsChanged. That callback passes ListBox
 * targets whose SelectionMode is not Single to ReSetSelectedItems, which clears the ListBox's
 * SelectedItems and adds every element of the attached list. Data flows only from the attached
 * list into the ListBox.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace SL_Tools.AttachedProperties
{
    public class SelectedItemsHelper
    {
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.RegisterAttached("SelectedItems",
            typeof(IList),
            typeof(SelectedItemsHelper),
            new FrameworkPropertyMetadata(
              null,
              new PropertyChangedCallback(OnSelectedItemsChanged)));

        public static IList GetSelectedItems(DependencyObject d)
        {
            return (IList)d.GetValue(SelectedItemsProperty);
        }

        public static void SetSelectedItems(DependencyObject d, IList value)
        {
            d.SetValue(SelectedItemsProperty, value);
        }

        /// <summary>
        /// The property system calls this only when a different list is assigned. Adding items to
        /// or removing them from the same list raises no call, so the ListBox is not resynced then.
        /// </summary>
        private static void OnSelectedItemsChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            ListBox listBox = d as ListBox;
            if (listBox != null && listBox.SelectionMode != SelectionMode.Single)
            {
                ReSetSelectedItems(listBox);
            }
        }

        private static void ReSetSelectedItems(ListBox listBox)
        {
            IList list = GetSelectedItems(listBox);

            if (list != null)
            {
                if (listBox.SelectedItems != null)
                {
                    listBox.SelectedItems.Clear();
                    foreach (object item in list)
                    {
                        listBox.SelectedItems.Add(item);
                    }
                }
            }
        }
    }
}
