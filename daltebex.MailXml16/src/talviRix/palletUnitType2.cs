namespace talviRix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class palletUnitType2
    {
        
        private object[] itemsField;
        
        private string countField;
        
        private palletHandlingUnitType2 handlingUnitTypeField;
        
        private palletType2 palletTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PalletPreSortLevel", typeof(palletPresortType2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSContainerInfo", typeof(uspsContainerInfoType2), Order=0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType2 HandlingUnitType
        {
            get
            {
                return this.handlingUnitTypeField;
            }
            set
            {
                this.handlingUnitTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletType2 PalletType
        {
            get
            {
                return this.palletTypeField;
            }
            set
            {
                this.palletTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="palletPresortType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class palletPresortType2
    {
        
        private uspsContainerInfoType2 uSPSContainerInfoField;
        
        private containerLevelType2 maildatCodeField;
        
        private string countField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType2 USPSContainerInfo
        {
            get
            {
                return this.uSPSContainerInfoField;
            }
            set
            {
                this.uSPSContainerInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType2 MaildatCode
        {
            get
            {
                return this.maildatCodeField;
            }
            set
            {
                this.maildatCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsContainerInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class uspsContainerInfoType2
    {
        
        private string[] mailOwnerCRIDField;
        
        private string[] mailOwnerIDField;
        
        private string[] uSPSPublicationIDField;
        
        private string actualPieceCountField;
        
        private float containerWeightField;
        
        private bool containerWeightFieldSpecified;
        
        private string[] itemsField;
        
        private ItemsChoiceType17[] itemsElementNameField;
        
        private string[] items1Field;
        
        private Items1ChoiceType3[] items1ElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerCRID", Order=0)]
        public string[] MailOwnerCRID
        {
            get
            {
                return this.mailOwnerCRIDField;
            }
            set
            {
                this.mailOwnerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailOwnerID", Order=1)]
        public string[] MailOwnerID
        {
            get
            {
                return this.mailOwnerIDField;
            }
            set
            {
                this.mailOwnerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSPublicationID", Order=2)]
        public string[] USPSPublicationID
        {
            get
            {
                return this.uSPSPublicationIDField;
            }
            set
            {
                this.uSPSPublicationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string ActualPieceCount
        {
            get
            {
                return this.actualPieceCountField;
            }
            set
            {
                this.actualPieceCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float ContainerWeight
        {
            get
            {
                return this.containerWeightField;
            }
            set
            {
                this.containerWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerWeightSpecified
        {
            get
            {
                return this.containerWeightFieldSpecified;
            }
            set
            {
                this.containerWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("SiblingBarcode", typeof(string), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType17[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestination3digitZIP", typeof(string), Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestination5digitZIP", typeof(string), Order=7)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1
        {
            get
            {
                return this.items1Field;
            }
            set
            {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName", Order=8)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType3[] Items1ElementName
        {
            get
            {
                return this.items1ElementNameField;
            }
            set
            {
                this.items1ElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class bedloadUnitType2
    {
        
        private uspsContainerInfoType2 uSPSContainerInfoField;
        
        private object[] itemsField;
        
        private ItemsChoiceType18[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uspsContainerInfoType2 USPSContainerInfo
        {
            get
            {
                return this.uSPSContainerInfoField;
            }
            set
            {
                this.uSPSContainerInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bundles", typeof(bedloadHandlingUnitType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Parcels", typeof(bedloadHandlingUnitType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Sacks", typeof(bedloadHandlingUnitType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Trays", typeof(trayHandlingUnitType2), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType18[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class bedloadHandlingUnitType2
    {
        
        private presortType2[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType2[] PreSortLevel
        {
            get
            {
                return this.preSortLevelField;
            }
            set
            {
                this.preSortLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IMpb
        {
            get
            {
                return this.iMpbField;
            }
            set
            {
                this.iMpbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IMtb
        {
            get
            {
                return this.iMtbField;
            }
            set
            {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="presortType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class presortType2
    {
        
        private containerLevelType2 maildatCodeField;
        
        private string countField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType2 MaildatCode
        {
            get
            {
                return this.maildatCodeField;
            }
            set
            {
                this.maildatCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trayHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class trayHandlingUnitType2
    {
        
        private presortType2[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        private trayType2 typeField;

        public trayHandlingUnitType2()
        {
            this.typeField = trayType2.MixedLengthTrays;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType2[] PreSortLevel
        {
            get
            {
                return this.preSortLevelField;
            }
            set
            {
                this.preSortLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IMpb
        {
            get
            {
                return this.iMpbField;
            }
            set
            {
                this.iMpbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IMtb
        {
            get
            {
                return this.iMtbField;
            }
            set
            {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(trayType2.MixedLengthTrays)]
        public trayType2 Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="maildatSummaryType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class maildatSummaryType2
    {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string databaseContainerIDField;
        
        private string iMcbField;
        
        private string verificationZip4Field;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private yesNo2 includedInSummarizationBlockField;
        
        private string schedulerContentIDField;

        public maildatSummaryType2()
        {
            this.includedInSummarizationBlockField = yesNo2.No;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserLicenseCode
        {
            get
            {
                return this.userLicenseCodeField;
            }
            set
            {
                this.userLicenseCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MaildatJobID
        {
            get
            {
                return this.maildatJobIDField;
            }
            set
            {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string DatabaseContainerID
        {
            get
            {
                return this.databaseContainerIDField;
            }
            set
            {
                this.databaseContainerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IMcb
        {
            get
            {
                return this.iMcbField;
            }
            set
            {
                this.iMcbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VerificationZip4
        {
            get
            {
                return this.verificationZip4Field;
            }
            set
            {
                this.verificationZip4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string IMpb
        {
            get
            {
                return this.iMpbField;
            }
            set
            {
                this.iMpbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string IMtb
        {
            get
            {
                return this.iMtbField;
            }
            set
            {
                this.iMtbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo2.No)]
        public yesNo2 IncludedInSummarizationBlock
        {
            get
            {
                return this.includedInSummarizationBlockField;
            }
            set
            {
                this.includedInSummarizationBlockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID
        {
            get
            {
                return this.schedulerContentIDField;
            }
            set
            {
                this.schedulerContentIDField = value;
            }
        }
    }
}
