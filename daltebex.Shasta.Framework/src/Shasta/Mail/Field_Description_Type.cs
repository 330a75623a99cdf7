namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Field_Description_Type {
        
        private string constant_ValueField;
        
        private Field_Description_Type[] fieldField;
        
        private string nameField;
        
        private string columnField;
        
        private string lengthField;
        
        private string substring_PositionField;
        
        private Data_Type field_TypeField;
        
        private bool field_TypeFieldSpecified;
        
        private string implied_DecimalsField;
        
        public string Constant_Value {
            get {
                return this.constant_ValueField;
            }
            set {
                this.constant_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public Field_Description_Type[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Substring_Position {
            get {
                return this.substring_PositionField;
            }
            set {
                this.substring_PositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Data_Type Field_Type {
            get {
                return this.field_TypeField;
            }
            set {
                this.field_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Field_TypeSpecified {
            get {
                return this.field_TypeFieldSpecified;
            }
            set {
                this.field_TypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Implied_Decimals {
            get {
                return this.implied_DecimalsField;
            }
            set {
                this.implied_DecimalsField = value;
            }
        }
    }
}
