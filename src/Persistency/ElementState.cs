using System.Windows;

namespace Telbebex.Accounting.Core.Persistency
{
    /// <summary>
    /// The view state of one control.
    /// </summary>
    public class ElementState
    {
        private readonly DependencyObject target;

        public ElementState(DependencyObject target)
        {
            this.target = target;
        }

        /// <summary>
        /// Stores the value of the control's property.
        /// </summary>
        public void UpdateValue(DependencyProperty property, object value)
        {
            ElementStateOperations.AddPropertyValue(target, property, value);
        }
    }
}
