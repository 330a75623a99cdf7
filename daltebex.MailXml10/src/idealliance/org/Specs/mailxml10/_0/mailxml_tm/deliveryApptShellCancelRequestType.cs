namespace idealliance.org.Specs.mailxml10._0.mailxml_tm {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    [XmlRoot(ElementName = "DeliveryApptShellCancelRequest")]
    public class deliveryApptShellCancelRequestType {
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
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces xmlsn
        {
            get
            {
                var imp = new XmlSerializerNamespaces();
                var helperXMLNamespace = new HelperXMLNamespace();
                var prefixNameSpace = new System.Collections.Generic.List<string> {
                    "mailxml_tm", "mailxml_defs"
                };
                foreach (var obj in helperXMLNamespace.GetPrefexesNamespaces(prefixNameSpace))
                {
                    imp.Add(obj.Prefix, obj.Namespace);
                }
                return imp;
            }
            set { }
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

        public class DeliveryApptShellCancelRequest_10
        {
            [XmlNamespaceDeclarations]
            public XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var imp = new XmlSerializerNamespaces();
                    var helperXMLNamespace = new HelperXMLNamespace();
                    var prefixNameSpace = new System.Collections.Generic.List<string> {
                        "auth", "transportation"
                    };
                    foreach (var obj in helperXMLNamespace.GetPrefexesNamespaces(prefixNameSpace))
                        imp.Add(obj.Prefix, obj.Namespace);
                    return imp;
                }
                set { }
            }
        }
    }
}
