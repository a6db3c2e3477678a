// Stand-in for Blend's System.Windows.Interactivity Behavior<T>, which no registry here serves.
// It holds only what the library's behaviors use: the associated object and the attach and detach
// calls that run OnAttached and OnDetaching.
namespace System.Windows.Interactivity
{
    /// <summary>
    /// Adds a piece of behavior to an object of type T.
    /// </summary>
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
        /// <summary>
        /// Gets the object this behavior is attached to, or null while it is detached.
        /// </summary>
        protected T AssociatedObject { get; private set; }

        /// <summary>
        /// Attaches the behavior to the object and calls OnAttached.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = (T)dependencyObject;
            OnAttached();
        }

        /// <summary>
        /// Calls OnDetaching, then detaches the behavior from its object.
        /// </summary>
        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        /// <summary>
        /// Called after the behavior is attached.
        /// </summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>
        /// Called when the behavior is being detached, while AssociatedObject is still set.
        /// </summary>
        protected virtual void OnDetaching()
        {
        }
    }
}
