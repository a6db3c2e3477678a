using System;
using System.Windows;
using System.Windows.Markup;
using Telbebex.Accounting.Core.Helpers;

namespace Telbebex.Accounting.Core.Persistency
{    
    /// <summary>
    /// Binds the target property to stored element state, and seeds that state from the Default
    /// string the first time.
    /// </summary>
    public class PropertyStateExtension : MarkupExtension
    {
        private string _default;

        /// <summary>
        /// We override this method in order to provide the binding to the target property
        /// along with the in-line declared default value associated with the target property.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {            
            var target = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            // Returning the extension itself lets WPF evaluate it again once a real dependency
            // target exists, as in templates and style setters.
            if (target == null)
            {
                return this;
            }

            var targetObject = target.TargetObject as DependencyObject;                       
            var targetProperty = target.TargetProperty as DependencyProperty;
            if (targetObject == null || targetProperty == null)
            {
                return this;
            }

            if (DesignTime.IsInDesignMode(targetObject))
            {
                // In design mode the raw string is returned, unconverted, and stored state is not
                // touched.
                return this.Default;
            }

            object defaultValue;

            // Stored state wins over Default. The default is converted and saved only when no
            // value exists yet, and this happens before the binding below is created.
            if (!ElementStateOperations.HasPropertyValue(targetObject, targetProperty))
            {
                defaultValue = PropertyValueConverter.ConvertFromString(
                    targetObject.GetType(), targetProperty, this.Default); 

                ElementStateOperations.AddPropertyValue(targetObject, targetProperty, defaultValue);
            }

            var stateBinding = ElementStateOperations.CreateBinding(targetObject, targetProperty);
            return stateBinding.ProvideValue(serviceProvider);
        }

        /// <summary>
        /// Property representing the default value to be used in case state is missing.
        /// </summary>
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }
    }
}
