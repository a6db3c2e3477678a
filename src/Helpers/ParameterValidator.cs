using System;

namespace Telbebex.Accounting.Core.Helpers
{
    /// <summary>
    /// Both guards throw ArgumentException carrying the caller's message.
    /// </summary>
    public static class ParameterValidator
    {
        /// <summary>
        /// Throws an exception if specified parameter is null.
        /// </summary>
        public static void NullObject(object param, string message)
        {
            if (param == null)
            {
                throw new ArgumentException(message);
            }
        }
        /// <summary>
        /// Throws an exception if string is Null or Empty.
        /// </summary>
        public static void NullOrEmptyString(string param, string message)
        {
            // Null and empty fail, but a whitespace-only string passes.
            if (string.IsNullOrEmpty(param))
            {
                throw new ArgumentException(message);
            }
        }
    }
}
