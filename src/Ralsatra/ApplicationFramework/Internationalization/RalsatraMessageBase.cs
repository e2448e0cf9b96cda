using System;
using System.Globalization;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Base class of all messages which can be resolved to a (translated) string.
    /// </summary>
    [Serializable]
    public abstract class RalsatraMessageBase
    {
        #region Methods

        /// <summary>
        /// Resolves the message in the current UI culture without ids.
        /// </summary>
        /// <returns>The resolved message.</returns>
        public override string ToString()
        {
            return this.ToString(CultureInfo.CurrentUICulture, false);
        }

        /// <summary>
        /// Resolves the message in the given culture.
        /// </summary>
        /// <param name="cultureInfo">The culture to resolve the message in.</param>
        /// <param name="includeId">If set to <c>true</c> the message ids are put in front of the texts.</param>
        /// <returns>The resolved message.</returns>
        public string ToString(CultureInfo cultureInfo, bool includeId)
        {
            return this.ResolveString(cultureInfo, includeId);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Resolves the message to a string.
        /// </summary>
        /// <param name="cultureInfo">The culture to resolve the message in.</param>
        /// <param name="includeId">If set to <c>true</c> the message ids are put in front of the texts.</param>
        /// <returns>The resolved message.</returns>
        internal abstract string ResolveString(CultureInfo cultureInfo, bool includeId);
        #endregion
    }
}
