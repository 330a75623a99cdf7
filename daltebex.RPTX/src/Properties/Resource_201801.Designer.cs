namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201801 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201801() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201801", typeof(Resource_201801).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string PS3541PartCDescription {
            get {
                return ResourceManager.GetString("PS3541PartCDescription", resourceCulture);
            }
        }
        public static string PS3541PartEDescription {
            get {
                return ResourceManager.GetString("PS3541PartEDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartBDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartBDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartCDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartCDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartSDescription", resourceCulture);
            }
        }
        public static string PS3700PartCDescription {
            get {
                return ResourceManager.GetString("PS3700PartCDescription", resourceCulture);
            }
        }
        public static string PS3700PartDDescription {
            get {
                return ResourceManager.GetString("PS3700PartDDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_201801 {
            get {
                return ResourceManager.GetString("StaticContent3541_201801", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_201801 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_201801", resourceCulture);
            }
        }
        public static string StaticContent3605R_201801 {
            get {
                return ResourceManager.GetString("StaticContent3605R_201801", resourceCulture);
            }
        }
        public static string StaticContent3700_201801 {
            get {
                return ResourceManager.GetString("StaticContent3700_201801", resourceCulture);
            }
        }
    }
}
