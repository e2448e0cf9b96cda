using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;

namespace Ralsatra.ApplicationFramework.Internationalization.Resources {
    [DebuggerNonUserCode()]
    [GeneratedCode(
        "DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [SuppressMessage("Microsoft.Naming",
        "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class ErrorMessages {

        private static global::System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;

        private static global::System.Globalization.CultureInfo _resourceCulture;

        [SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode")]
        public ErrorMessages() {
        }

        public static object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    global::System.Threading.Interlocked.CompareExchange(
                        ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Threading.Monitor.Enter(InternalSyncObject);
                    try {
                        if ((_resourceManager == null)) {
                            global::System.Resources.ResourceManager temp =
                                new global::System.Resources.ResourceManager(
                                    "Ralsatra.ApplicationFramework.Internationalization.Resources.ErrorMessages",
                                    typeof(global::Ralsatra.ApplicationFramework.Internationalization.Resources.ErrorMessages).Assembly);
                            global::System.Threading.Interlocked.Exchange(
                                ref _resourceManager, temp);
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string EnumDisplayNameAttribute_GetMessageKeyFailedException {
            get {
                return ResourceManager.GetString(ResourceNames.EnumDisplayNameAttribute_GetMessageKeyFailedException, _resourceCulture);
            }
        }

        public static string EnumTranslator_InvalidEnumValueException {
            get {
                return ResourceManager.GetString(ResourceNames.EnumTranslator_InvalidEnumValueException, _resourceCulture);
            }
        }

        public class ResourceNames {

            public const string EnumDisplayNameAttribute_GetMessageKeyFailedException = "EnumDisplayNameAttribute_GetMessageKeyFailedException";

            public const string EnumTranslator_InvalidEnumValueException = "EnumTranslator_InvalidEnumValueException";

            public ResourceNames() {
            }
        }
        
        public class MessageKeys {

            private static MessageKey _enumDisplayNameAttribute_GetMessageKeyFailedException;

            private static MessageKey _enumTranslator_InvalidEnumValueException;
            
            public static MessageKey EnumDisplayNameAttribute_GetMessageKeyFailedException {
                get {
                    return _enumDisplayNameAttribute_GetMessageKeyFailedException;
                }
            }
            
            public static MessageKey EnumTranslator_InvalidEnumValueException {
                get {
                    return _enumTranslator_InvalidEnumValueException;
                }
            }

            public MessageKeys() {
            }
            
            static MessageKeys() {
                _enumDisplayNameAttribute_GetMessageKeyFailedException = new MessageKey(ErrorMessages.ResourceManager, ResourceNames.EnumDisplayNameAttribute_GetMessageKeyFailedException, 1130000);
                _enumTranslator_InvalidEnumValueException = new MessageKey(ErrorMessages.ResourceManager, ResourceNames.EnumTranslator_InvalidEnumValueException, 1130001);
            }
        }
    }
}
