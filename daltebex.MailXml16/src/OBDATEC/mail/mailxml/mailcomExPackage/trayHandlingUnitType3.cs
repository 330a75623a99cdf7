namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trayHandlingUnitType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class trayHandlingUnitType3 {
        
        private presortType3[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        private trayType3 typeField;
        
        public trayHandlingUnitType3() {
            this.typeField = trayType3.MixedLengthTrays;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType3[] PreSortLevel {
            get {
                return this.preSortLevelField;
            }
            set {
                this.preSortLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IMpb {
            get {
                return this.iMpbField;
            }
            set {
                this.iMpbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IMtb {
            get {
                return this.iMtbField;
            }
            set {
                this.iMtbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(trayType3.MixedLengthTrays)]
        public trayType3 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
