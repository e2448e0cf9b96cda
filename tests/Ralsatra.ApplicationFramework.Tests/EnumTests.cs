/*
 * Tests EnumDisplayNameAttribute key lookup and EnumTranslator output against the Sample enum.
 * Sample declares its members out of value order and mixes one member with an acronym, one with
 * only a translation and one with no attribute. The attribute tests read attributes through
 * reflection. The translator tests check list order, caching and the message type chosen for each
 * kind of member.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Internationalization.Resources;
using Xunit;

namespace Ralsatra.ApplicationFramework.Tests
{
    /// <summary>
    /// Declared in the order 2, 1, 0 so the translator test can show that its list follows value,
    /// not declaration order.
    /// </summary>
    public enum Sample
    {
        [EnumDisplayName(ErrorMessages.ResourceNames.EnumTranslator_InvalidEnumValueException, typeof(ErrorMessages),
            AcronymTranslationResourceName = ErrorMessages.ResourceNames.EnumDisplayNameAttribute_GetMessageKeyFailedException)]
        Second = 2,
        Plain = 1,
        [EnumDisplayName(TechnicalMessages.ResourceNames.MessageKey_NonNumericalIdArgumentException, typeof(TechnicalMessages))]
        First = 0,
    }

    public class EnumTests
    {
        /// <summary>
        /// Looks up the field named by value.ToString(). This returns null for Plain, which has no
        /// attribute.
        /// </summary>
        private static EnumDisplayNameAttribute AttributeOf(Sample value)
        {
            return (EnumDisplayNameAttribute)Attribute.GetCustomAttribute(typeof(Sample).GetField(value.ToString()), typeof(EnumDisplayNameAttribute));
        }

        [Fact]
        public void DisplayNameAttribute_GivesItsKeys()
        {
            // Assert.Same needs the very instance from MessageKeys. RalsatraMessage equality
            // compares keys with ==, and MessageKey does not override it.
            Assert.Same(ErrorMessages.MessageKeys.EnumTranslator_InvalidEnumValueException, AttributeOf(Sample.Second).GetMessageKey());
            Assert.Same(ErrorMessages.MessageKeys.EnumDisplayNameAttribute_GetMessageKeyFailedException, AttributeOf(Sample.Second).GetAcronymMessageKey());
            // A member with no acronym name gets the shared Empty key.
            Assert.Same(MessageKey.Empty, AttributeOf(Sample.First).GetAcronymMessageKey());
        }

        [Fact]
        public void DisplayNameAttribute_WithNameTheTypeLacks_Throws()
        {
            EnumDisplayNameAttribute attribute = new EnumDisplayNameAttribute("Missing", typeof(ErrorMessages));

            // Expects the raw resource text as the message, unformatted.
            KeyNotFoundException exception = Assert.Throws<KeyNotFoundException>(() => attribute.GetMessageKey());
            Assert.Equal(ErrorMessages.EnumDisplayNameAttribute_GetMessageKeyFailedException, exception.Message);
        }

        [Fact]
        public void Translator_TranslatesEachValueInAscendingOrder()
        {
            EnumTranslator<Sample> translator = new EnumTranslator<Sample>();
            IList<ValueTranslation<Sample>> list = translator.TranslationList;

            // Repeated reads must return the same list instance.
            Assert.Same(list, translator.TranslationList);
            // Values 0, 1 and 2 come out ascending, although they were declared as 2, 1, 0.
            Assert.Equal(new[] { Sample.First, Sample.Plain, Sample.Second }, new[] { list[0].Value, list[1].Value, list[2].Value });
            Assert.Equal(new RalsatraMessage(TechnicalMessages.MessageKeys.MessageKey_NonNumericalIdArgumentException), list[0].Translation);
            // The acronym must be a RalsatraMessage over Empty, not an EmptyRalsatraMessage,
            // because equality never holds across types.
            Assert.Equal(new RalsatraMessage(MessageKey.Empty), list[0].Acronym);
            // Plain falls back to its member name as a fixed message.
            Assert.Equal(new FixedValueRalsatraMessage("Plain"), list[1].Translation);
            Assert.Equal(new EmptyRalsatraMessage(), list[1].Acronym);

            ValueTranslation<Sample> second = translator.Translate(Sample.Second);
            Assert.Equal(Sample.Second, second.Value);
            // Resolved in the invariant culture without ids, the result is exactly the resource
            // text.
            Assert.Equal(ErrorMessages.EnumTranslator_InvalidEnumValueException, second.Translation.ToString(CultureInfo.InvariantCulture, false));
            Assert.Equal(ErrorMessages.EnumDisplayNameAttribute_GetMessageKeyFailedException, second.Acronym.ToString(CultureInfo.InvariantCulture, false));
        }

        [Fact]
        public void Translator_WithValueThatIsNoMember_Throws()
        {
            ArgumentNullException exception = Assert.Throws<ArgumentNullException>(() => new EnumTranslator<Sample>().Translate((Sample)7));

            // The exception must name enumValue as its parameter.
            Assert.Equal("enumValue", exception.ParamName);
            // StartsWith is used because an argument exception's Message appends the parameter
            // name after the text.
            Assert.StartsWith(string.Format(CultureInfo.InvariantCulture, ErrorMessages.EnumTranslator_InvalidEnumValueException, typeof(Sample).FullName), exception.Message);
        }
    }
}
