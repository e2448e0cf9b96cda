/*
 * Prints every Problem member with its translation and acronym, then builds one composite message
 * from the command-line arguments followed by a resource message. The composite is printed twice
 * in the invariant culture, first without and then with message ids. The enum and program lines go
 * through EnumTranslator and the message classes, so the output shows how each kind of message
 * resolves.
 */
using System;
using System.Globalization;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Internationalization.Resources;

namespace Ralsatra.ApplicationFramework.Example
{
    /// <summary>
    /// An enum whose members are translated from the library's own resources.
    /// </summary>
    public enum Problem
    {
        /// <summary>
        /// Names a translation resource and also an acronym resource, so both columns of the output
        /// are filled.
        /// </summary>
        [EnumDisplayName(ErrorMessages.ResourceNames.EnumTranslator_InvalidEnumValueException, typeof(ErrorMessages),
            AcronymTranslationResourceName = ErrorMessages.ResourceNames.EnumDisplayNameAttribute_GetMessageKeyFailedException)]
        InvalidValue = 1,
        /// <summary>
        /// Gives only a translation resource, so the acronym comes from MessageKey.Empty and prints
        /// empty.
        /// </summary>
        [EnumDisplayName(TechnicalMessages.ResourceNames.MessageKey_MessageKeyNotFoundArgumentException, typeof(TechnicalMessages))]
        KeyNotFound = 2,
        /// <summary>
        /// Without the attribute, the tests expect the member's own name as a fixed translation and
        /// an empty acronym.
        /// </summary>
        Unknown = 3,
    }

    /// <summary>
    /// Prints the translations of an enum and a message composed of the command-line arguments.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (ValueTranslation<Problem> entry in new EnumTranslator<Problem>().TranslationList)
            {
                // Translation and Acronym are message objects, so WriteLine calls their
                // ToString(), which resolves in the current UI culture without ids.
                Console.WriteLine("{0}: {1} ({2})", entry.Value, entry.Translation, entry.Acronym);
            }

            CompositeRalsatraMessage message = new CompositeRalsatraMessage();
            foreach (string argument in args)
            {
                // Fixed messages print the argument text as it is, and ignore both culture and
                // ids.
                message.AppendMessage(new FixedValueRalsatraMessage(argument));
            }

            // Appended last, so it follows every argument. With no arguments it is the composite's
            // only item, and the tests expect a single item to print without the enclosing
            // brackets.
            message.AppendMessage(new RalsatraMessage(TechnicalMessages.MessageKeys.MessageKey_NonNumericalIdArgumentException));
            Console.WriteLine(message.ToString(CultureInfo.InvariantCulture, false));
            // Only the resource message gains a "[id] " prefix. For the argument x the tests'
            // rules give "<x</br>[id] text>".
            Console.WriteLine(message.ToString(CultureInfo.InvariantCulture, true));
        }
    }
}
