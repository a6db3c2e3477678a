/*
 * A binding converter tied to one Target and Property. Convert ignores the incoming value and
 * returns the value stored for that pair through ElementStateOperations. ConvertBack records the
 * new value in State and leaves the binding source unchanged. The static helpers turn values to
 * and from strings using the property's TypeConverter.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Telbebex.Accounting.Core.Persistency
{
    internal class PropertyValueConverter : IValueConverter
    {
        public ElementState State { get; set; }
        public DependencyObject Target { get; set; }
        public DependencyProperty Property { get; set; }

        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            // A pair with no stored value throws ArgumentException naming the target and property,
            // so a value must be stored before the binding first converts.
            if (ElementStateOperations.HasPropertyValue(Target, Property))
            {
                return ElementStateOperations.GetPropertyValue(Target, Property);
            }
            else
                throw new ArgumentException(
                    string.Format("The property {0}.{1} is not in state",
                        Target, Property.Name));

        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            State.UpdateValue(Property, value);
            return Binding.DoNothing;
        }

        public static object ConvertFromString(Type targetType,
            DependencyProperty property, string stringValue)
        {
            // The converter comes from the property's descriptor for targetType. For a Visibility
            // property, "Collapsed" converts to Visibility.Collapsed and back.
            var propertyDescriptor =
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
                    property, targetType);
            return propertyDescriptor.Converter.ConvertFromString(stringValue);
        }

        public static string ConvertToString(Type targetType,
            DependencyProperty property, object value)
        {
            var propertyDescriptor =
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
                    property, targetType);
            return propertyDescriptor.Converter.ConvertToString(value);
        }
    }
}
