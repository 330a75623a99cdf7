namespace talviRix {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trayHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class trayHandlingUnitType4 {
        
        private presortType4[] preSortLevelField;
        
        private string iMpbField;
        
        private string iMtbField;
        
        private string countField;
        
        private trayType4 typeField;
        
        public trayHandlingUnitType4() {
            this.typeField = trayType4.MixedLengthTrays;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType4[] PreSortLevel {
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
        [System.ComponentModel.DefaultValueAttribute(trayType4.MixedLengthTrays)]
        public trayType4 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
