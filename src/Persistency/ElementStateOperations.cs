using System.IO;
using System.Windows;
using System.Windows.Data;

namespace Telbebex.Accounting.Core.Persistency
{
    /// <summary>
    /// The program's view-state store. One Persistency holds the stored strings of every element,
    /// keyed by the element name, or for a control by its x:Uid.
    /// </summary>
    public static class ElementStateOperations
    {
        private static Persistency persistency = new Persistency();

        /// <summary>
        /// Replaces what is held with the state read from the stream, as on a fresh Persistency, so
        /// unreadable XML leaves an empty state.
        /// </summary>
        public static void Load(Stream stream)
        {
            var loaded = new Persistency();
            loaded.Load(stream);
            persistency = loaded;
        }

        public static void Save(Stream stream)
        {
            persistency.Save(stream);
        }

        public static void UpdatePropertyValue(string elementName, string propertyName, string value)
        {
            persistency.Update(elementName, propertyName, value);
        }

        /// <summary>
        /// Returns the stored string, or defaultValue when none is stored.
        /// </summary>
        public static string GetPropertyValue(string elementName, string propertyName, string defaultValue)
        {
            if (!persistency.Contains(elementName, propertyName))
            {
                return defaultValue;
            }

            return persistency.GetValue(elementName, propertyName);
        }

        public static bool HasPropertyValue(DependencyObject target, DependencyProperty property)
        {
            return persistency.Contains(GetUid(target), property.Name);
        }

        /// <summary>
        /// The stored string turned back into the property's type.
        /// </summary>
        public static object GetPropertyValue(DependencyObject target, DependencyProperty property)
        {
            var value = persistency.GetValue(GetUid(target), property.Name);
            return PropertyValueConverter.ConvertFromString(target.GetType(), property, value);
        }

        public static void AddPropertyValue(DependencyObject target, DependencyProperty property, object value)
        {
            var stringValue = PropertyValueConverter.ConvertToString(target.GetType(), property, value);
            persistency.Update(GetUid(target), property.Name, stringValue);
        }

        /// <summary>
        /// A two-way binding that shows the stored value on the control and sends a value the user
        /// changes back into the store. The source is never written.
        /// </summary>
        public static Binding CreateBinding(DependencyObject target, DependencyProperty property)
        {
            var state = new ElementState(target);
            return new Binding
            {
                Source = state,
                Path = new PropertyPath("."),
                Mode = BindingMode.TwoWay,
                Converter = new PropertyValueConverter { State = state, Target = target, Property = property }
            };
        }

        private static string GetUid(DependencyObject target)
        {
            return (string)target.GetValue(UIElement.UidProperty);
        }
    }
}
