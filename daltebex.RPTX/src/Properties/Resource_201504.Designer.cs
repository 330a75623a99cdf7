namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201504 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201504() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201504", typeof(Resource_201504).Assembly);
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
        public static string PS3541PartADescription {
            get {
                return ResourceManager.GetString("PS3541PartADescription", resourceCulture);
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
        public static string PS3541PartFDescription {
            get {
                return ResourceManager.GetString("PS3541PartFDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartBDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartBDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartSDescription", resourceCulture);
            }
        }
        public static global::System.Drawing.Bitmap Stamp_001 {
            get {
                object obj = ResourceManager.GetObject("Stamp_001", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        public static string StaticContent3541_201504 {
            get {
                return ResourceManager.GetString("StaticContent3541_201504", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_201504 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_201504", resourceCulture);
            }
        }
        public static string StaticContent3600PM_201504 {
            get {
                return ResourceManager.GetString("StaticContent3600PM_201504", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_201504 {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_201504", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_201504 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_201504", resourceCulture);
            }
        }
    }
}
