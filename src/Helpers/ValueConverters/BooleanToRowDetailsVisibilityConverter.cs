using System;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    /// <summary>
    /// Only checks the input type. Both directions return null for any bool.
    /// </summary>
    public class BooleanToRowDetailsVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Input that is not a bool throws InvalidOperationException in either direction.
            if (!(value is bool))
                throw new InvalidOperationException("Value should be of type boolean!");
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is bool))
                throw new InvalidOperationException("Value should be of type Telerik.Windows.Controls.GridView.GridViewRowDetailsVisibilityMode!");
            return null;
        }
    }
}
