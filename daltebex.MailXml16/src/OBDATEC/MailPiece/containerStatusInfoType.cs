namespace OBDATEC.MailPiece {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class containerStatusInfoType {
        private object[] itemsField;

        private ItemsChoiceType41[] itemsElementNameField;

        private containerKeysInfoType containerKeysInfoField;

        private containerInfoDataType[] containerDetailField;

        private palletHandoffInfoType[] palletHandoffInfoField;

        private ConsolidatorCommunicationInfoType[] consolidatorCommunicationInfoField;

        private postageStatementSummaryType[] paymentInfoField;

        private pickupApptBlockResponseType4[] apptInfoField;

        private consigneeFacilityType4 eDocFacilityField;

        private consigneeFacilityType4 plannedAppointmentFacilityField;

        private consigneeFacilityType4 inductionFacilityField;

        private containerPreInductionInfoType preInductionInfoField;

        private containerReleaseInfoType[] containerReleaseInfoField;

        private inductionCloseoutInfoType[] inductionCloseoutInfoField;

        private inductionIssuesType[] inductionIssuesField;

        private containerPostInductionInfoType postInductionInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeApptID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContainerManifestID", typeof(string), DataType = "nonNegativeInteger", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", typeof(containerIDType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType4), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType = "nonNegativeInteger", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType41[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerKeysInfoType ContainerKeysInfo {
            get {
                return this.containerKeysInfoField;
            }
            set {
                this.containerKeysInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerDetail", Order=3)]
        public containerInfoDataType[] ContainerDetail {
            get {
                return this.containerDetailField;
            }
            set {
                this.containerDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PalletHandoffInfo", Order=4)]
        public palletHandoffInfoType[] PalletHandoffInfo {
            get {
                return this.palletHandoffInfoField;
            }
            set {
                this.palletHandoffInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConsolidatorCommunicationInfo", Order=5)]
        public ConsolidatorCommunicationInfoType[] ConsolidatorCommunicationInfo {
            get {
                return this.consolidatorCommunicationInfoField;
            }
            set {
                this.consolidatorCommunicationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo", Order=6)]
        public postageStatementSummaryType[] PaymentInfo {
            get {
                return this.paymentInfoField;
            }
            set {
                this.paymentInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApptInfo", Order=7)]
        public pickupApptBlockResponseType4[] ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public consigneeFacilityType4 eDocFacility {
            get {
                return this.eDocFacilityField;
            }
            set {
                this.eDocFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public consigneeFacilityType4 PlannedAppointmentFacility {
            get {
                return this.plannedAppointmentFacilityField;
            }
            set {
                this.plannedAppointmentFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public consigneeFacilityType4 InductionFacility {
            get {
                return this.inductionFacilityField;
            }
            set {
                this.inductionFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public containerPreInductionInfoType PreInductionInfo {
            get {
                return this.preInductionInfoField;
            }
            set {
                this.preInductionInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerReleaseInfo", Order=12)]
        public containerReleaseInfoType[] ContainerReleaseInfo {
            get {
                return this.containerReleaseInfoField;
            }
            set {
                this.containerReleaseInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InductionCloseoutInfo", Order=13)]
        public inductionCloseoutInfoType[] InductionCloseoutInfo {
            get {
                return this.inductionCloseoutInfoField;
            }
            set {
                this.inductionCloseoutInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InductionIssues", Order=14)]
        public inductionIssuesType[] InductionIssues {
            get {
                return this.inductionIssuesField;
            }
            set {
                this.inductionIssuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public containerPostInductionInfoType PostInductionInfo {
            get {
                return this.postInductionInfoField;
            }
            set {
                this.postInductionInfoField = value;
            }
        }
    }
}
