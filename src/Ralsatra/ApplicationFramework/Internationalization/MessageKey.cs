using System;
using System.Globalization;
using System.Resources;
using Ralsatra.ApplicationFramework.Internationalization.Resources;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Key of a message in a resource file, with the id of the message.
    /// </summary>
    public sealed class MessageKey
    {
        #region Fields

        /// <summary>
        /// The key of no message.
        /// </summary>
        private static readonly MessageKey empty = new MessageKey(null, string.Empty, 0);

        private readonly ResourceManager resourceManager;
        private readonly string resourceName;
        private readonly int id;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageKey"/> class.
        /// </summary>
        /// <param name="resourceManager">The resource manager holding the message.</param>
        /// <param name="resourceName">The name of the message in the resource file.</param>
        /// <param name="id">The id of the message.</param>
        public MessageKey(ResourceManager resourceManager, string resourceName, int id)
        {
            this.resourceManager = resourceManager;
            this.resourceName = resourceName;
            this.id = id;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the key of no message, whose text is empty.
        /// </summary>
        public static MessageKey Empty
        {
            get { return empty; }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Gets the text of the message in the given culture.
        /// </summary>
        /// <param name="cultureInfo">The culture of the text.</param>
        /// <param name="includeId">If set to <c>true</c> the id is put in front of the text.</param>
        /// <returns>The text; empty for the empty key.</returns>
        /// <exception cref="ArgumentException">Thrown if the resource manager holds no message of this name.</exception>
        internal string GetString(CultureInfo cultureInfo, bool includeId)
        {
            if (this.resourceManager == null)
            {
                return string.Empty;
            }

            string text = this.resourceManager.GetString(this.resourceName, cultureInfo);
            if (text == null)
            {
                throw new ArgumentException(StringFormatter.Format(
                    CultureInfo.InvariantCulture,
                    TechnicalMessages.MessageKey_MessageKeyNotFoundArgumentException,
                    this.resourceName));
            }

            return includeId ? StringFormatter.Format(cultureInfo, "[{0}] {1}", this.id, text) : text;
        }
        #endregion
    }
}
