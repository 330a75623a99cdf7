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
    }
}
