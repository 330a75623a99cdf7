namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_2012 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_2012() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_2012", typeof(Resource_2012).Assembly);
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
        public static string PS3541PartFDescription {
            get {
                return ResourceManager.GetString("PS3541PartFDescription", resourceCulture);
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
        public static string PS3700PartEDescription {
            get {
                return ResourceManager.GetString("PS3700PartEDescription", resourceCulture);
            }
        }
        public static string PS3700PartFDescription {
            get {
                return ResourceManager.GetString("PS3700PartFDescription", resourceCulture);
            }
        }
        public static string PS3700PartGDescription {
            get {
                return ResourceManager.GetString("PS3700PartGDescription", resourceCulture);
            }
        }
        public static string PS3700PartHDescription {
            get {
                return ResourceManager.GetString("PS3700PartHDescription", resourceCulture);
            }
        }
        public static string PS3700PartIDescription {
            get {
                return ResourceManager.GetString("PS3700PartIDescription", resourceCulture);
            }
        }
        public static string PS3700PartJDescription {
            get {
                return ResourceManager.GetString("PS3700PartJDescription", resourceCulture);
            }
        }
        public static string PS3700PartKDescription {
            get {
                return ResourceManager.GetString("PS3700PartKDescription", resourceCulture);
            }
        }
        public static string PS3700PartQDescription {
            get {
                return ResourceManager.GetString("PS3700PartQDescription", resourceCulture);
            }
        }
        public static string PS3700PartRDescription {
            get {
                return ResourceManager.GetString("PS3700PartRDescription", resourceCulture);
            }
        }
        public static string PS3700PartSDescription {
            get {
                return ResourceManager.GetString("PS3700PartSDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_201104 {
            get {
                return ResourceManager.GetString("StaticContent3541_201104", resourceCulture);
            }
        }
        public static string StaticContent3700_2012 {
            get {
                return ResourceManager.GetString("StaticContent3700_2012", resourceCulture);
            }
        }
        public static string StaticContent8017_200807 {
            get {
                return ResourceManager.GetString("StaticContent8017_200807", resourceCulture);
            }
        }
        public static string StaticContent8125_2013 {
            get {
                return ResourceManager.GetString("StaticContent8125_2013", resourceCulture);
            }
        }
    }
}
