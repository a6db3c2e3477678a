using System.Windows;

using System.Windows.Interactivity;

namespace Telbebex.Accounting.Core.Behaviors
{
    /// <summary>
    /// Provides handling of OnLoaded event.
    /// </summary>
    /// <typeparam name="TFrameworkElement">The type of <see cref="FrameworkElement"/> to which this behavior can be attached.</typeparam>
    public abstract class LoadBehavior<TFrameworkElement> : Behavior<TFrameworkElement> where TFrameworkElement : FrameworkElement
    {
        /// <summary>
        /// Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        /// <remarks>Override this to hook up functionality to the AssociatedObject.</remarks>
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += OnAssociatedObjectLoaded;
        }

        /// <summary>
        /// Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        /// <remarks>Override this to unhook functionality from the AssociatedObject.</remarks>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removes the same handler, so no Loaded call reaches a detached behavior.
            AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
        }

        /// <summary>
        /// Handles the OnLoaded event of attached AssociatedObject.
        /// </summary>
        private void OnAssociatedObjectLoaded(object sender, RoutedEventArgs e)
        {
            OnAssociatedObjectLoaded();
        }

        /// <summary>
        /// Runs on every Loaded, and WPF raises Loaded again each time the element re-enters a
        /// visual tree, so overrides may run more than once. If the element has already loaded when
        /// the behavior attaches, the first call waits for the next Loaded.
        /// </summary>
        protected virtual void OnAssociatedObjectLoaded()
        {
        }
    }
}
