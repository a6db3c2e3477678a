/*
 * When the associated element first loads, moves keyboard focus to the next element in tab order
 * from it. It then unsubscribes, so later Loaded events, such as after re-entering the visual
 * tree, do not move focus again.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Telbebex.Accounting.Core.Behaviors
{
    public class MoveFocusOnLoadBehavior : Behavior<FrameworkElement>
    {
        /// <inheritdoc />
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += FrameworkElement_Loaded;
        }

        /// <inheritdoc />
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Loaded -= FrameworkElement_Loaded;
        }

        private void FrameworkElement_Loaded(object sender, RoutedEventArgs e)
        {
            AssociatedObject.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            AssociatedObject.Loaded -= FrameworkElement_Loaded;
        }
    }
}
