namespace daltebex.RPTX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "13.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.RPTX.Properties.Resource", typeof(Resource).Assembly);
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
        public static string GenerateProcessorStatementRequest_201104 {
            get {
                return ResourceManager.GetString("GenerateProcessorStatementRequest_201104", resourceCulture);
            }
        }
        public static string GenerateProductionStatementRequest_201104 {
            get {
                return ResourceManager.GetString("GenerateProductionStatementRequest_201104", resourceCulture);
            }
        }
        public static string GenerateReceiptRequest_201104 {
            get {
                return ResourceManager.GetString("GenerateReceiptRequest_201104", resourceCulture);
            }
        }
        public static string GenerateRedeemReportRequest_201104 {
            get {
                return ResourceManager.GetString("GenerateRedeemReportRequest_201104", resourceCulture);
            }
        }
        public static string GenerateRedemptionReportRequest_201104 {
            get {
                return ResourceManager.GetString("GenerateRedemptionReportRequest_201104", resourceCulture);
            }
        }
        public static string GenerateRedemptionReportRequest_201608 {
            get {
                return ResourceManager.GetString("GenerateRedemptionReportRequest_201608", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3599_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3599_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3600_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3600_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3601_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3601_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3602R_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3602R_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3603R_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3603R_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3604C_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3604C_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3649_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3649_201104", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3650_201409 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3650_201409", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3651_201409 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3651_201409", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3651Deletes_201412 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3651Deletes_201412", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3652_201409 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3652_201409", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3653_201501 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3653_201501", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3653_201612 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3653_201612", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3699_201104 {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3699_201104", resourceCulture);
            }
        }
        public static string GenerateTextRequest3602R_201409 {
            get {
                return ResourceManager.GetString("GenerateTextRequest3602R_201409", resourceCulture);
            }
        }
        public static string GenerateTextRequest3601C_201409 {
            get {
                return ResourceManager.GetString("GenerateTextRequest3601C_201409", resourceCulture);
            }
        }
        public static string GenerateStatusMaintenanceRequest_201608 {
            get {
                return ResourceManager.GetString("GenerateStatusMaintenanceRequest_201608", resourceCulture);
            }
        }
        public static string GenerateRedeemMoneyOrderRequest_201608 {
            get {
                return ResourceManager.GetString("GenerateRedeemMoneyOrderRequest_201608", resourceCulture);
            }
        }
        public static string GenerateRedeemSummaryRequest_201608 {
            get {
                return ResourceManager.GetString("GenerateRedeemSummaryRequest_201608", resourceCulture);
            }
        }
        public static string GenerateRedemptionFileRequest_201608 {
            get {
                return ResourceManager.GetString("GenerateRedemptionFileRequest_201608", resourceCulture);
            }
        }
        public static string GenerateStatusMaintenanceRequest_201608Missing_Serial_Issue_Code {
            get {
                return ResourceManager.GetString("GenerateStatusMaintenanceRequest_201608Missing_Serial_Issue_Code", resourceCulture);
            }
        }
        public static string GenerateStatusMaintenanceRequest_201608PS3624M {
            get {
                return ResourceManager.GetString("GenerateStatusMaintenanceRequest_201608PS3624M", resourceCulture);
            }
        }
        public static string GenerateStatementRequest3599R {
            get {
                return ResourceManager.GetString("GenerateStatementRequest3599R", resourceCulture);
            }
        }
    }
}
