using System.ComponentModel;
using System.Windows;

namespace Telbebex.Accounting.Core.Helpers
{
    public static class DesignTime
    {
        /// <summary>
        /// True when the element is shown in a designer rather than in the running program.
        /// </summary>
        public static bool IsInDesignMode(DependencyObject element)
        {
            return DesignerProperties.GetIsInDesignMode(element);
        }
    }
}
