/*
 * Binds a radio button's IsChecked to a shared source value. A button is checked when the source
 * equals its ConverterParameter, and checking it writes that parameter back. With source "Cash",
 * only the button whose parameter is "Cash" shows checked.
 */
using System;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    public class RadioGroupConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return false;

            return object.Equals(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is bool))
                return null;

            // A button that turns unchecked leaves the source to the button just checked.
            if (!(bool)value)
                return Binding.DoNothing;

            return parameter;
        }
    }
}
