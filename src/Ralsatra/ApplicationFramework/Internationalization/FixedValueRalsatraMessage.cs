using System;
using System.Globalization;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Class to represent a message that should not be translated (e.g. as the message 
    /// is already translated.)
    /// </summary>
    [Serializable]
    public class FixedValueRalsatraMessage : RalsatraMessageBase
    {
        #region Fields

        /// <summary>
        /// The text/message that should be shown
        /// </summary>
        private readonly string fixedValue;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FixedValueRalsatraMessage"/> class.
        /// </summary>
        /// <param name="fixedValue">The string that should be displayed (no translation)</param>
        public FixedValueRalsatraMessage(string fixedValue)
        {
            // Null is accepted here, but GetHashCode then throws NullReferenceException.
            this.fixedValue = fixedValue;
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// <see cref="RalsatraMessageBase.ResolveString(System.Globalization.CultureInfo, bool)"/>.
        /// </summary>
        internal override string ResolveString(CultureInfo cultureInfo, bool includeId)
        {
            // Returned unchanged: the culture and the id flag are ignored, and the text is never
            // translated.
            return this.fixedValue;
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

            FixedValueRalsatraMessage compareMessage = obj as FixedValueRalsatraMessage;
            if (compareMessage == null)
            {
                return (false);
            }

            // Ordinal, case-sensitive string equality; two null values count as equal.
            return this.fixedValue == compareMessage.fixedValue;
        }

        /// <summary>
        /// <see cref="IEquatable&lt;T>.Equals(T)"/>.
        /// </summary>
        public bool Equals(FixedValueRalsatraMessage otherFixedValueRalsatraMessage)
        {
            if (otherFixedValueRalsatraMessage == null)
            {
                return (false);
            }

            return this.fixedValue == otherFixedValueRalsatraMessage.fixedValue;
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        public static bool operator ==(
            FixedValueRalsatraMessage leftFixedValueRalsatraMessage,
            FixedValueRalsatraMessage rightFixedValueRalsatraMessage)
        {
            // Reference comparison through object, so this operator does not call itself
            // recursively.
            if ((object)leftFixedValueRalsatraMessage == (object)rightFixedValueRalsatraMessage)
            {
                return (true);
            }

            // Now compare for null
            if ((object)leftFixedValueRalsatraMessage == null || (object)rightFixedValueRalsatraMessage == null)
            {
                return (false);
            }

            return leftFixedValueRalsatraMessage.fixedValue == rightFixedValueRalsatraMessage.fixedValue;
        }

        /// <summary>
        /// Operator !=
        /// </summary>
        public static bool operator !=(
            FixedValueRalsatraMessage leftFixedValueRalsatraMessage,
            FixedValueRalsatraMessage rightFixedValueRalsatraMessage)
        {
            return (!(leftFixedValueRalsatraMessage == rightFixedValueRalsatraMessage));
        }

        /// <summary>
        /// <see cref="object.GetHashCode"/>.
        /// <remarks>
        /// This is a good HashCode implementation proposed by Jon Skeet.
        /// Important is that the same prime numbers are used for the generation.
        /// So when you change one property of your class you MUST update the hashcode
        /// generation too and also regenerate the hashcode values which are stored somewhere.
        /// There exists no validation for this.
        /// </remarks>
        /// </summary>
        public override int GetHashCode()
        {
            // Consistent with Equals because both depend only on fixedValue; throws when
            // fixedValue is null.
            return this.fixedValue.GetHashCode();
        }
        #endregion
    }
}
