/*
 * Fixes how messages resolve and compare. It covers resource messages with and without ids,
 * missing resource names, fixed and empty messages, and composites. Composites are wrapped in "<"
 * and ">" with items joined by "</br>", and nested composites are flattened. The Compose helper
 * builds composites from strings and nested arrays. Equality tests show that messages are equal by
 * content within one type and never across types.
 */
using System;
using System.Globalization;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Internationalization.Resources;
using Xunit;

namespace Ralsatra.ApplicationFramework.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Keeps results independent of the machine's culture.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>
        /// Builds a composite: a string is a fixed message, an array a nested composite.
        /// </summary>
        private static CompositeRalsatraMessage Compose(params object[] items)
        {
            CompositeRalsatraMessage composite = new CompositeRalsatraMessage();
            foreach (object item in items)
            {
                // Any item that is not a string is cast to object[] and composed recursively. Any
                // other type throws InvalidCastException.
                composite.AppendMessage(item is string text ? new FixedValueRalsatraMessage(text) : Compose((object[])item));
            }

            return composite;
        }

        [Fact]
        public void ResourceMessage_ResolvesItsKeyWithOrWithoutId()
        {
            RalsatraMessage message = new RalsatraMessage(ErrorMessages.MessageKeys.EnumTranslator_InvalidEnumValueException);

            Assert.Equal(ErrorMessages.EnumTranslator_InvalidEnumValueException, message.ToString(Invariant, false));
            // MessageKey formats "[{0}] {1}", giving "[1130001] " before the text.
            Assert.Equal("[1130001] " + ErrorMessages.EnumTranslator_InvalidEnumValueException, message.ToString(Invariant, true));
            Assert.Equal(string.Empty, new RalsatraMessage(MessageKey.Empty).ToString(Invariant, false));
            // The Empty key has no resource manager, so it returns empty before any id is added.
            Assert.Equal(string.Empty, new RalsatraMessage(MessageKey.Empty).ToString(Invariant, true));
        }

        [Fact]
        public void ResourceMessage_WithNameTheManagerLacks_Throws()
        {
            // A real manager with an unknown name makes GetString return null, which raises the
            // exception.
            RalsatraMessage message = new RalsatraMessage(new MessageKey(ErrorMessages.ResourceManager, "Missing", 1));

            ArgumentException exception = Assert.Throws<ArgumentException>(() => message.ToString(Invariant, false));
            // The message is formatted in the invariant culture, with the missing name filled in.
            Assert.Equal(string.Format(Invariant, TechnicalMessages.MessageKey_MessageKeyNotFoundArgumentException, "Missing"), exception.Message);
        }

        [Fact]
        public void FixedAndEmptyMessages_IgnoreCultureAndIds()
        {
            // The braces show that fixed text is never treated as a format string.
            FixedValueRalsatraMessage message = new FixedValueRalsatraMessage("Text {x}");

            Assert.Equal("Text {x}", message.ToString(Invariant, true));
            Assert.Equal("Text {x}", message.ToString(new CultureInfo("de-DE"), false));
            Assert.Equal(string.Empty, new EmptyRalsatraMessage().ToString(Invariant, true));
        }

        [Fact]
        public void Composite_JoinsItemsWithLineBreaks()
        {
            // Zero items give an empty string, and one item gets no brackets.
            Assert.Equal(string.Empty, Compose().ToString(Invariant, false));
            Assert.Equal("a", Compose("a").ToString(Invariant, false));
            Assert.Equal("<a</br>b</br>c>", Compose("a", "b", "c").ToString(Invariant, false));
            // A separator already at the end of an item is not doubled, so this gives the same
            // result as "a", "b".
            Assert.Equal("<a</br>b>", Compose("a</br>", "b").ToString(Invariant, false));
            // Likewise, a separator at the start of an item is not doubled.
            Assert.Equal("<a</br>b>", Compose("a", "</br>b").ToString(Invariant, false));
            Assert.Equal("<a</br>{x}>", Compose("a", "{x}").ToString(Invariant, false));
        }

        [Fact]
        public void Composite_TakesNestedCompositeWithoutItsBrackets()
        {
            // A nested composite adds its items without its own brackets, whether it comes first,
            // last or on both sides.
            Assert.Equal("<a</br>b</br>c>", Compose(new object[] { "a", "b" }, "c").ToString(Invariant, false));
            Assert.Equal("<c</br>a</br>b>", Compose("c", new object[] { "a", "b" }).ToString(Invariant, false));
            Assert.Equal("<a</br>b</br>c</br>d>", Compose(new object[] { "a", "b" }, new object[] { "c", "d" }).ToString(Invariant, false));
        }

        [Fact]
        public void Equality_FollowsEachTypesContent()
        {
            // One shared key instance, since RalsatraMessage equality compares keys by reference.
            MessageKey key = ErrorMessages.MessageKeys.EnumTranslator_InvalidEnumValueException;

            Assert.True(new FixedValueRalsatraMessage("a") == new FixedValueRalsatraMessage("a"));
            Assert.True(new FixedValueRalsatraMessage("a") != new FixedValueRalsatraMessage("b"));
            Assert.Equal(new FixedValueRalsatraMessage("a").GetHashCode(), new FixedValueRalsatraMessage("a").GetHashCode());
            Assert.True(new EmptyRalsatraMessage() == new EmptyRalsatraMessage());
            Assert.Equal(new EmptyRalsatraMessage().GetHashCode(), new EmptyRalsatraMessage().GetHashCode());
            Assert.True(new RalsatraMessage(key) == new RalsatraMessage(key));
            Assert.True(new RalsatraMessage(key) != new RalsatraMessage(MessageKey.Empty));
            Assert.Equal(new RalsatraMessage(key).GetHashCode(), new RalsatraMessage(key).GetHashCode());
            Assert.True(Compose("a", "b") == Compose("a", "b"));
            // Order counts: swapped items are unequal.
            Assert.True(Compose("a", "b") != Compose("b", "a"));
            // Item count counts: an extra item makes them unequal.
            Assert.True(Compose("a", "b") != Compose("a", "b", "c"));
            Assert.Equal(Compose("a", "b").GetHashCode(), Compose("a", "b").GetHashCode());
        }

        [Fact]
        public void Equality_NeverAcrossTypes()
        {
            // These messages all resolve to empty text, yet differ by type, so each pair is
            // unequal.
            Assert.False(new FixedValueRalsatraMessage(string.Empty).Equals(new EmptyRalsatraMessage()));
            Assert.False(new EmptyRalsatraMessage().Equals(new RalsatraMessage(MessageKey.Empty)));
            Assert.False(new RalsatraMessage(MessageKey.Empty).Equals(Compose()));
            Assert.False(Compose().Equals(new EmptyRalsatraMessage()));
            // A one-item composite is not equal to its single item.
            Assert.False(Compose(string.Empty).Equals(new FixedValueRalsatraMessage(string.Empty)));
        }
    }
}
