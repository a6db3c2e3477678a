using System;
using System.Globalization;
using System.Windows.Data;
using System.Diagnostics;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    /// <summary>
    /// Value converter that could be set for debugging data source bindings.
    /// </summary>
    public class DatabindingDebugConverter : IValueConverter
    {
        #region IValueConverter Members

		/// <summary>
		/// Breaks in debugger;
		/// </summary>
		/// <param name="value">The value to debug</param>
		/// <param name="targetType">The target type</param>
		/// <param name="parameter">Converter parameter</param>
		/// <param name="culture">Culture info</param>
		/// <returns>The value to debug</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
			// Stops in the debugger on every source-to-target transfer so the value can be
			// inspected. Without an attached debugger the runtime may prompt to attach one.
			Debugger.Break();
            return value;
        }

		/// <summary>
		/// Breaks in debugger;
		/// </summary>
		/// <param name="value">The value to debug</param>
		/// <param name="targetType">The target type</param>
		/// <param name="parameter">Converter parameter</param>
		/// <param name="culture">Culture info</param>
		/// <returns>The value to debug</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
			// Same stop for target-to-source updates, which only two-way or one-way-to-source
			// bindings produce.
			Debugger.Break();
			return value;
        }

        #endregion
    }
}
