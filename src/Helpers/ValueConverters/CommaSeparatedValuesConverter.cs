/*
 * Joins the values of a MultiBinding into one comma-separated string, skipping null values, and
 * shows the converter parameter when every value is null. It converts one way only; ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Helpers.ValueConverters
{
    /// <summary>
    /// Values converter which aggregates multiple properties separated by commas.
    /// </summary>
    public class CommaSeparatedValuesConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 2)
            {
                throw new ArgumentException("Please supply at least 2 arguments for multibinding!");
            }
            
            StringBuilder converterResultStringBuilder = new StringBuilder();

            int i = 0;
            // Each value but the last is appended with a trailing separator, and the last one is
            // handled after the loop so the separator can be dropped when it is null. Example:
            // "A", null, "C" gives "A, C"; "A", "B", null first builds "A, B, " and is trimmed to
            // "A, B".
            for (; i < values.Length - 1; i++)
            {
                if (values[i] != null)
                {
                    converterResultStringBuilder.Append(values[i].ToString());
                    converterResultStringBuilder.Append(", ");
                }
            }

            if (values[i] != null)
            {
                converterResultStringBuilder.Append(values[i].ToString());
            }
            else if (converterResultStringBuilder.Length > 0)
            {
                // Drops the separator after the last value that was set.
                converterResultStringBuilder.Length -= 2;
            }

            if (converterResultStringBuilder.ToString() != string.Empty)
            {
                return converterResultStringBuilder.ToString();
            }

            // When all values are null, the result is the parameter's text, or an empty string
            // when there is no parameter.
            return parameter != null ? parameter.ToString() : string.Empty;
        }

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        #endregion
    }
}
