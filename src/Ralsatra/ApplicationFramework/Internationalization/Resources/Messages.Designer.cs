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
    public class Messages {

        private static global::System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;

        private static global::System.Globalization.CultureInfo _resourceCulture;

        [SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode")]
        public Messages() {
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
                                    "Ralsatra.ApplicationFramework.Internationalization.Resources.Messages",
                                    typeof(global::Ralsatra.ApplicationFramework.Internationalization.Resources.Messages).Assembly);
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

        public static string CompositeRalsatraMessage_CurlyBracketClose {
            get {
                return ResourceManager.GetString(ResourceNames.CompositeRalsatraMessage_CurlyBracketClose, _resourceCulture);
            }
        }

        public static string CompositeRalsatraMessage_CurlyBracketCloseClose {
            get {
                return ResourceManager.GetString(ResourceNames.CompositeRalsatraMessage_CurlyBracketCloseClose, _resourceCulture);
            }
        }

        public static string CompositeRalsatraMessage_CurlyBracketOpen {
            get {
                return ResourceManager.GetString(ResourceNames.CompositeRalsatraMessage_CurlyBracketOpen, _resourceCulture);
            }
        }

        public static string CompositeRalsatraMessage_CurlyBracketOpenOpen {
            get {
                return ResourceManager.GetString(ResourceNames.CompositeRalsatraMessage_CurlyBracketOpenOpen, _resourceCulture);
            }
        }

        public static string CompositeRalsatraMessage_LineBreak {
            get {
                return ResourceManager.GetString(ResourceNames.CompositeRalsatraMessage_LineBreak, _resourceCulture);
            }
        }

        public class ResourceNames {

            public const string CompositeRalsatraMessage_CurlyBracketClose = "CompositeRalsatraMessage_CurlyBracketClose";

            public const string CompositeRalsatraMessage_CurlyBracketCloseClose = "CompositeRalsatraMessage_CurlyBracketCloseClose";

            public const string CompositeRalsatraMessage_CurlyBracketOpen = "CompositeRalsatraMessage_CurlyBracketOpen";

            public const string CompositeRalsatraMessage_CurlyBracketOpenOpen = "CompositeRalsatraMessage_CurlyBracketOpenOpen";

            public const string CompositeRalsatraMessage_LineBreak = "CompositeRalsatraMessage_LineBreak";

            public ResourceNames() {
            }
        }
        
        public class MessageKeys {

            private static MessageKey _compositeRalsatraMessage_CurlyBracketClose;

            private static MessageKey _compositeRalsatraMessage_CurlyBracketCloseClose;

            private static MessageKey _compositeRalsatraMessage_CurlyBracketOpen;

            private static MessageKey _compositeRalsatraMessage_CurlyBracketOpenOpen;

            private static MessageKey _compositeRalsatraMessage_LineBreak;
            
            public static MessageKey CompositeRalsatraMessage_CurlyBracketClose {
                get {
                    return _compositeRalsatraMessage_CurlyBracketClose;
                }
            }
            
            public static MessageKey CompositeRalsatraMessage_CurlyBracketCloseClose {
                get {
                    return _compositeRalsatraMessage_CurlyBracketCloseClose;
                }
            }
            
            public static MessageKey CompositeRalsatraMessage_CurlyBracketOpen {
                get {
                    return _compositeRalsatraMessage_CurlyBracketOpen;
                }
            }
            
            public static MessageKey CompositeRalsatraMessage_CurlyBracketOpenOpen {
                get {
                    return _compositeRalsatraMessage_CurlyBracketOpenOpen;
                }
            }
            
            public static MessageKey CompositeRalsatraMessage_LineBreak {
                get {
                    return _compositeRalsatraMessage_LineBreak;
                }
            }

            public MessageKeys() {
            }
            
            static MessageKeys() {
                _compositeRalsatraMessage_CurlyBracketClose = new MessageKey(Messages.ResourceManager, ResourceNames.CompositeRalsatraMessage_CurlyBracketClose, 1170001);
                _compositeRalsatraMessage_CurlyBracketCloseClose = new MessageKey(Messages.ResourceManager, ResourceNames.CompositeRalsatraMessage_CurlyBracketCloseClose, 1170002);
                _compositeRalsatraMessage_CurlyBracketOpen = new MessageKey(Messages.ResourceManager, ResourceNames.CompositeRalsatraMessage_CurlyBracketOpen, 1170003);
                _compositeRalsatraMessage_CurlyBracketOpenOpen = new MessageKey(Messages.ResourceManager, ResourceNames.CompositeRalsatraMessage_CurlyBracketOpenOpen, 1170004);
                _compositeRalsatraMessage_LineBreak = new MessageKey(Messages.ResourceManager, ResourceNames.CompositeRalsatraMessage_LineBreak, 1170000);
            }
        }
    }
}
