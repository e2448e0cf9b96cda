using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Ralsatra.ApplicationFramework.Internationalization.Resources;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Class to resolve a message which consists of others messages including simple texts
    /// </summary>
    [Serializable]
    public class CompositeRalsatraMessage : RalsatraMessageBase
    {
        #region Fields

        /// <summary>
        /// The messages this message consists of.
        /// </summary>
        private readonly List<RalsatraMessageBase> messageWrappers;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeRalsatraMessage"/> class.
        /// </summary>
        public CompositeRalsatraMessage()
        {
            this.messageWrappers = new List<RalsatraMessageBase>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends the message.
        /// </summary>
        /// <param name="messageWrapper">The message wrapper.</param>
        public void AppendMessage(RalsatraMessageBase messageWrapper)
        {
            this.messageWrappers.Add(messageWrapper);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// <see cref="RalsatraMessageBase.ResolveString(System.Globalization.CultureInfo, bool)"/>.
        /// </summary>
        internal override string ResolveString(CultureInfo cultureInfo, bool includeId)
        {
            // An empty composite resolves to an empty string, without angle brackets, just like an
            // empty message.
            if (this.messageWrappers.Count == 0)
            {
                return string.Empty;
            }

            // Deferred query: each Count and ElementAt call below resolves the child messages
            // again, so resolving n items costs roughly n squared child resolutions.
            IEnumerable<string> messageStringList = this.messageWrappers.Select(mw => mw.ResolveString(cultureInfo, includeId));
            int itemsCount = messageStringList.Count();
            // A single item is formatted as it is and is neither wrapped in angle brackets nor
            // joined with a line break.
            if (itemsCount == 1)
            {
                return StringFormatter.Format(cultureInfo, messageStringList.ElementAt(0));
            }

            // Two or more items are wrapped in angle brackets, which marks the result as a
            // composite when it is nested in another composite.
            StringBuilder messageBuilder = new StringBuilder("<");
            for (int index = 0; index < itemsCount; index++)
            {
                string messageString = messageStringList.ElementAt(index);

                // Workaround, as if CompositeRalsatraMessages were created by a COMputer,
                // then they are always wrapped with angle brackets in their ResolveString to prevent
                // resolution as embedded Ralsatra message.
                // In that case, we now remove the angle brackets again.
                if (messageString.StartsWith("<", StringComparison.OrdinalIgnoreCase) &&
                    messageString.EndsWith(">", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the outer pair is removed, so any inner "</br>" stays as it is.
                    messageString = messageString.Substring(1, messageString.Length - 2);
                }

                // Check if the message string which will be concatenated ends with a line break
                if (messageString.EndsWith("</br>", StringComparison.OrdinalIgnoreCase))
                {
                    // A string that ends with a line break is appended without formatting
                    // and without an added separator.
                    messageBuilder.Append(messageString);
                }
                else
                {
                    // This message is not the last message string and does not end with a line break
                    if (index < itemsCount - 1)
                    {
                        string nextMessageString = messageStringList.ElementAt(index + 1);

                        // Check if the next message string starts with a line break
                        if (nextMessageString.StartsWith("</br>", StringComparison.OrdinalIgnoreCase))
                        {
                            // The next item brings its own line break, so none is added here;
                            // adding one would give an empty line.
                            messageBuilder.Append(StringFormatter.Format(cultureInfo, messageString));
                        }
                        else
                        {
                            // The line-break resource is used as the format pattern, with this
                            // item as its argument.
                            messageBuilder.Append(StringFormatter.Format(cultureInfo, Messages.CompositeRalsatraMessage_LineBreak, messageString));
                        }
                    }
                    else
                    {
                        // Double the brackets to prevent resolution as embedded Ralsatra message but show as normal text
                        // note: only needed for the last item as all other items are handled with line break above
                        messageString = messageString.Replace(Messages.CompositeRalsatraMessage_CurlyBracketOpen, Messages.CompositeRalsatraMessage_CurlyBracketOpenOpen)
                            .Replace(Messages.CompositeRalsatraMessage_CurlyBracketClose, Messages.CompositeRalsatraMessage_CurlyBracketCloseClose);
 
                        messageBuilder.Append(StringFormatter.Format(cultureInfo, messageString));
                    }
                }
            }

            // Closes the angle bracket opened at the start; the caller's output always has this
            // pair when there are two or more items.
            messageBuilder.Append(">");
            return messageBuilder.ToString();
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

            CompositeRalsatraMessage compareMessage = obj as CompositeRalsatraMessage;
            if (compareMessage == null)
            {
                return (false);
            }

            // Equality is decided only by the child messages, pairwise and in order; two
            // composites with no children are equal.
            return CompareMessageWrappers(this, compareMessage);
        }

        /// <summary>
        /// <see cref="IEquatable&lt;T>.Equals(T)"/>.
        /// </summary>
        public bool Equals(CompositeRalsatraMessage otherCompositeRalsatraMessage)
        {
            if (otherCompositeRalsatraMessage == null)
            {
                return (false);
            }

            return CompareMessageWrappers(this, otherCompositeRalsatraMessage);
        }

        /// <summary>
        /// Operator ==
        /// </summary>
        public static bool operator ==(
            CompositeRalsatraMessage leftCompositeRalsatraMessage,
            CompositeRalsatraMessage rightCompositeRalsatraMessage)
        {
            // Also covers both sides being null.
            if (object.ReferenceEquals(leftCompositeRalsatraMessage, rightCompositeRalsatraMessage))
            {
                return (true);
            }

            if ((object)leftCompositeRalsatraMessage == null || (object)rightCompositeRalsatraMessage == null)
            {
                return (false);
            }

            return CompareMessageWrappers(leftCompositeRalsatraMessage, rightCompositeRalsatraMessage);
        }

        /// <remarks>
        /// Compares the contained messages of both messages pairwise and stops with the first difference found.
        /// </remarks>
        private static bool CompareMessageWrappers(CompositeRalsatraMessage leftCompositeRalsatraMessage,
            CompositeRalsatraMessage rightCompositeRalsatraMessage)
        {
            if (leftCompositeRalsatraMessage.messageWrappers.Count != rightCompositeRalsatraMessage.messageWrappers.Count)
            {
                return false;
            }

            for (int i = 0; i < leftCompositeRalsatraMessage.messageWrappers.Count; i++)
            {
                // Dispatches to each child's own Equals, so children of different message types
                // are never equal.
                bool compareMessageResult = leftCompositeRalsatraMessage.messageWrappers[i].Equals(rightCompositeRalsatraMessage.messageWrappers[i]);
                if (!compareMessageResult)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Operator !=
        /// </summary>
        public static bool operator !=(
            CompositeRalsatraMessage leftCompositeRalsatraMessage,
            CompositeRalsatraMessage rightCompositeRalsatraMessage)
        {
            return (!(leftCompositeRalsatraMessage == rightCompositeRalsatraMessage));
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
            // Order-sensitive: swapping two children changes the hash, which agrees with Equals
            // comparing pairwise in order. Example with children hashing to 1 and 2: (13*7+1)*7+2
            // = 646. The arithmetic may overflow and wrap, which is harmless here.
            int hashCode = 13;
            for (int i = 0; i < this.messageWrappers.Count; i++)
            {
                hashCode = hashCode * 7 + this.messageWrappers[i].GetHashCode();
            }

            return hashCode;
        }
        #endregion
    }
}
