namespace dranoLia.v14 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class IncentiveEnrollmentCreateRequest_12A {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private IncentiveEnrollmentCreateRequest1 incentiveEnrollmentCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=1)]
        public IncentiveEnrollmentCreateRequest1 IncentiveEnrollmentCreateRequest {
            get {
                return this.incentiveEnrollmentCreateRequestField;
            }
            set {
                this.incentiveEnrollmentCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class IncentiveEnrollmentCreateRequest1 {
        
        private participantIDType3 submittingPartyField;
        
        private submittingSoftwareType3 submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType3 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType3 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Incentive", typeof(characteristicIncentiveType1), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("IncentiveEnrollmentEntry", typeof(IncentiveEnrollmentEntryType2), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("MSPIndicator", typeof(yesNo2), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class USPSCRIDCreateRequest_12A {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private USPSCRIDCreateRequest1 uSPSCRIDCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=1)]
        public USPSCRIDCreateRequest1 USPSCRIDCreateRequest {
            get {
                return this.uSPSCRIDCreateRequestField;
            }
            set {
                this.uSPSCRIDCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class USPSCRIDCreateRequest1 {
        
        private participantIDType3 submittingPartyField;
        
        private submittingSoftwareType3 submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private CRIDEntryType3[] cRIDEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType3 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType3 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRIDEntry", Order=3)]
        public CRIDEntryType3[] CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class USPSMIDCreateRequest_12A {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private USPSMIDCreateRequest1 uSPSMIDCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=1)]
        public USPSMIDCreateRequest1 USPSMIDCreateRequest {
            get {
                return this.uSPSMIDCreateRequestField;
            }
            set {
                this.uSPSMIDCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public partial class USPSMIDCreateRequest1 {
        
        private participantIDType3 submittingPartyField;
        
        private submittingSoftwareType3 submittingSoftwareField;
        
        private string submitterTrackingIDField;
        
        private midEntryType3[] mIDEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType3 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType3 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MIDEntry", Order=3)]
        public midEntryType3[] MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class MessageResponseRetrievalRequest_11D {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MessageResponseRetrievalRequest4 messageResponseRetrievalRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml", Order=1)]
        public MessageResponseRetrievalRequest4 MessageResponseRetrievalRequest {
            get {
                return this.messageResponseRetrievalRequestField;
            }
            set {
                this.messageResponseRetrievalRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public partial class MessageResponseRetrievalRequest4 {
        
        private participantIDType4 submittingPartyField;
        
        private submittingSoftwareType4 submittingSoftwareField;
        
        private messageResponseRetrievalRequestType4[] messageResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType4 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType4 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
        public messageResponseRetrievalRequestType4[] MessageResponse {
            get {
                return this.messageResponseField;
            }
            set {
                this.messageResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class USPSCRIDCreateRequest_11D {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private USPSCRIDCreateRequest2 uSPSCRIDCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", Order=1)]
        public USPSCRIDCreateRequest2 USPSCRIDCreateRequest {
            get {
                return this.uSPSCRIDCreateRequestField;
            }
            set {
                this.uSPSCRIDCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
    public partial class USPSCRIDCreateRequest2 {
        
        private participantIDType4 submittingPartyField;
        
        private submittingSoftwareType4 submittingSoftwareField;
        
        private CRIDEntryType4[] cRIDEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType4 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType4 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRIDEntry", Order=2)]
        public CRIDEntryType4[] CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class USPSMIDCreateRequest_11D {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private USPSMIDCreateRequest2 uSPSMIDCreateRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", Order=1)]
        public USPSMIDCreateRequest2 USPSMIDCreateRequest {
            get {
                return this.uSPSMIDCreateRequestField;
            }
            set {
                this.uSPSMIDCreateRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
    public partial class USPSMIDCreateRequest2 {
        
        private participantIDType4 submittingPartyField;
        
        private submittingSoftwareType4 submittingSoftwareField;
        
        private midEntryType4[] mIDEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType4 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType4 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MIDEntry", Order=2)]
        public midEntryType4[] MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public partial class MessageResponseRetrievalRequest_10 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MessageResponseRetrievalRequest5 messageResponseRetrievalRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", Order=1)]
        public MessageResponseRetrievalRequest5 MessageResponseRetrievalRequest {
            get {
                return this.messageResponseRetrievalRequestField;
            }
            set {
                this.messageResponseRetrievalRequestField = value;
            }
        }
    }
}
