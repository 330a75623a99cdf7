// Message contracts of the Stamps.com SWSIM v29 operations that test.cs does not hold, as svcutil writes
// them (wrapped, XmlSerializer format), with the members SwsimV29SoapClient and WbStampComManager use.
namespace daltebex.DABOEF.ServiceStampComTest {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public RateV11 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public Address To;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string CustomerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public CustomsV2 Customs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public bool SampleOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=10)]
        public EltronPrinterDPIType EltronPrinterDPIType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=11)]
        public string memo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=12)]
        public int cost_code_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=13)]
        public string recipient_email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=14)]
        public bool deliveryNotification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=15)]
        public bool shipmentNotificationCC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=16)]
        public bool shipmentNotificationCCToMain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=17)]
        public bool shipmentNotificationFromCompany;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=18)]
        public bool shipmentNotificationCompanyInSubject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=19)]
        public int rotationDegrees;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=20)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> horizontalOffset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> verticalOffset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> printDensity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=23)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> printMemo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=24)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> printInstructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=25)]
        public bool requestPostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=26)]
        public NonDeliveryOption nonDeliveryOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=27)]
        public Address RedirectTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=28)]
        public string OriginalPostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=29)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ReturnImageData;
        
        public CreateIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("base64Binary", DataType="base64Binary")]
        public byte[][] ImageData;
        
        public CreateIndiciumResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUnfundedIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateUnfundedIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public RateV11 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public Address To;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string CustomerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public Customs Customs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public bool SampleOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=10)]
        public EltronPrinterDPIType EltronPrinterDPIType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=11)]
        public string memo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=12)]
        public int cost_code_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=13)]
        public string recipient_email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=14)]
        public bool deliveryNotification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=15)]
        public bool shipmentNotificationCC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=16)]
        public bool shipmentNotificationCCToMain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=17)]
        public bool shipmentNotificationFromCompany;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=18)]
        public bool shipmentNotificationCompanyInSubject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=19)]
        public int rotationDegrees;
        
        public CreateUnfundedIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUnfundedIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateUnfundedIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public RateV11 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public System.Guid StampsTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public string URL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public PostageBalance PostageBalance;
        
        public CreateUnfundedIndiciumResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEnvelopeIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CreateEnvelopeIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public RateV11 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public Address To;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public string CustomerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public CreateIndiciumModeV1 Mode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public int CostCodeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public bool HideFIM;
        
        public CreateEnvelopeIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PlaceOrderResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PlaceOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string StoreOrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public decimal StoreOrderTotal;
        
        public PlaceOrderResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanseAddress", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CleanseAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public Address Address;
        
        public CleanseAddressRequest() {
        }
        
        public CleanseAddressRequest(object Item, Address Address) {
            this.Item = Item;
            this.Address = Address;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanseAddressResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CleanseAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public Address Address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public bool AddressMatch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public bool CityStateZipOK;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsPOBox;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public Address[] CandidateAddresses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public StatusCodes StatusCodes;
        
        public CleanseAddressResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetStampsImages", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetNetStampsImagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        public GetNetStampsImagesRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetStampsImagesResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetNetStampsImagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public NetStampsImage[] NetStampsImages;
        
        public GetNetStampsImagesResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePlan", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ChangePlanRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public int PlanId;
        
        public ChangePlanRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePlanResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ChangePlanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public int TransactionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string RejectionReason;
        
        public ChangePlanResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangePlanStatus", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetChangePlanStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public int TransactionID;
        
        public GetChangePlanStatusRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangePlanStatusResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetChangePlanStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string RejectionReason;
        
        public GetChangePlanStatusResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurchasePostage", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PurchasePostageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public decimal PurchaseAmount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public decimal ControlTotal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public MachineInfo MI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public string IntegratorTxID;
        
        public PurchasePostageRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurchasePostageResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class PurchasePostageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public int TransactionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public string RejectionReason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public bool MIRequired;
        
        public PurchasePostageResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResubmitPurchase", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ResubmitPurchaseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string ResubmitCookie;
        
        public ResubmitPurchaseRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResubmitPurchaseResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class ResubmitPurchaseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public int TransactionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public decimal ChargedAmount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public decimal PendingAmount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public int WaitIntervalSeconds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string RejectionReason;
        
        public ResubmitPurchaseResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarrierPickup", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CarrierPickupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string Company;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public string Address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public string SuiteOrApt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string City;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public string State;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public string ZIP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public string ZIP4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=10)]
        public string PhoneNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=11)]
        public string PhoneExt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=12)]
        public int NumberOfExpressMailPieces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=13)]
        public int NumberOfPriorityMailPieces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=14)]
        public int NumberOfInternationalPieces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=15)]
        public int NumberOfOtherPieces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=16)]
        public int TotalWeightOfPackagesLbs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=17)]
        public CarrierPickupLocationV1 PackageLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=18)]
        public string SpecialInstruction;
        
        public CarrierPickupRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CarrierPickupResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CarrierPickupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string ErrorMsg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string PickupDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string PickUpDayOfWeek;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public string ConfirmationNumber;
        
        public CarrierPickupResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetURL", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetURLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public UrlType URLType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string ApplicationContext;
        
        public GetURLRequest() {
        }
        
        public GetURLRequest(object Item, UrlType URLType, string ApplicationContext) {
            this.Item = Item;
            this.URLType = URLType;
            this.ApplicationContext = ApplicationContext;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetURLResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetURLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string URL;
        
        public GetURLResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumNetStampsLayouts", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class EnumNetStampsLayoutsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        public EnumNetStampsLayoutsRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumNetStampsLayoutsResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class EnumNetStampsLayoutsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public NetStampsLayout[] Layouts;
        
        public EnumNetStampsLayoutsResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumCostCodes", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class EnumCostCodesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        public EnumCostCodesRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumCostCodesResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class EnumCostCodesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public cost_code_info_v1[] CostCodes;
        
        public EnumCostCodesResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CancelIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))]
        [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))]
        public object Item1;
        
        public CancelIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class CancelIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        public CancelIndiciumResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAccount", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class RegisterAccountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public System.Guid IntegrationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public CodewordType Codeword1Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public string Codeword1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=5)]
        public CodewordType Codeword2Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=6)]
        public string Codeword2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=7)]
        public Address PhysicalAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=8)]
        public Address MailingAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=9)]
        public MachineInfo MachineInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=10)]
        public string Email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=11)]
        public AccountType AccountType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=12)]
        public string PromoCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=13)]
        public object Item;
        
        public RegisterAccountRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAccountResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class RegisterAccountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public RegistrationStatus RegistrationStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public string SuggestedUserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public int UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string PromoUrl;
        
        public RegisterAccountResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidUnfundedIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class VoidUnfundedIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public System.Guid StampsTxID;
        
        public VoidUnfundedIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidUnfundedIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class VoidUnfundedIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        public VoidUnfundedIndiciumResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FundUnfundedIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class FundUnfundedIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public System.Guid StampsTxID;
        
        public FundUnfundedIndiciumRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FundUnfundedIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class FundUnfundedIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        public FundUnfundedIndiciumResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUser", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class AuthenticateUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public Credentials Credentials;
        
        public AuthenticateUserRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class AuthenticateUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public System.DateTime LastLoginTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public bool ClearCredential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string LoginBannerText;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public bool PasswordExpired;
        
        public AuthenticateUserResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfo", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetAccountInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        public GetAccountInfoRequest() {
        }
        
        public GetAccountInfoRequest(object Item) {
            this.Item = Item;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccountInfoResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetAccountInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public AccountInfo AccountInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public Address Address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string CustomerEmail;
        
        public GetAccountInfoResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPurchaseStatus", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetPurchaseStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public int TransactionID;
        
        public GetPurchaseStatusRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPurchaseStatusResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class GetPurchaseStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=2)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=3)]
        public string RejectionReason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=4)]
        public bool MIRequired;
        
        public GetPurchaseStatusResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrackShipment", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class TrackShipmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))]
        [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))]
        public object Item1;
        
        public TrackShipmentRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrackShipmentResponse", WrapperNamespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", IsWrapped=true)]
    public class TrackShipmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29", Order=1)]
        public TrackingEvent[] TrackingEvents;
        
        public TrackShipmentResponse() {
        }
    }
}
