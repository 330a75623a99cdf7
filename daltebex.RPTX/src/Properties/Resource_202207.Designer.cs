namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_202207 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_202207() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_202207", typeof(Resource_202207).Assembly);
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
        public static string PS3541PartPDescription {
            get {
                return ResourceManager.GetString("PS3541PartPDescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartBDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartBDescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartCDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartCDescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartSDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartBDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartBDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartDDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartDDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartSDescription", resourceCulture);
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
        public static string PS3605RPartBDescription {
            get {
                return ResourceManager.GetString("PS3605RPartBDescription", resourceCulture);
            }
        }
        public static string PS3605RPartCDescription {
            get {
                return ResourceManager.GetString("PS3605RPartCDescription", resourceCulture);
            }
        }
        public static string PS3605RPartD2Description {
            get {
                return ResourceManager.GetString("PS3605RPartD2Description", resourceCulture);
            }
        }
        public static string PS3605RPartDDescription {
            get {
                return ResourceManager.GetString("PS3605RPartDDescription", resourceCulture);
            }
        }
        public static string PS3605RPartSDescription {
            get {
                return ResourceManager.GetString("PS3605RPartSDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_202207 {
            get {
                return ResourceManager.GetString("StaticContent3541_202207", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_202207 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_202207", resourceCulture);
            }
        }
        public static string StaticContent3600PM_202207 {
            get {
                return ResourceManager.GetString("StaticContent3600PM_202207", resourceCulture);
            }
        }
        public static string StaticContent3605R_202207 {
            get {
                return ResourceManager.GetString("StaticContent3605R_202207", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_202207 {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_202207", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_202207 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_202207", resourceCulture);
            }
        }
    }
}
