using System;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    /// <summary>
    /// Binds a group of radio buttons to one value, with each button's ConverterParameter as its
    /// own value.
    /// </summary>
    public class RadioGroupConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return false;

            // A string parameter from XAML does not equal an enum or int value, so the parameter's
            // type must match.
            return object.Equals(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is bool))
                return null;

            // False and non-bool values convert back to null.
            if (!(bool)value)
                return null;

            return parameter;
        }
    }
}
