namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "13.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201307 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201307() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201307", typeof(Resource_201307).Assembly);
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
        public static string GenerateStatementRequest3602R_201307 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3602R_201307", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_201307 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_201307", resourceCulture);
            }
        }
        public static string PS3600fcmPartADescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartADescription", resourceCulture);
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
        public static string PS3600fcmPartDDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartDDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartEDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartEDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartFDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartFDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartSDescription", resourceCulture);
            }
        }
        public static string PS3600fcmSpoilage {
            get {
                return ResourceManager.GetString("PS3600fcmSpoilage", resourceCulture);
            }
        }
        public static string PS3600fcmSpoilageDetails {
            get {
                return ResourceManager.GetString("PS3600fcmSpoilageDetails", resourceCulture);
            }
        }
        public static string PS3700PartADescription {
            get {
                return ResourceManager.GetString("PS3700PartADescription", resourceCulture);
            }
        }
        public static string PS3700PartBDescription {
            get {
                return ResourceManager.GetString("PS3700PartBDescription", resourceCulture);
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
        public static string PS3700PartSDescription {
            get {
                return ResourceManager.GetString("PS3700PartSDescription", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_201307 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_201307", resourceCulture);
            }
        }
        public static string StaticContent3700_201307 {
            get {
                return ResourceManager.GetString("StaticContent3700_201307", resourceCulture);
            }
        }
        public static string StaticContentMP_201307 {
            get {
                return ResourceManager.GetString("StaticContentMP_201307", resourceCulture);
            }
        }
    }
}
