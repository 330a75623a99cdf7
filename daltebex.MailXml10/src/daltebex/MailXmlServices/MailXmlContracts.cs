namespace daltebex.MailXmlServices {
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class DeliveryContentUpdateResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DeliveryContentUpdateAccept", typeof(deliveryContentUpdateAcceptType3), Order=1)]
        [System.Xml.Serialization.XmlElement("DeliveryContentUpdateReject", typeof(deliveryContentUpdateRejectType3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class GoodsReceiptResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("OK", typeof(GoodsReceiptResponseOK3), Order=1)]
        [System.Xml.Serialization.XmlElement("ReturnInfo", typeof(returnInfoType2), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class GoodsReceiptResponseOK3 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class OpenApptQueryResponse3 {
        private string trackingIDField;
        
        private object itemField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private apptTypeType2 apptTypeField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("QueryError", typeof(QueryError2), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", Order=1)]
        [System.Xml.Serialization.XmlElement("QueryResults", typeof(OpenApptQueryResponseQueryResults3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class OpenApptQueryResponseQueryResults3 {
        private consigneeFacilityType2 consigneeFacilityField;
        
        private availableApptType3[] availableApptField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public consigneeFacilityType2 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("AvailableAppt", Order=1)]
        public availableApptType3[] AvailableAppt {
            get {
                return this.availableApptField;
            }
            set {
                this.availableApptField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PartnerApptQueryResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string schedulerContentIDField;
        
        private string consigneeContentIDField;
        
        private System.DateTime startField;
        
        private bool startFieldSpecified;
        
        private System.DateTime endField;

        private bool endFieldSpecified;
        
        private System.DateTime retrieveContentUpdatedStartDateField;
        
        private bool retrieveContentUpdatedStartDateFieldSpecified;
        
        private System.DateTime retrieveContentUpdatedEndDateField;
        
        private bool retrieveContentUpdatedEndDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("QueryError", typeof(queryErrorType2), Order=1)]
        [System.Xml.Serialization.XmlElement("QueryResults", typeof(PartnerApptQueryResponseQueryResults3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedStartDate {
            get {
                return this.retrieveContentUpdatedStartDateField;
            }
            set {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified {
            get {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime RetrieveContentUpdatedEndDate {
            get {
                return this.retrieveContentUpdatedEndDateField;
            }
            set {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified {
            get {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PartnerApptQueryResponseQueryResults3 {
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElement("ApptBlock", typeof(PartnerApptBlockType3), Order=0)]
        [System.Xml.Serialization.XmlElement("ReturnInfo", typeof(returnInfoType2), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PartnerContentAssignmentResponse3 {
        
        private string trackingIDField;
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PartnerContentAssignmentAccepted", typeof(partnerContentAssignmentType3), Order=1)]
        [System.Xml.Serialization.XmlElement("PartnerContentAssignmentRejected", typeof(returnInfoType2), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCancelResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DeliveryApptCancelAccept", typeof(PickupApptCancelResponseDeliveryApptCancelAccept3), Order=1)]
        [System.Xml.Serialization.XmlElement("DeliveryApptCancelReject", typeof(PickupApptCancelResponseDeliveryApptCancelReject3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCancelResponseDeliveryApptCancelAccept3 {
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private apptTypeType2 apptTypeField;
        
        private bool apptTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified {
            get {
                return this.apptTypeFieldSpecified;
            }
            set {
                this.apptTypeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCancelResponseDeliveryApptCancelReject3 {
        private returnInfoType2 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private apptTypeType2 apptTypeField;
        
        private bool apptTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public returnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified {
            get {
                return this.apptTypeFieldSpecified;
            }
            set {
                this.apptTypeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCreateResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PickupApptCreateAccept", typeof(PickupApptCreateResponsePickupApptCreateAccept3), Order=1)]
        [System.Xml.Serialization.XmlElement("PickupApptCreateReject", typeof(PickupApptCreateResponsePickupApptCreateReject3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCreateResponsePickupApptCreateAccept3 {
        private pickupApptBlockResponseType3 apptInfoField;
        
        private detailInfoType3 detailInfoField;
        
        private basicReturnInfoType2 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private apptTypeType2 apptTypeField;
        
        private bool apptTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public pickupApptBlockResponseType3 ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public detailInfoType3 DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public basicReturnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified {
            get {
                return this.apptTypeFieldSpecified;
            }
            set {
                this.apptTypeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptCreateResponsePickupApptCreateReject3 {
        private pickupApptBlockRequestType3 apptInfoField;
        
        private detailInfoType3 detailInfoField;
        
        private basicReturnInfoType2 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private apptTypeType2 apptTypeField;
        
        private bool apptTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public pickupApptBlockRequestType3 ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public detailInfoType3 DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public basicReturnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified {
            get {
                return this.apptTypeFieldSpecified;
            }
            set {
                this.apptTypeFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptUpdateResponse3 {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PickupApptUpdateAccept", typeof(PickupApptUpdateResponsePickupApptUpdateAccept3), Order=1)]
        [System.Xml.Serialization.XmlElement("PickupApptUpdateReject", typeof(PickupApptUpdateResponsePickupApptUpdateReject3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public class PickupApptUpdateResponsePickupApptUpdateAccept3 {
        private pickupApptBlockResponseType3 apptInfoField;
        
        private detailInfoType3 detailInfoField;
        
        private basicReturnInfoType2 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerIDField;
        
        private apptTypeType2 apptTypeField;
        
        private bool apptTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElement(Order=0)]
        public pickupApptBlockResponseType3 ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public detailInfoType3 DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public basicReturnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified {
            get {
                return this.apptTypeFieldSpecified;
            }
            set {
                this.apptTypeFieldSpecified = value;
            }
        }
    }
}
