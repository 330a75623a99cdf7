namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_202108 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_202108() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_202108", typeof(Resource_202108).Assembly);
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
        public static string PS3602NPartFDescription {
            get {
                return ResourceManager.GetString("PS3602NPartFDescription", resourceCulture);
            }
        }
        public static string PS3602RPartFDescription {
            get {
                return ResourceManager.GetString("PS3602RPartFDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_202108 {
            get {
                return ResourceManager.GetString("StaticContent3541_202108", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_202108 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_202108", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_202108 {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_202108", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_202108 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_202108", resourceCulture);
            }
        }
    }
}
