/*
 * Adds keyboard navigation to a FrameworkElement by creating a KeyboardNavigationManager on attach
 * and removing its key handler on detach. The three attached properties are read by that manager
 * on elements inside the host. SuppressNavigation and MoveFocusOnEnter are read on the focused
 * element and each of its visual ancestors. NavigationPolicyName is read on the focused element
 * only, to pick a named policy for its type.
 */
using System.Windows;
using System.Windows.Interactivity;

namespace Telbebex.Accounting.Core.Behaviors
{
    /// <summary>
    /// Adds keyboard navigation to a complex UI element.
    /// </summary>
    public class KeyboardNavigationBehavior : Behavior<FrameworkElement>
    {
        #region Dependency Properties
        /// <summary>
        /// Suppresses the keyboard navigation on specific type of visual elements in 
        /// a visual tree.
        /// </summary>
        public static readonly DependencyProperty SuppressNavigationProperty =
            DependencyProperty.RegisterAttached(
                "SuppressNavigation",
                typeof(bool),
                typeof(KeyboardNavigationBehavior),
                new PropertyMetadata(false));

        public static bool GetSuppressNavigation(DependencyObject d)
        {
            return (bool)d.GetValue(SuppressNavigationProperty);
        }
        public static void SetSuppressNavigation(DependencyObject d, bool value)
        {
            d.SetValue(SuppressNavigationProperty, value);
        }

        /// <summary>
        /// Identifies the MoveFocusOnEnter attached dependency property
        /// </summary>
        public static readonly DependencyProperty MoveFocusOnEnterProperty =
            DependencyProperty.RegisterAttached(
                "MoveFocusOnEnter",
                typeof(bool),
                typeof(KeyboardNavigationBehavior),
                new PropertyMetadata(true));
        
        /// <summary>
        /// Defaults to true, so Return is left alone only where this element or one of its
        /// ancestors sets it to false; otherwise whether Return moves focus depends on the chosen
        /// policy.
        /// </summary>
        public static bool GetMoveFocusOnEnter(DependencyObject d)
        {
            return (bool)d.GetValue(MoveFocusOnEnterProperty);
        }
        public static void SetMoveFocusOnEnter(DependencyObject d, bool value)
        {
            d.SetValue(MoveFocusOnEnterProperty, value);
        }

        /// <summary>
        /// Identifies the NavigationPolicyName attached dependency property
        /// </summary>
        public static readonly DependencyProperty NavigationPolicyNameProperty =
            DependencyProperty.RegisterAttached(
                "NavigationPolicyName",
                typeof(string),
                typeof(KeyboardNavigationBehavior),
                new PropertyMetadata(string.Empty));

        /// <summary>
        /// Empty by default, which is the key the manager uses for its built-in policies, so an
        /// unset name picks the built-in policy for the element's type; a name with no match falls
        /// back to the default policy.
        /// </summary>
        public static string GetNavigationPolicyName(DependencyObject d)
        {
            return (string)d.GetValue(NavigationPolicyNameProperty);
        }
        public static void SetNavigationPolicyName(DependencyObject d, string value)
        {
            d.SetValue(NavigationPolicyNameProperty, value);
        }
        #endregion

        #region Lifecycle

		private KeyboardNavigationManager manager;

        protected override void OnAttached()
        {
            base.OnAttached();
            manager = new KeyboardNavigationManager(AssociatedObject);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Guards against detaching without a prior attach; the manager is kept after
            // detaching, and attaching again builds a new one.
            if (manager != null)
            {
                manager.ClearHandlers();
            }
        }
        #endregion
    }
}
