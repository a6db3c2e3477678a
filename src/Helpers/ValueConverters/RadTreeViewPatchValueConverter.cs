/*
 * Returns the bound value unchanged in both directions, so it leaves data as it is on both
 * source-to-target and target-to-source updates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    public class RadTreeViewPatchValueConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
