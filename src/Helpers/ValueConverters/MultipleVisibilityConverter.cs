using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    public class MultipleVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// If Any false, return Collapsed. Else return Visible.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a Visibility, such as DependencyProperty.UnsetValue while a
            // source is unresolved, counts as not visible, as does Hidden. An empty array yields
            // Visible.
            if (values.Any(v => !(v is Visibility) || (Visibility)v != Visibility.Visible))
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// this binding is OneWay
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("This binding is OneWay!");
        }
    }
}
