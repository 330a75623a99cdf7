namespace obdatec.Mail.xml.mailxml3

{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class PickupApptUpdateResponsePickupApptUpdateReject3 {
    
        private pickupApptBlockRequestType3 apptInfoField;
    
        private detailInfoType3 detailInfoField;
    
        private basicReturnInfoType3 returnInfoField;
    
        private string shipperApptRequestIDField;

        private string consigneeApptIDField;

        private string schedulerCorpIDField;
    
        private string schedulerIDField;
    
        private apptTypeType3 apptTypeField;

        private bool apptTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public pickupApptBlockRequestType3 ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detailInfoType3 DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public basicReturnInfoType3 ReturnInfo {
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
        public apptTypeType3 ApptType {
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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class RecurringApptQueryResponse3 {
    
        private string trackingIDField;
    
        private string submitterTrackingIDField;
    
        private object itemField;
    
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType3), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(RecurringApptQueryResponseQueryResults3), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class RecurringApptQueryResponseQueryResults3 {
    
        private recurringApptBlockType3[] recurringApptBlockField;
    
        private basicReturnInfoType3 returnInfoField;
    
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptBlock", Order=0)]
        public recurringApptBlockType3[] RecurringApptBlock {
            get {
                return this.recurringApptBlockField;
            }
            set {
                this.recurringApptBlockField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType3 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class StaleContentQueryResponse3 {
    
        private string trackingIDField;
    
        private string submitterTrackingIDField;
    
        private object itemField;
    
        private string consigneeApptIDField;
    
        private string schedulerIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerCRIDField;
    
        private string schedulerContentIDField;
    
        private string consigneeContentIDField;
    
        private System.DateTime retrieveContentUpdatedStartDateField;

        private bool retrieveContentUpdatedStartDateFieldSpecified;
    
        private System.DateTime retrieveContentUpdatedEndDateField;

        private bool retrieveContentUpdatedEndDateFieldSpecified;
    
        private string messageGroupIDField;
    
        private string totalMessageCountField;
    
        private string messageSerialNumberField;
    
        private string transmittedRecordCountField;
    
        private string totalRecordsAcrossMessagesField;

        private yesNo3 lastMessageField;

        public StaleContentQueryResponse3() {
            this.lastMessageField = yesNo3.No;
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType3), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(StaleContentQueryResponseQueryResults3), Order=2)]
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
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string MessageGroupID {
            get {
                return this.messageGroupIDField;
            }
            set {
                this.messageGroupIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="positiveInteger")]
        public string TotalMessageCount {
            get {
                return this.totalMessageCountField;
            }
            set {
                this.totalMessageCountField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="positiveInteger")]
        public string MessageSerialNumber {
            get {
                return this.messageSerialNumberField;
            }
            set {
                this.messageSerialNumberField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="positiveInteger")]
        public string TransmittedRecordCount {
            get {
                return this.transmittedRecordCountField;
            }
            set {
                this.transmittedRecordCountField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="positiveInteger")]
        public string TotalRecordsAcrossMessages {
            get {
                return this.totalRecordsAcrossMessagesField;
            }
            set {
                this.totalRecordsAcrossMessagesField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        [System.ComponentModel.DefaultValueAttribute(yesNo3.No)]
        public yesNo3 LastMessage {
            get {
                return this.lastMessageField;
            }
            set {
                this.lastMessageField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class StaleContentQueryResponseQueryResults3 {
    
        private LargeTransactionDivider3[] largeTransactionDividerResultField;
    
        private consigneeFacilityType3 consigneeFacilityField;
    
        private returnInfoType3 returnInfoField;
    
        private object[] itemsField;
    
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider3[] LargeTransactionDividerResult {
            get {
                return this.largeTransactionDividerResultField;
            }
            set {
                this.largeTransactionDividerResultField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType3 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public returnInfoType3 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", typeof(string), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", typeof(contentDetailInfoType3), Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public partial class USPSDeliveryContentUpdatedQueryResponseQueryResults3 {
    
        private LargeTransactionDivider3[] largeTransactionDividerResultField;
    
        private participantIDType3 submittingPartyField;
    
        private submittingSoftwareType3 submittingSoftwareField;
    
        private deliveryContentUpdatedType3[] deliveryContentUpdatedField;
    
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider3[] LargeTransactionDividerResult {
            get {
                return this.largeTransactionDividerResultField;
            }
            set {
                this.largeTransactionDividerResultField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public participantIDType3 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public submittingSoftwareType3 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdated", Order=3)]
        public deliveryContentUpdatedType3[] DeliveryContentUpdated {
            get {
                return this.deliveryContentUpdatedField;
            }
            set {
                this.deliveryContentUpdatedField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseRetrievalRequestType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
    public partial class messageResponseRetrievalRequestType3 {
        private string trackingIDField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentCancelRequestType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class deliveryContentCancelRequestType2 {
    
        private participantIDType2 submittingPartyField;
    
        private submittingSoftwareType2 submittingSoftwareField;
    
        private string submitterTrackingIDField;
    
        private yesNo2 destinationEntryField;
    
        private contentCancelType2[] contentCancelField;
    
        private string schedulerIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerCRIDField;
    
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType2 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType2 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo2 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("ContentCancel", Order=4)]
        public contentCancelType2[] ContentCancel {
            get {
                return this.contentCancelField;
            }
            set {
                this.contentCancelField = value;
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
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="participantIDType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public partial class participantIDType2 {
    
        private string mailerID6Field;
    
        private string mailerID9Field;
    
        private string cRIDField;
    
        private string schedulerIDField;
    
        private string maildatUserLicenseField;
    
        private string shippingAgentIDField;
    
        private string receivingAgentIDField;
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID6 {
            get {
                return this.mailerID6Field;
            }
            set {
                this.mailerID6Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID9 {
            get {
                return this.mailerID9Field;
            }
            set {
                this.mailerID9Field = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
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
        public string MaildatUserLicense {
            get {
                return this.maildatUserLicenseField;
            }
            set {
                this.maildatUserLicenseField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShippingAgentID {
            get {
                return this.shippingAgentIDField;
            }
            set {
                this.shippingAgentIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ReceivingAgentID {
            get {
                return this.receivingAgentIDField;
            }
            set {
                this.receivingAgentIDField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="submittingSoftwareType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public partial class submittingSoftwareType2 {
    
        private string softwareNameField;
    
        private string vendorField;
    
        private string versionField;
    
        private System.DateTime approvalDateField;

        private bool approvalDateFieldSpecified;
    
        private string approvalKeyField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SoftwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime ApprovalDate {
            get {
                return this.approvalDateField;
            }
            set {
                this.approvalDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalDateSpecified {
            get {
                return this.approvalDateFieldSpecified;
            }
            set {
                this.approvalDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ApprovalKey {
            get {
                return this.approvalKeyField;
            }
            set {
                this.approvalKeyField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentCancelType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class contentCancelType2 {

        private optReturnInfoType2 returnInfoField;

        private string schedulerContentIDField;
    
        private string consigneeContentIDField;
    
        private string consigneeApptIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public optReturnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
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
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
    }
}
