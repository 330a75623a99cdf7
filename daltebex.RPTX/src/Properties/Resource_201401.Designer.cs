namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "13.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource_201401 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_201401() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource_201401", typeof(Resource_201401).Assembly);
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
        public static string GenerateReceiptRequest_201401 {
            get {
                return ResourceManager.GetString("GenerateReceiptRequest_201401", resourceCulture);
            }
        }
        public static string GenerateRedeemReportRequest_201401 {
            get {
                return ResourceManager.GetString("GenerateRedeemReportRequest_201401", resourceCulture);
            }
        }
        public static string GenerateRedemptionReportRequest_201401 {
            get {
                return ResourceManager.GetString("GenerateRedemptionReportRequest_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3601_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3601_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3602_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3602_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3602R_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3602R_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3603C_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3603C_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3603R_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3603R_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3604R_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3604R_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3605C_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3605C_201401", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3605R_201401 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3605R_201401", resourceCulture);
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
        public static string PS3600fcmPartSDescription {
            get {
                return ResourceManager.GetString("PS3600fcmPartSDescription", resourceCulture);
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
        public static string StaticContent3541_201401 {
            get {
                return ResourceManager.GetString("StaticContent3541_201401", resourceCulture);
            }
        }
        public static string StaticContent3600FCM_201401 {
            get {
                return ResourceManager.GetString("StaticContent3600FCM_201401", resourceCulture);
            }
        }
        public static string StaticContent3600PM_201401 {
            get {
                return ResourceManager.GetString("StaticContent3600PM_201401", resourceCulture);
            }
        }
        public static string StaticContent3602N_201401 {
            get {
                return ResourceManager.GetString("StaticContent3602N_201401", resourceCulture);
            }
        }
        public static string StaticContent3602R_201401 {
            get {
                return ResourceManager.GetString("StaticContent3602R_201401", resourceCulture);
            }
        }
        public static string StaticContent3605C {
            get {
                return ResourceManager.GetString("StaticContent3605C", resourceCulture);
            }
        }
        public static string StaticContent3605R_201401 {
            get {
                return ResourceManager.GetString("StaticContent3605R_201401", resourceCulture);
            }
        }
        public static string StaticContent3700_201401 {
            get {
                return ResourceManager.GetString("StaticContent3700_201401", resourceCulture);
            }
        }
    }
}
