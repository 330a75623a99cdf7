namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_202307 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_202307() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_202307", typeof(Resource_202307).Assembly);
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
        public static string PS3541PartBDescription {
            get {
                return ResourceManager.GetString("PS3541PartBDescription", resourceCulture);
            }
        }
        public static string PS3541PartE2Description {
            get {
                return ResourceManager.GetString("PS3541PartE2Description", resourceCulture);
            }
        }
        public static string PS3541PartE3Description {
            get {
                return ResourceManager.GetString("PS3541PartE3Description", resourceCulture);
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
        public static string PS3600RpmPartADescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartADescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartD2Description {
            get {
                return ResourceManager.GetString("PS3600RpmPartD2Description", resourceCulture);
            }
        }
        public static string PS3600RpmPartDDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartDDescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartE2Description {
            get {
                return ResourceManager.GetString("PS3600RpmPartE2Description", resourceCulture);
            }
        }
        public static string PS3600RpmPartE3Description {
            get {
                return ResourceManager.GetString("PS3600RpmPartE3Description", resourceCulture);
            }
        }
        public static string PS3600RpmPartEDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartEDescription", resourceCulture);
            }
        }
        public static string PS3600RpmPartF2Description {
            get {
                return ResourceManager.GetString("PS3600RpmPartF2Description", resourceCulture);
            }
        }
        public static string PS3600RpmPartFDescription {
            get {
                return ResourceManager.GetString("PS3600RpmPartFDescription", resourceCulture);
            }
        }
        public static string PS3600fcmPartC2Description {
            get {
                return ResourceManager.GetString("PS3600fcmPartC2Description", resourceCulture);
            }
        }
        public static string PS3600fcmPartC3Description {
            get {
                return ResourceManager.GetString("PS3600fcmPartC3Description", resourceCulture);
            }
        }
        public static string PS3600fcmPartC4Description {
            get {
                return ResourceManager.GetString("PS3600fcmPartC4Description", resourceCulture);
            }
        }
        public static string PS3600fcmPartCDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartCDescription", resourceCulture);
            }
        }
        public static string PS3602NPartADescription {
            get {
                return ResourceManager.GetString("PS3602NPartADescription", resourceCulture);
            }
        }
        public static string PS3602NPartBDescription {
            get {
                return ResourceManager.GetString("PS3602NPartBDescription", resourceCulture);
            }
        }
        public static string PS3602NPartCDescription {
            get {
                return ResourceManager.GetString("PS3602NPartCDescription", resourceCulture);
            }
        }
        public static string PS3602NPartDDescription {
            get {
                return ResourceManager.GetString("PS3602NPartDDescription", resourceCulture);
            }
        }
        public static string PS3602NPartEDescription {
            get {
                return ResourceManager.GetString("PS3602NPartEDescription", resourceCulture);
            }
        }
        public static string PS3602NPartFDescription {
            get {
                return ResourceManager.GetString("PS3602NPartFDescription", resourceCulture);
            }
        }
        public static string PS3602NPartGDescription {
            get {
                return ResourceManager.GetString("PS3602NPartGDescription", resourceCulture);
            }
        }
        public static string PS3602NPartHDescription {
            get {
                return ResourceManager.GetString("PS3602NPartHDescription", resourceCulture);
            }
        }
        public static string PS3605RPartADescription {
            get {
                return ResourceManager.GetString("PS3605RPartADescription", resourceCulture);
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
        public static string PS3605RPartEDescription {
            get {
                return ResourceManager.GetString("PS3605RPartEDescription", resourceCulture);
            }
        }
        public static string PS3605RPartSDescription {
            get {
                return ResourceManager.GetString("PS3605RPartSDescription", resourceCulture);
            }
        }
        public static string StaticContent3541_202307 {
            get {
                return ResourceManager.GetString("StaticContent3541_202307", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_202307 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_202307", resourceCulture);
            }
        }
        public static string StaticContent3600PM_202307 {
            get {
                return ResourceManager.GetString("StaticContent3600PM_202307", resourceCulture);
            }
        }
        public static string StaticContent3605R_202307 {
            get {
                return ResourceManager.GetString("StaticContent3605R_202307", resourceCulture);
            }
        }
        public static string StaticContent_3602_N_202307 {
            get {
                return ResourceManager.GetString("StaticContent_3602_N_202307", resourceCulture);
            }
        }
        public static string PS3602RPartADescription {
            get {
                return ResourceManager.GetString("PS3602RPartADescription", resourceCulture);
            }
        }
        public static string PS3602RPartBDescription {
            get {
                return ResourceManager.GetString("PS3602RPartBDescription", resourceCulture);
            }
        }
        public static string PS3602RPartCDescription {
            get {
                return ResourceManager.GetString("PS3602RPartCDescription", resourceCulture);
            }
        }
        public static string PS3602RPartDDescription {
            get {
                return ResourceManager.GetString("PS3602RPartDDescription", resourceCulture);
            }
        }
        public static string PS3602RPartEDescription {
            get {
                return ResourceManager.GetString("PS3602RPartEDescription", resourceCulture);
            }
        }
        public static string PS3602RPartFDescription {
            get {
                return ResourceManager.GetString("PS3602RPartFDescription", resourceCulture);
            }
        }
        public static string PS3602RPartGDescription {
            get {
                return ResourceManager.GetString("PS3602RPartGDescription", resourceCulture);
            }
        }
        public static string PS3602RPartHDescription {
            get {
                return ResourceManager.GetString("PS3602RPartHDescription", resourceCulture);
            }
        }
        public static string StaticContent_3602_R_202307 {
            get {
                return ResourceManager.GetString("StaticContent_3602_R_202307", resourceCulture);
            }
        }
    }
}
