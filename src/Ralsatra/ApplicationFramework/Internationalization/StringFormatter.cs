using System;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Formats strings for messages.
    /// </summary>
    internal static class StringFormatter
    {
        #region Methods

        /// <summary>
        /// Replaces the format items in the given format with the given arguments.
        /// </summary>
        /// <param name="provider">The culture specific formatting information.</param>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">The objects to format.</param>
        /// <returns>The formatted string.</returns>
        public static string Format(IFormatProvider provider, string format, params object[] args)
        {
            return string.Format(provider, format, args);
        }
        #endregion
    }
}
