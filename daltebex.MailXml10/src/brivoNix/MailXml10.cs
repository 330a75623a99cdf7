namespace brivoNix
{

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeliveryApptCancelRequest {
    
        private participantIDType submittingPartyField;
    
        private submittingSoftwareType submittingSoftwareField;
    
        private yesNo destinationEntryField;
    
        private optReturnInfoType returnInfoField;
    
        private string shipperApptRequestIDField;
    
        private string consigneeApptIDField;
    
        private string schedulerIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerCRIDField;
    
        private string shipperMultiStopIDField;
    
        private string consigneeMultiStopIDField;
    
        private string shipperStopNumberField;
    
        private apptTypeType apptTypeField;
    
        private pickupOrDeliveryType pickupOrDeliveryField;

        private bool pickupOrDeliveryFieldSpecified;
    
        private string palletPositionCountField;
        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var helper = new HelperXMLNamespace();

                var prefixes = new System.Collections.Generic.List<string>() { @"mailxml_tm" };

                foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                {
                    ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return ns;
            }
            set
            {
            }
        }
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
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public optReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public pickupOrDeliveryType PickupOrDelivery {
            get {
                return this.pickupOrDeliveryField;
            }
            set {
                this.pickupOrDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified {
            get {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }

        public class DeliveryApptCancelRequest_10
        {
            [System.Xml.Serialization.XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    var helper = new HelperXMLNamespace();

                    var prefixes = new System.Collections.Generic.List<string>() { @"auth", @"transportation" };

                    foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                    {
                        ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return ns;
                }
                set
                {
                }
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeliveryApptCancelCreateRequest {
    
        private participantIDType submittingPartyField;
    
        private submittingSoftwareType submittingSoftwareField;
    
        private yesNo destinationEntryField;
    
        private DeliveryApptCancelCreateRequestApptCancel[] apptCancelField;
    
        private apptBlockRequestType apptBlockField;
    
        private detailInfoType[] detailInfoField;
    
        private trailerInfoType trailerInfoField;
    
        private string shipperApptRequestIDField;
    
        private string consigneeApptIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerIDField;
    
        private string schedulerCRIDField;
    
        private string shipperMultiStopIDField;
    
        private string consigneeMultiStopIDField;
    
        private string shipperStopNumberField;
    
        private apptTypeType apptTypeField;
    
        private pickupOrDeliveryType pickupOrDeliveryField;

        private bool pickupOrDeliveryFieldSpecified;
    
        private string palletPositionCountField;
    
        private yesNo transferAllContentField;
        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var helper = new HelperXMLNamespace();

                var prefixes = new System.Collections.Generic.List<string>() { @"mailxml_tm", @"mailxml_defs" };

                foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                {
                    ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return ns;
            }
            set
            {
            }
        }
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
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApptCancel", Order=3)]
        public DeliveryApptCancelCreateRequestApptCancel[] ApptCancel {
            get {
                return this.apptCancelField;
            }
            set {
                this.apptCancelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public apptBlockRequestType ApptBlock {
            get {
                return this.apptBlockField;
            }
            set {
                this.apptBlockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=5)]
        public detailInfoType[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public trailerInfoType TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public pickupOrDeliveryType PickupOrDelivery {
            get {
                return this.pickupOrDeliveryField;
            }
            set {
                this.pickupOrDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified {
            get {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo TransferAllContent {
            get {
                return this.transferAllContentField;
            }
            set {
                this.transferAllContentField = value;
            }
        }

        public class DeliveryApptCancelCreateRequest_10
        {
            [System.Xml.Serialization.XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    var helper = new HelperXMLNamespace();

                    var prefixes = new System.Collections.Generic.List<string>() { @"auth", @"transportation" };

                    foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                    {
                        ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return ns;
                }
                set
                {
                }
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AllDeliveryApptCloseoutRequest {
    
        private participantIDType submittingPartyField;
    
        private submittingSoftwareType submittingSoftwareField;
    
        private string schedulerIDField;
    
        private string schedulerCRIDField;
    
        private string schedulerCorpIDField;
    
        private string creatorSchedulerCorpIDField;
    
        private string creatorSchedulerIDField;
    
        private string creatorSchedulerCRIDField;
    
        private System.DateTime startField;

        private bool startFieldSpecified;
    
        private System.DateTime endField;

        private bool endFieldSpecified;
        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var helper = new HelperXMLNamespace();

                var prefixes = new System.Collections.Generic.List<string>() { @"mailxml_tm" };

                foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                {
                    ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return ns;
            }
            set
            {
            }
        }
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
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get {
                return this.endFieldSpecified;
            }
            set {
                this.endFieldSpecified = value;
            }
        }

        public class AllDeliveryApptCloseoutRequest_10
        {
            [System.Xml.Serialization.XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    var helper = new HelperXMLNamespace();

                    var prefixes = new System.Collections.Generic.List<string>() { @"auth", @"transportation" };

                    foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                    {
                        ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return ns;
                }
                set
                {
                }
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeliveryContentCreateRequest {
    
        private participantIDType submittingPartyField;
    
        private submittingSoftwareType submittingSoftwareField;
    
        private consigneeFacilityType consigneeFacilityField;

        private yesNo destinationEntryField;
    
        private contentDetailInfoType[] contentDetailInfoField;
    
        private string consigneeApptIDField;
    
        private string schedulerIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerCRIDField;
        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var helper = new HelperXMLNamespace();

                var prefixes = new System.Collections.Generic.List<string>() { @"mailxml_tm", @"mailxml_defs" };

                foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                {
                    ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return ns;
            }
            set
            {
            }
        }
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
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", Order=4)]
        public contentDetailInfoType[] ContentDetailInfo {
            get {
                return this.contentDetailInfoField;
            }
            set {
                this.contentDetailInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }

        public class DeliveryContentCreateRequest_10
        {
            [System.Xml.Serialization.XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    var helper = new HelperXMLNamespace();

                    var prefixes = new System.Collections.Generic.List<string>() { @"auth", @"transportation" };

                    foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                    {
                        ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return ns;
                }
                set
                {
                }
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeliveryContentUpdateRequest {
    
        private participantIDType submittingPartyField;
    
        private submittingSoftwareType submittingSoftwareField;
    
        private consigneeFacilityType consigneeFacilityField;
    
        private yesNo destinationEntryField;
    
        private contentDetailInfoUpdateType[] contentDetailInfoUpdateField;
    
        private string consigneeApptIDField;
    
        private string schedulerIDField;
    
        private string schedulerCorpIDField;
    
        private string schedulerCRIDField;
    
        private yesNo fullContentReplacementField;
        [System.Xml.Serialization.XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                var helper = new HelperXMLNamespace();

                var prefixes = new System.Collections.Generic.List<string>() { @"mailxml_tm", @"mailxml_defs" };

                foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                {
                    ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                }
                return ns;
            }
            set
            {
            }
        }
        /// <remarks/>
        public DeliveryContentUpdateRequest() {
            this.fullContentReplacementField = yesNo.No;
        }
        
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
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=4)]
        public contentDetailInfoUpdateType[] ContentDetailInfoUpdate {
            get {
                return this.contentDetailInfoUpdateField;
            }
            set {
                this.contentDetailInfoUpdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo FullContentReplacement {
            get {
                return this.fullContentReplacementField;
            }
            set {
                this.fullContentReplacementField = value;
            }
        }

        public class DeliveryContentUpdateRequest_10
        {
            [System.Xml.Serialization.XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    var helper = new HelperXMLNamespace();

                    var prefixes = new System.Collections.Generic.List<string>() { @"auth", @"transportation" };

                    foreach (var prefixNamespace in helper.GetPrefexesNamespaces(prefixes))
                    {
                        ns.Add(prefixNamespace.Prefix, prefixNamespace.Namespace);
                    }
                    return ns;
                }
                set
                {
                }
            }
        }
    }
}
