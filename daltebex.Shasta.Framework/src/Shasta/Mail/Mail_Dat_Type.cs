namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Mail_Dat_Type {
        
        private string user_License_CodeField;
        
        private string contact_NameField;
        
        private string contact_PhoneField;
        
        private string contact_EmailField;
        
        private bool create_PBCField;
        
        private bool create_PBCFieldSpecified;
        
        private bool create_PDRField;
        
        private bool create_PDRFieldSpecified;
        
        public string User_License_Code {
            get {
                return this.user_License_CodeField;
            }
            set {
                this.user_License_CodeField = value;
            }
        }
        
        public string Contact_Name {
            get {
                return this.contact_NameField;
            }
            set {
                this.contact_NameField = value;
            }
        }
        
        public string Contact_Phone {
            get {
                return this.contact_PhoneField;
            }
            set {
                this.contact_PhoneField = value;
            }
        }
        
        public string Contact_Email {
            get {
                return this.contact_EmailField;
            }
            set {
                this.contact_EmailField = value;
            }
        }
        
        public bool Create_PBC {
            get {
                return this.create_PBCField;
            }
            set {
                this.create_PBCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Create_PBCSpecified {
            get {
                return this.create_PBCFieldSpecified;
            }
            set {
                this.create_PBCFieldSpecified = value;
            }
        }
        
        public bool Create_PDR {
            get {
                return this.create_PDRField;
            }
            set {
                this.create_PDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Create_PDRSpecified {
            get {
                return this.create_PDRFieldSpecified;
            }
            set {
                this.create_PDRFieldSpecified = value;
            }
        }
    }
}
