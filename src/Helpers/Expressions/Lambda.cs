using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Telbebex.Accounting.Core.Helpers.Expressions
{
    /// <summary>
    /// Reads the property from a lambda such as x =&gt; x.Name, so property names are not typed as
    /// strings.
    /// </summary>
    public static class Lambda
    {
        /// <summary>
        /// Gets the information about the property from a specified lambda expession.
        /// </summary>
        /// <typeparam name="T">The first method should specify the return type.</typeparam>
        /// <param name="expression">The expression from which to draw the property.</param>
        /// <returns>Returns the PropertyInfo object.</returns>
        public static PropertyInfo GetPropertyInfo<T>(Expression<Func<T, object>> expression)
        {
            MemberExpression memberExpression;
            // A value-type property is boxed to object, so its access is wrapped in a Convert
            // node, e.g. x => x.Id for an int Id.
            if (expression.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = expression.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = expression.Body as MemberExpression;
            }
            if (memberExpression != null)
            {
                // Null when the body is not a plain member access, or when the member is a field
                // rather than a property.
                return memberExpression.Member as PropertyInfo;
            }

            return null;
        }

        /// <summary>
        /// Gets the name of a specified property as string.
        /// </summary>
        /// <typeparam name="T">The first method should specify the return type.</typeparam>
        /// <param name="expression">The expression from which to draw the property.</param>
        /// <returns>Returns the name of a specified property as string.</returns>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            MemberExpression memberExpression;
            // Same Convert unwrapping as GetPropertyInfo.
            if (expression.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = expression.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = expression.Body as MemberExpression;
            }
            if (memberExpression != null)
            {
                var propertyInfo = memberExpression.Member as PropertyInfo;

                return propertyInfo != null ? propertyInfo.Name : null;
            }

            // Null when the body is not a member access, or when the member is a field.
            return null;
        }
    }
}
