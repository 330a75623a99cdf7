namespace daltebex.DABOEF.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.DABOEF.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FailedCleanupWorkingFolder {
            get {
                return ResourceManager.GetString("FailedCleanupWorkingFolder", resourceCulture);
            }
        }
        
        internal static string FailedGetListMDForeignKeys {
            get {
                return ResourceManager.GetString("FailedGetListMDForeignKeys", resourceCulture);
            }
        }
        
        internal static string FailedReadMDFile {
            get {
                return ResourceManager.GetString("FailedReadMDFile", resourceCulture);
            }
        }
        
        internal static string ReceiptXMLToDBMapping {
            get {
                return ResourceManager.GetString("ReceiptXMLToDBMapping", resourceCulture);
            }
        }
        
        internal static string SendOncePerDays {
            get {
                return ResourceManager.GetString("SendOncePerDays", resourceCulture);
            }
        }
        
        internal static string SendTo {
            get {
                return ResourceManager.GetString("SendTo", resourceCulture);
            }
        }
        
        internal static string SendToTest {
            get {
                return ResourceManager.GetString("SendToTest", resourceCulture);
            }
        }
    }
}
