namespace daltebex.DABOEF.ServiceStampComTest {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEnvelopeIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateEnvelopeIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public RateV11 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public System.Guid StampsTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public string URL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public string Mac;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public string PostageHash;
        
        public CreateEnvelopeIndiciumResponse() {
        }
        
        public CreateEnvelopeIndiciumResponse(string Authenticator, string IntegratorTxID, string TrackingNumber, RateV11 Rate, System.Guid StampsTxID, string URL, PostageBalance PostageBalance, string Mac, string PostageHash) {
            this.Authenticator = Authenticator;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.Rate = Rate;
            this.StampsTxID = StampsTxID;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.Mac = Mac;
            this.PostageHash = PostageHash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNetStampsIndicia", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateNetStampsIndiciaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string Layout;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public NetStampV7[] NetStamps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SampleOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        [System.ComponentModel.DefaultValueAttribute(daltebex.DABOEF.ServiceStampComTest.ImageType.Auto)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int cost_code_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ImageId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnIndiciaData;
        
        public CreateNetStampsIndiciaRequest() {
        }
        
        public CreateNetStampsIndiciaRequest(object Item, string IntegratorTxId, string Layout, NetStampV7[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData) {
            this.Item = Item;
            this.IntegratorTxId = IntegratorTxId;
            this.Layout = Layout;
            this.NetStamps = NetStamps;
            this.From = From;
            this.SampleOnly = SampleOnly;
            this.ImageType = ImageType;
            this.cost_code_id = cost_code_id;
            this.ImageId = ImageId;
            this.ReturnIndiciaData = ReturnIndiciaData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNetStampsIndiciaResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateNetStampsIndiciaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public System.Guid StampsTxId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string URL;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public PostageBalance PostageBalance;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public NetstampsStatus NetstampsStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public int NetstampsIssued;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public string ErrorReason;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public string Mac;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public IndiciumData[] IndiciaData;
        
        public CreateNetStampsIndiciaResponse() {
        }
        
        public CreateNetStampsIndiciaResponse(string Authenticator, string IntegratorTxId, System.Guid StampsTxId, string URL, PostageBalance PostageBalance, NetstampsStatus NetstampsStatus, int NetstampsIssued, string ErrorReason, string Mac, IndiciumData[] IndiciaData) {
            this.Authenticator = Authenticator;
            this.IntegratorTxId = IntegratorTxId;
            this.StampsTxId = StampsTxId;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.NetstampsStatus = NetstampsStatus;
            this.NetstampsIssued = NetstampsIssued;
            this.ErrorReason = ErrorReason;
            this.Mac = Mac;
            this.IndiciaData = IndiciaData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMailingLabelIndicia", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateMailingLabelIndiciaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string Layout;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PrintAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int StartRow;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int StartColumn;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public IndiciumInfoV3[] IndiciumInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)]
        public CreateIndiciumModeV1 Mode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        [System.ComponentModel.DefaultValueAttribute(daltebex.DABOEF.ServiceStampComTest.ImageType.Auto)]
        public ImageType ImageType;
        
        public CreateMailingLabelIndiciaRequest() {
        }
        
        public CreateMailingLabelIndiciaRequest(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV3[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType) {
            this.Item = Item;
            this.IntegratorTxId = IntegratorTxId;
            this.Layout = Layout;
            this.PrintAddress = PrintAddress;
            this.StartRow = StartRow;
            this.StartColumn = StartColumn;
            this.IndiciumInfo = IndiciumInfo;
            this.Mode = Mode;
            this.ImageType = ImageType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMailingLabelIndiciaResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateMailingLabelIndiciaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public System.Guid StampsTxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string Url;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string[] ConfirmationNumbers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public int IssuedLabelCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string ErrorReason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public string Mac;
        
        public CreateMailingLabelIndiciaResponse() {
        }
        
        public CreateMailingLabelIndiciaResponse(string Authenticator, System.Guid StampsTxId, string Url, string[] ConfirmationNumbers, PostageBalance PostageBalance, int IssuedLabelCount, string ErrorReason, string Mac) {
            this.Authenticator = Authenticator;
            this.StampsTxId = StampsTxId;
            this.Url = Url;
            this.ConfirmationNumbers = ConfirmationNumbers;
            this.PostageBalance = PostageBalance;
            this.IssuedLabelCount = IssuedLabelCount;
            this.ErrorReason = ErrorReason;
            this.Mac = Mac;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRates", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetRatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public RateV11 Rate;
        
        public GetRatesRequest() {
        }
        
        public GetRatesRequest(object Item, RateV11 Rate) {
            this.Item = Item;
            this.Rate = Rate;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRatesResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetRatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Rate")]
        public RateV11[] Rates;
        
        public GetRatesResponse() {
        }
        
        public GetRatesResponse(string Authenticator, RateV11[] Rates) {
            this.Authenticator = Authenticator;
            this.Rates = Rates;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateScanForm", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateScanFormRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public System.Guid[] StampsTxIDs;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public Address FromAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public bool PrintInstructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ShipDate;
        
        public CreateScanFormRequest() {
        }
        
        public CreateScanFormRequest(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate) {
            this.Item = Item;
            this.StampsTxIDs = StampsTxIDs;
            this.FromAddress = FromAddress;
            this.ImageType = ImageType;
            this.PrintInstructions = PrintInstructions;
            this.ShipDate = ShipDate;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateScanFormResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateScanFormResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string ScanFormId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string Url;
        
        public CreateScanFormResponse() {
        }
        
        public CreateScanFormResponse(string Authenticator, string ScanFormId, string Url) {
            this.Authenticator = Authenticator;
            this.ScanFormId = ScanFormId;
            this.Url = Url;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedCountries", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetSupportedCountriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        public GetSupportedCountriesRequest() {
        }
        
        public GetSupportedCountriesRequest(object Item) {
            this.Item = Item;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedCountriesResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetSupportedCountriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public CountryInfo[] CountryInfo;
        
        public GetSupportedCountriesResponse() {
        }
        
        public GetSupportedCountriesResponse(string Authenticator, CountryInfo[] CountryInfo) {
            this.Authenticator = Authenticator;
            this.CountryInfo = CountryInfo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePassword", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ChangePasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OldPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string NewPassword;
        
        public ChangePasswordRequest() {
        }
        
        public ChangePasswordRequest(object Item, string OldPassword, string NewPassword) {
            this.Item = Item;
            this.OldPassword = OldPassword;
            this.NewPassword = NewPassword;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ChangePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        public ChangePasswordResponse() {
        }
        
        public ChangePasswordResponse(string Authenticator) {
            this.Authenticator = Authenticator;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PriceOrder", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PriceOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public Sku[] Skus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PromoCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public Address ShippingAddress;
        
        public PriceOrderRequest() {
        }
        
        public PriceOrderRequest(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress) {
            this.Item = Item;
            this.Skus = Skus;
            this.PromoCode = PromoCode;
            this.ShippingAddress = ShippingAddress;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PriceOrderResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PriceOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public StoreShippingMethodOption[] StoreShippingMethodOptions;
        
        public PriceOrderResponse() {
        }
        
        public PriceOrderResponse(string Authenticator, StoreShippingMethodOption[] StoreShippingMethodOptions) {
            this.Authenticator = Authenticator;
            this.StoreShippingMethodOptions = StoreShippingMethodOptions;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrder", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PlaceOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public Sku[] Skus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PromoCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public Address ShippingAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public StoreShippingMethodType StoreShippingMethod;

        public PlaceOrderRequest() {
        }
        
        public PlaceOrderRequest(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod) {
            this.Item = Item;
            this.Skus = Skus;
            this.PromoCode = PromoCode;
            this.ShippingAddress = ShippingAddress;
            this.StoreShippingMethod = StoreShippingMethod;
        }
    }
}
