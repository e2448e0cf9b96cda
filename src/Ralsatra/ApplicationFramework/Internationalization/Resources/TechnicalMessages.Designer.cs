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
    public class TechnicalMessages {

        private static global::System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;

        private static global::System.Globalization.CultureInfo _resourceCulture;

        [SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode")]
        public TechnicalMessages() {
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
                                    "Ralsatra.ApplicationFramework.Internationalization.Resources.TechnicalMessages",
                                    typeof(global::Ralsatra.ApplicationFramework.Internationalization.Resources.TechnicalMessages).Assembly);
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

        public static string MessageKey_MessageKeyNotFoundArgumentException {
            get {
                return ResourceManager.GetString(ResourceNames.MessageKey_MessageKeyNotFoundArgumentException, _resourceCulture);
            }
        }

        public static string MessageKey_NonNumericalIdArgumentException {
            get {
                return ResourceManager.GetString(ResourceNames.MessageKey_NonNumericalIdArgumentException, _resourceCulture);
            }
        }

        public class ResourceNames {

            public const string MessageKey_MessageKeyNotFoundArgumentException = "MessageKey_MessageKeyNotFoundArgumentException";

            public const string MessageKey_NonNumericalIdArgumentException = "MessageKey_NonNumericalIdArgumentException";

            public ResourceNames() {
            }
        }
        
        public class MessageKeys {

            private static MessageKey _messageKey_MessageKeyNotFoundArgumentException;

            private static MessageKey _messageKey_NonNumericalIdArgumentException;
            
            public static MessageKey MessageKey_MessageKeyNotFoundArgumentException {
                get {
                    return _messageKey_MessageKeyNotFoundArgumentException;
                }
            }
            
            public static MessageKey MessageKey_NonNumericalIdArgumentException {
                get {
                    return _messageKey_NonNumericalIdArgumentException;
                }
            }

            public MessageKeys() {
            }
            
            static MessageKeys() {
                _messageKey_MessageKeyNotFoundArgumentException = new MessageKey(TechnicalMessages.ResourceManager, ResourceNames.MessageKey_MessageKeyNotFoundArgumentException, 1150000);
                _messageKey_NonNumericalIdArgumentException = new MessageKey(TechnicalMessages.ResourceManager, ResourceNames.MessageKey_NonNumericalIdArgumentException, 1150001);
            }
        }
    }
}
