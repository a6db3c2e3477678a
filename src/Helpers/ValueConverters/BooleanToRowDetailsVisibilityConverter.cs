using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    /// <summary>
    /// Shows a grid row's details for true and collapses them for false.
    /// </summary>
    public class BooleanToRowDetailsVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Input of another type throws InvalidOperationException in either direction.
            if (!(value is bool))
                throw new InvalidOperationException("Value should be of type boolean!");
            return (bool)value ? DataGridRowDetailsVisibilityMode.Visible : DataGridRowDetailsVisibilityMode.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is DataGridRowDetailsVisibilityMode))
                throw new InvalidOperationException("Value should be of type System.Windows.Controls.DataGridRowDetailsVisibilityMode!");
            return (DataGridRowDetailsVisibilityMode)value != DataGridRowDetailsVisibilityMode.Collapsed;
        }
    }
}
