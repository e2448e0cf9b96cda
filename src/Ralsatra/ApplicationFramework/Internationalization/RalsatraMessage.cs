using System;
using System.Globalization;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Class to represent a message which is translated from a resource file.
    /// </summary>
    [Serializable]
    public class RalsatraMessage : RalsatraMessageBase
    {
        #region Fields

        /// <summary>
        /// The key of the message in its resource file.
        /// </summary>
        private readonly MessageKey messageKey;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RalsatraMessage"/> class.
        /// </summary>
        /// <param name="messageKey">The key of the message in its resource file.</param>
        public RalsatraMessage(MessageKey messageKey)
        {
            this.messageKey = messageKey;
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// <see cref="RalsatraMessageBase.ResolveString(System.Globalization.CultureInfo, bool)"/>.
        /// </summary>
        internal override string ResolveString(CultureInfo cultureInfo, bool includeId)
        {
            return this.messageKey.GetString(cultureInfo, includeId);
        }
        #endregion

        #region EqualsOverride

        /// <summary>
        /// <see cref="object.Equals(object)"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as RalsatraMessage);
        }

        /// <summary>
        /// <see cref="IEquatable&lt;T>.Equals(T)"/>.
        /// </summary>
        public bool Equals(RalsatraMessage otherRalsatraMessage)
        {
            if (otherRalsatraMessage == null)
            {
                return (false);
            }

            return this.messageKey == otherRalsatraMessage.messageKey;
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        public static bool operator ==(
            RalsatraMessage leftRalsatraMessage,
            RalsatraMessage rightRalsatraMessage)
        {
            // Reference comparison through object, so this operator does not call itself
            // recursively.
            if ((object)leftRalsatraMessage == (object)rightRalsatraMessage)
            {
                return (true);
            }

            // Now compare for null
            if ((object)leftRalsatraMessage == null || (object)rightRalsatraMessage == null)
            {
                return (false);
            }

            return leftRalsatraMessage.messageKey == rightRalsatraMessage.messageKey;
        }

        /// <summary>
        /// Operator !=
        /// </summary>
        public static bool operator !=(
            RalsatraMessage leftRalsatraMessage,
            RalsatraMessage rightRalsatraMessage)
        {
            return (!(leftRalsatraMessage == rightRalsatraMessage));
        }

        /// <summary>
        /// <see cref="object.GetHashCode"/>.
        /// </summary>
        public override int GetHashCode()
        {
            return this.messageKey.GetHashCode();
        }
        #endregion
    }
}
