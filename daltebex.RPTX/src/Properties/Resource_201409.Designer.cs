namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201409 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201409() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201409", typeof(Resource_201409).Assembly);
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
        public static string StaticContent3541_201409 {
            get {
                return ResourceManager.GetString("StaticContent3541_201409", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_201409 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_201409", resourceCulture);
            }
        }
        public static string StaticContent3600PM_201409 {
            get {
                return ResourceManager.GetString("StaticContent3600PM_201409", resourceCulture);
            }
        }
        public static string StaticContent8125C_2014 {
            get {
                return ResourceManager.GetString("StaticContent8125C_2014", resourceCulture);
            }
        }
        public static string StaticContent8125_2014 {
            get {
                return ResourceManager.GetString("StaticContent8125_2014", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_201409 {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_201409", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_201409 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_201409", resourceCulture);
            }
        }
    }
}
