namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class File_Description_Type {
        
        private string file_SystemField;
        
        private string pathField;
        
        private string file_NameField;
        
        private Field_Description_Type[] fieldField;
        
        private File_Type file_FormatField;
        
        private string record_CountField;
        
        private string record_TypeField;
        
        private string delimiterField;
        
        private bool headerField;
        
        private bool headerFieldSpecified;
        
        private string record_LengthField;
        
        private string form_FileField;
        
        public string File_System {
            get {
                return this.file_SystemField;
            }
            set {
                this.file_SystemField = value;
            }
        }
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string File_Name {
            get {
                return this.file_NameField;
            }
            set {
                this.file_NameField = value;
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
        public File_Type File_Format {
            get {
                return this.file_FormatField;
            }
            set {
                this.file_FormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Record_Count {
            get {
                return this.record_CountField;
            }
            set {
                this.record_CountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record_Type {
            get {
                return this.record_TypeField;
            }
            set {
                this.record_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Delimiter {
            get {
                return this.delimiterField;
            }
            set {
                this.delimiterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeaderSpecified {
            get {
                return this.headerFieldSpecified;
            }
            set {
                this.headerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Record_Length {
            get {
                return this.record_LengthField;
            }
            set {
                this.record_LengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Form_File {
            get {
                return this.form_FileField;
            }
            set {
                this.form_FileField = value;
            }
        }
    }
}
