using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
public class USPSMIDCreateValidateRequest
{

    private participantIDType submittingPartyField;

    private submittingSoftwareType submittingSoftwareField;

    private string submitterTrackingIDField;

    private MIDorCRIDRequestType mIDRequestTypeField;

    private bool mIDRequestTypeFieldSpecified;

    private midEntryType[] mIDEntryField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType SubmittingSoftware {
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
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public MIDorCRIDRequestType MIDRequestType {
        get {
            return this.mIDRequestTypeField;
        }
        set {
            this.mIDRequestTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MIDRequestTypeSpecified {
        get {
            return this.mIDRequestTypeFieldSpecified;
        }
        set {
            this.mIDRequestTypeFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MIDEntry", Order=4)]
    public midEntryType[] MIDEntry {
        get {
            return this.mIDEntryField;
        }
        set {
            this.mIDEntryField = value;
        }
    }

    [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
    public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
        get {
            System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
            HelperXMLNamespace helper = new HelperXMLNamespace();
            System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
            prefixes.Add("mailxml_id");
            prefixes.Add("mailxml_defs");
            prefixes.Add("mailxml_base");
            foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in helper.GetPrefexesNamespaces(prefixes)) {
                namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
            }
            return namespaces;
        }
        set {
        }
    }

    public class USPSMIDCreateValidateRequest_14A1
    {

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn {
            get {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace helper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> prefixes = new System.Collections.Generic.List<string>();
                prefixes.Add("auth");
                prefixes.Add("identification");
                prefixes.Add("mailxml_base");
                foreach (HelperXMLNamespace.PrefixNamespace prefixNamespace in helper.GetPrefexesNamespaces(prefixes)) {
                    namespaces.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return namespaces;
            }
            set {
            }
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class MessageResponseRetrievalRequest_13A
{

    private AuthenticationInfoType authenticationInfoField;

    private MessageResponseRetrievalRequest1 messageResponseRetrievalRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0A/mailxml", Order=1)]
    public MessageResponseRetrievalRequest1 MessageResponseRetrievalRequest {
        get {
            return this.messageResponseRetrievalRequestField;
        }
        set {
            this.messageResponseRetrievalRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0A/mailxml")]
public class MessageResponseRetrievalRequest1
{

    private participantIDType1 submittingPartyField;

    private submittingSoftwareType1 submittingSoftwareField;

    private messageResponseRetrievalRequestType1[] messageResponseField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType1 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType1 SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
    public messageResponseRetrievalRequestType1[] MessageResponse {
        get {
            return this.messageResponseField;
        }
        set {
            this.messageResponseField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class IncentiveEnrollmentCreateRequest_13
{

    private AuthenticationInfoType authenticationInfoField;

    private IncentiveEnrollmentCreateRequest incentiveEnrollmentCreateRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id", Order=1)]
    public IncentiveEnrollmentCreateRequest IncentiveEnrollmentCreateRequest {
        get {
            return this.incentiveEnrollmentCreateRequestField;
        }
        set {
            this.incentiveEnrollmentCreateRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
public class IncentiveEnrollmentCreateRequest
{

    private participantIDType1 submittingPartyField;

    private submittingSoftwareType1 submittingSoftwareField;

    private string submitterTrackingIDField;

    private object[] itemsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType1 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType1 SubmittingSoftware {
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
    [System.Xml.Serialization.XmlElementAttribute("Incentive", typeof(characteristicIncentiveType), Order=3)]
    [System.Xml.Serialization.XmlElementAttribute("IncentiveEnrollmentEntry", typeof(IncentiveEnrollmentEntryType1), Order=3)]
    [System.Xml.Serialization.XmlElementAttribute("MSPIndicator", typeof(yesNo1), Order=3)]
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
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class MessageResponseRetrievalRequest_12B
{

    private AuthenticationInfoType authenticationInfoField;

    private MessageResponseRetrievalRequest2 messageResponseRetrievalRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml", Order=1)]
    public MessageResponseRetrievalRequest2 MessageResponseRetrievalRequest {
        get {
            return this.messageResponseRetrievalRequestField;
        }
        set {
            this.messageResponseRetrievalRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml")]
public class MessageResponseRetrievalRequest2
{

    private participantIDType2 submittingPartyField;

    private submittingSoftwareType2 submittingSoftwareField;

    private messageResponseRetrievalRequestType2[] messageResponseField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType2 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType2 SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
    public messageResponseRetrievalRequestType2[] MessageResponse {
        get {
            return this.messageResponseField;
        }
        set {
            this.messageResponseField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class USPSCRIDCreateRequest_12B
{

    private AuthenticationInfoType authenticationInfoField;

    private USPSCRIDCreateRequest uSPSCRIDCreateRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", Order=1)]
    public USPSCRIDCreateRequest USPSCRIDCreateRequest {
        get {
            return this.uSPSCRIDCreateRequestField;
        }
        set {
            this.uSPSCRIDCreateRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
public class USPSCRIDCreateRequest
{

    private participantIDType2 submittingPartyField;

    private submittingSoftwareType2 submittingSoftwareField;

    private string submitterTrackingIDField;

    private CRIDEntryType2[] cRIDEntryField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType2 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType2 SubmittingSoftware {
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
    public CRIDEntryType2[] CRIDEntry {
        get {
            return this.cRIDEntryField;
        }
        set {
            this.cRIDEntryField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class USPSMIDCreateRequest_12B
{

    private AuthenticationInfoType authenticationInfoField;

    private USPSMIDCreateRequest uSPSMIDCreateRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", Order=1)]
    public USPSMIDCreateRequest USPSMIDCreateRequest {
        get {
            return this.uSPSMIDCreateRequestField;
        }
        set {
            this.uSPSMIDCreateRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
public class USPSMIDCreateRequest
{

    private participantIDType2 submittingPartyField;

    private submittingSoftwareType2 submittingSoftwareField;

    private string submitterTrackingIDField;

    private midEntryType2[] mIDEntryField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType2 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType2 SubmittingSoftware {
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
    public midEntryType2[] MIDEntry {
        get {
            return this.mIDEntryField;
        }
        set {
            this.mIDEntryField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public class MessageResponseRetrievalRequest_12A
{

    private AuthenticationInfoType authenticationInfoField;

    private MessageResponseRetrievalRequest3 messageResponseRetrievalRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml", Order=1)]
    public MessageResponseRetrievalRequest3 MessageResponseRetrievalRequest {
        get {
            return this.messageResponseRetrievalRequestField;
        }
        set {
            this.messageResponseRetrievalRequestField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
public class MessageResponseRetrievalRequest3
{

    private participantIDType3 submittingPartyField;

    private submittingSoftwareType3 submittingSoftwareField;

    private messageResponseRetrievalRequestType3[] messageResponseField;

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
    [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
    public messageResponseRetrievalRequestType3[] MessageResponse {
        get {
            return this.messageResponseField;
        }
        set {
            this.messageResponseField = value;
        }
    }
}
