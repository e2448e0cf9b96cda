using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Ralsatra.ApplicationFramework.Internationalization.Resources;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Encapsulates the features regarding looking up translated enum values.
    /// </summary>
    /// <typeparam name="T">The targeted enum type.</typeparam>
    /// <remarks>Has to be declared as generic class as static classes cannot
    /// hold static* objects like the translated enum value list.</remarks>
    public class EnumTranslator<T> where T : struct
    {
        #region Fields
        /// <summary>
        /// The value Translation for the enum type
        /// </summary>
        private IList<ValueTranslation<T>> valueTranslationList;

        /// <summary>
        /// The enum type to link translation
        /// </summary>
        private Type enumType;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTranslator&lt;T&gt;"/> class.
        /// </summary>
        public EnumTranslator()
        {
            this.enumType = typeof(T);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Looks up the given enum value for the translated string in the originated 
        /// resource file and returns it.
        /// </summary>
        /// <param name="enumValue">The value to translate using the attribute declaration.</param>
        /// <returns>Tuple(the translated string, the acronym)</returns>
        /// <exception cref="ArgumentNullException">Thrown if the value is not a named member of the enum</exception>
        private Tuple<RalsatraMessageBase, RalsatraMessageBase> TranslateEnumValue(object enumValue)
        {
            Tuple<RalsatraMessageBase, RalsatraMessageBase> translation; 
            // Works by name: a value with no named member (for example a combination of flags or
            // an undefined number) has no field and throws below.
            FieldInfo enumValueFieldInfo = this.enumType.GetField(enumValue.ToString());
            if (enumValueFieldInfo == null)
            {
                string exceptionMessage = StringFormatter.Format(
                    CultureInfo.InvariantCulture, 
                    ErrorMessages.EnumTranslator_InvalidEnumValueException, 
                    enumType.FullName);
                // The exception type is ArgumentNullException even though the argument is not
                // null; callers that catch by type need to rely on this.
                throw new ArgumentNullException("enumValue", exceptionMessage);
            }

            object[] attributes = enumValueFieldInfo.GetCustomAttributes(typeof(EnumDisplayNameAttribute), false);
            // AllowMultiple is false, so there is at most one attribute; inherited ones are not
            // looked up.
            EnumDisplayNameAttribute attribute = attributes.FirstOrDefault() as EnumDisplayNameAttribute;

            if (attribute != null)
            {
                translation = new Tuple<RalsatraMessageBase, RalsatraMessageBase>(
                    new RalsatraMessage(attribute.GetMessageKey()), new RalsatraMessage(attribute.GetAcronymMessageKey()));
            }
            else
            {
                // With no attribute, the member name is used as fixed untranslated text and the
                // acronym stays empty.
                translation = new Tuple<RalsatraMessageBase, RalsatraMessageBase>(
                    new FixedValueRalsatraMessage(Enum.GetName(enumType, enumValue)), new EmptyRalsatraMessage());
            }

            return translation;
        }

        /// <summary>
        /// Translates the given value. 
        /// Call this in presentation code with a view model should need a translated enum value.
        /// </summary>
        /// <param name="enumValue">The enum value to translate.</param>
        /// <returns>The translated value.</returns>
        public ValueTranslation<T> Translate(T enumValue)
        {
            Tuple<RalsatraMessageBase, RalsatraMessageBase> translation = this.TranslateEnumValue(enumValue);
            return new ValueTranslation<T>(enumValue, translation.Item1, translation.Item2);
        }

        /// <summary>
        /// Gets the enum type translation list.
        /// </summary>
        /// <value>The translation list.</value>
        [SuppressMessage("Microsoft.Design", "CA1006", Justification = "A nested generic is fine here.")]
        public IList<ValueTranslation<T>> TranslationList
        {
            get
            {
                if (this.valueTranslationList == null)
                {
                    this.valueTranslationList = new List<ValueTranslation<T>>();
                    // Enum values with the same number appear once for each name, and each
                    // resolves to the field of the first name that matches, so the list can
                    // contain duplicate translations.
                    Array enumValues = Enum.GetValues(this.enumType);
                    // Values are in ascending numeric order, not declaration order.
                    foreach (T enumValue in enumValues)
                    {
                        Tuple<RalsatraMessageBase, RalsatraMessageBase> translation = this.TranslateEnumValue(enumValue);
                        this.valueTranslationList.Add(new ValueTranslation<T>(enumValue, translation.Item1, translation.Item2));
                    }
                }

                // The same mutable list instance is returned every time, so changes made by a
                // caller stay in the cache.
                return this.valueTranslationList;
            }
        }
        #endregion
    }
}
