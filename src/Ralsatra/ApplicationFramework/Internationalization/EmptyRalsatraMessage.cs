using System;
using System.Globalization;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Class representing an empty message.
    /// </summary>
    [Serializable]
    public class EmptyRalsatraMessage : RalsatraMessageBase
    {
        #region Fields

        /// <summary>
        /// Hash guid.
        /// </summary>
        [NonSerialized]
        static Guid hashGuid = Guid.Parse("012DDB5D-7EEE-4FF2-B17E-08C700E3F66F");
        #endregion

        #region Internal methods

        /// <summary>
        /// <see cref="RalsatraMessageBase.ResolveString(System.Globalization.CultureInfo, bool)"/>.
        /// </summary>
        internal override string ResolveString(CultureInfo cultureInfo, bool includeId)
        {
            return string.Empty;
        }
        #endregion

        #region EqualsOverride

        /// <summary>
        /// <see cref="object.Equals(object)"/>.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return (false);
            }

            // Any EmptyRalsatraMessage, including a subclass, is equal to any other; there is no
            // state to compare.
            EmptyRalsatraMessage compareMessage = obj as EmptyRalsatraMessage;
            if (compareMessage == null)
            {
                return (false);
            }

            return true;
        }

        /// <summary>
        /// <see cref="IEquatable&lt;T>.Equals(T)"/>.
        /// </summary>
        public bool Equals(EmptyRalsatraMessage otherEmptyRalsatraMessage)
        {
            if (otherEmptyRalsatraMessage == null)
            {
                return (false);
            }

            return true;
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        public static bool operator ==(
            EmptyRalsatraMessage leftEmptyRalsatraMessage,
            EmptyRalsatraMessage rightEmptyRalsatraMessage)
        {
            // Reference comparison through object, so this operator does not call itself
            // recursively.
            if ((object)leftEmptyRalsatraMessage == (object)rightEmptyRalsatraMessage)
            {
                return (true);
            }

            // Now compare for null
            if ((object)leftEmptyRalsatraMessage == null || (object)rightEmptyRalsatraMessage == null)
            {
                return (false);
            }

            // Both sides are non-null instances, so they are equal.
            return true;
        }

        /// <summary>
        /// Operator !=
        /// </summary>
        public static bool operator !=(
            EmptyRalsatraMessage leftEmptyRalsatraMessage,
            EmptyRalsatraMessage rightEmptyRalsatraMessage)
        {
            return (!(leftEmptyRalsatraMessage == rightEmptyRalsatraMessage));
        }

        /// <summary>
        /// <see cref="object.GetHashCode"/>.
        /// </summary>
        public override int GetHashCode()
        {
            return hashGuid.GetHashCode();
        }
        #endregion
    }
}
