namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201701 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201701() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201701", typeof(Resource_201701).Assembly);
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
        public static string GenerateStatementRequest3605RCancel {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3605RCancel", resourceCulture);
            }
        }
        public static string PS3541PartBDescription {
            get {
                return ResourceManager.GetString("PS3541PartBDescription", resourceCulture);
            }
        }
        public static string PS3541PartCDescription {
            get {
                return ResourceManager.GetString("PS3541PartCDescription", resourceCulture);
            }
        }
        public static string PS3541PartDDescription {
            get {
                return ResourceManager.GetString("PS3541PartDDescription", resourceCulture);
            }
        }
        public static string PS3541PartEDescription {
            get {
                return ResourceManager.GetString("PS3541PartEDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartADescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartADescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartDDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartDDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_201701RL {
            get {
                return ResourceManager.GetString("StaticContent3541_201701RL", resourceCulture);
            }
        }
        public static string StaticContent3600PM_201701RL {
            get {
                return ResourceManager.GetString("StaticContent3600PM_201701RL", resourceCulture);
            }
        }
        public static string StaticContent3605R_201701RL {
            get {
                return ResourceManager.GetString("StaticContent3605R_201701RL", resourceCulture);
            }
        }
        public static string StaticContent3700_201701RL {
            get {
                return ResourceManager.GetString("StaticContent3700_201701RL", resourceCulture);
            }
        }
        public static string StaticContentPS3602C_201701 {
            get {
                return ResourceManager.GetString("StaticContentPS3602C_201701", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_201701RL {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_201701RL", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_201701RL {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_201701RL", resourceCulture);
            }
        }
    }
}
