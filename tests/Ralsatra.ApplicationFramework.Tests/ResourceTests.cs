/*
 * For each generated resource class, the test checks that its embedded .resources stream exists.
 * For every public static string property, it checks the text is not empty and that the same-named
 * key in the nested MessageKeys class resolves, with its id, to "[id] text".
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Internationalization.Resources;
using Xunit;

namespace Ralsatra.ApplicationFramework.Tests
{
    public class ResourceTests
    {
        [Theory]
        [InlineData(typeof(ErrorMessages))]
        [InlineData(typeof(Messages))]
        [InlineData(typeof(TechnicalMessages))]
        public void Resources_GiveEachStringAndKey(Type resourceType)
        {
            // The manifest resource name is expected to be the type's full name plus ".resources".
            Assert.Contains(resourceType.FullName + ".resources", resourceType.Assembly.GetManifestResourceNames());
            foreach (PropertyInfo property in resourceType.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Skips non-string statics such as the ResourceManager property.
                if (property.PropertyType != typeof(string))
                {
                    continue;
                }

                string text = (string)property.GetValue(null);
                // Fails with a null reference if MessageKeys lacks a property named like the
                // string.
                MessageKey key = (MessageKey)resourceType.GetNestedType("MessageKeys").GetProperty(property.Name).GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                // The id must have seven digits: 11, then 3, 5 or 7, then 0, then any three
                // digits; "[1130001]" fits. Regex.Escape makes the text match literally.
                Assert.Matches("^\\[11[357]0\\d\\d\\d\\] " + Regex.Escape(text) + "$", new RalsatraMessage(key).ToString(CultureInfo.InvariantCulture, true));
            }
        }
    }
}
