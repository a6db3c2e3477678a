/*
 * Keeps a TabControl's selection and the ActiveItem of its DataContext in step in both directions.
 * On the first Loaded it reads the DataContext once; if that is an IActiveTabItemContainer, it
 * sets the selection from ActiveItem and subscribes to both change events. With ItemsSource set,
 * the items are the data objects themselves; otherwise each item is a FrameworkElement whose
 * DataContext is the data object. A shared flag stops each write from echoing back through the
 * other event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class TabControlActiveItemBehavior : Behavior<TabControl>
    {
        /// <summary>
        /// True while one side is being written, so the SelectionChanged or PropertyChanged raised
        /// by that write is ignored instead of writing back.
        /// </summary>
        private bool propertySetterInProgress;
        /// <summary>
        /// Never reset, so only the first Loaded subscribes, and a DataContext that changes later
        /// is not followed.
        /// </summary>
        private bool tabControlLoaded;
        /// <summary>
        /// The DataContext subscribed to at first load, unsubscribed from at detach.
        /// </summary>
        private IActiveTabItemContainer subscribedContainer;

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.Loaded += TabControl_Loaded;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.Loaded -= TabControl_Loaded;

            if (subscribedContainer != null)
            {
                subscribedContainer.PropertyChanged -= activeItemContainer_PropertyChanged;
                AssociatedObject.SelectionChanged -= TabControl_SelectionChanged;
            }
        }

        private void TabControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (tabControlLoaded)
            {
                return;
            }

            var activeItemContainer = AssociatedObject.DataContext as IActiveTabItemContainer;
            if (activeItemContainer != null)
            {
                SetTabControlActiveItem(activeItemContainer.ActiveItem);
                activeItemContainer.PropertyChanged += activeItemContainer_PropertyChanged;
                AssociatedObject.SelectionChanged += TabControl_SelectionChanged;
                subscribedContainer = activeItemContainer;
            }

            tabControlLoaded = true;
        }

        /// <summary>
        /// SelectionChanged is a routed event, so changes bubbling up from selectors inside the
        /// tabs also land here. They only rewrite ActiveItem from the TabControl's current
        /// SelectedItem.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (!propertySetterInProgress)
            {
                SetDataContextActiveItem();
            }
        }

        private void activeItemContainer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveItem" && !propertySetterInProgress)
            {
                SetTabControlActiveItem((sender as IActiveTabItemContainer).ActiveItem);
            }
        }

        private void SetTabControlActiveItem(object activeItem)
        {
            propertySetterInProgress = true;

            if (AssociatedObject.ItemsSource != null)
            {
                AssociatedObject.SelectedItem = activeItem;
            }
            else
            {
                // Each item must be a FrameworkElement, or the cast throws. Items are matched by
                // reference; if no item's DataContext matches, the selection stays as it was.
                foreach (FrameworkElement element in AssociatedObject.Items)
                {
                    if (element.DataContext == activeItem)
                    {
                        AssociatedObject.SelectedItem = element;
                        break;
                    }
                }
            }
            propertySetterInProgress = false;
        }

        private void SetDataContextActiveItem()
        {
            propertySetterInProgress = true;

            var activeItemContainer = AssociatedObject.DataContext as IActiveTabItemContainer;
            // A null SelectedItem, for example after all tabs are removed, leaves ActiveItem
            // unchanged.
            if (activeItemContainer!= null && AssociatedObject.SelectedItem != null)
            {                
                if (AssociatedObject.ItemsSource != null)
                {
                    activeItemContainer.ActiveItem = AssociatedObject.SelectedItem;
                }
                else
                {
                    activeItemContainer.ActiveItem = (AssociatedObject.SelectedItem as FrameworkElement).DataContext;
                }
            }

            propertySetterInProgress = false;
        }
    }
}
