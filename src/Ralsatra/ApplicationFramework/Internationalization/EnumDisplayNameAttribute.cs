using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Ralsatra.ApplicationFramework.Internationalization.Resources;

namespace Ralsatra.ApplicationFramework.Internationalization
{
   /// <summary>
    /// Internationalizable attribute for the name of a value of an enum.
   /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumDisplayNameAttribute : Attribute
    {
        #region Constants

        /// <summary>
        /// Name of the nested type inside the resource type whose static properties hold the
        /// message keys.
        /// </summary>
        private const string MessageKeysString = "MessageKeys";
        #endregion

        #region Fields

        private string translationResourceName;
        private string acronymTranslationResourceName;
        private Type translationResourceType;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumDisplayNameAttribute"/> class.
        /// </summary>
        /// <param name="translationResourceName">Name of the translation resource file.</param>
        /// <param name="translationResourceType">Type of the translation resource.</param>
        public EnumDisplayNameAttribute(string translationResourceName, Type translationResourceType)
        {
            this.TranslationResourceName = translationResourceName;
            this.TranslationResourceType = translationResourceType;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the translation resource file.
        /// </summary>
        /// <value>The name of the translation resource.</value>
        public string TranslationResourceName
        {
            get { return this.translationResourceName; }
            private set { this.translationResourceName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the acronym translation resource file.
        /// </summary>
        /// <value>The name of the acronym translation resource file.</value>
        public string AcronymTranslationResourceName
        {
            get { return this.acronymTranslationResourceName; }
            set { this.acronymTranslationResourceName = value; }
        }

        /// <summary>
        /// Gets the type of the translation resource.
        /// </summary>
        /// <value>The type of the translation resource.</value>
        public Type TranslationResourceType
        {
            get { return this.translationResourceType; }
            private set { this.translationResourceType = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the message key.
        /// </summary>
        /// <returns>The message key</returns>
        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "OL: Here, the Get is used to point out that the operation performs a more complex task than just accessing a property.")]
        public MessageKey GetMessageKey()
        {
            return GetMessageKeyFromResourceFile(this.TranslationResourceName);
        }

        /// <summary>
        /// Gets the acronym message key.
        /// </summary>
        /// <returns>
        /// The acronym message key. If there is no acronym message key
        /// for this message key the empty message  key will be returned.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "OL: Here, the Get is used to point out that the operation performs a more complex task than just accessing a property.")]
        public MessageKey GetAcronymMessageKey()
        {
            // Null and empty both mean "no acronym", which gives the empty key instead of a
            // reflection lookup.
            if (string.IsNullOrEmpty(this.AcronymTranslationResourceName))
            {
               return MessageKey.Empty;
            }

            return GetMessageKeyFromResourceFile(this.AcronymTranslationResourceName);
        }

        /// <summary>
        /// Gets the message key from resource file.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns>The message key.</returns>
        private MessageKey GetMessageKeyFromResourceFile(string resourceName)
        {
            // Expects TranslationResourceType to declare a nested type named MessageKeys; if it
            // does not, nestedType is null and the next line throws NullReferenceException, not
            // the KeyNotFoundException below.
            Type nestedType = this.TranslationResourceType.GetNestedType(MessageKeysString);
            // Only public properties are found, and the match is case-sensitive, so the resource
            // name in the attribute must match the property name exactly.
            PropertyInfo propertyInfo = nestedType.GetProperty(resourceName);
            if (propertyInfo == null)
            {
                throw new KeyNotFoundException(ErrorMessages.EnumDisplayNameAttribute_GetMessageKeyFailedException);
            }

            // Read as a static property (null target) and cast to MessageKey; a property of
            // another type throws InvalidCastException.
            return (MessageKey)propertyInfo.GetValue(null, null);
        }
        #endregion
    }
}
