namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Party_Info_Type {
        
        private string company_NameField;
        
        private string addressField;
        
        private string cityField;
        
        private string stateField;
        
        private string zIPField;
        
        private string pAF_IDField;
        
        private string pAF_passwordField;
        
        private string mailer_IDField;
        
        private string cRIDField;
        
        private string phoneField;
        
        private string emailField;
        
        private string contact_NameField;
        
        private string nonprofit_Authorization_NumField;
        
        private string cAPS_IDField;
        
        public string Company_Name {
            get {
                return this.company_NameField;
            }
            set {
                this.company_NameField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }
        
        public string PAF_ID {
            get {
                return this.pAF_IDField;
            }
            set {
                this.pAF_IDField = value;
            }
        }
        
        public string PAF_password {
            get {
                return this.pAF_passwordField;
            }
            set {
                this.pAF_passwordField = value;
            }
        }
        
        public string Mailer_ID {
            get {
                return this.mailer_IDField;
            }
            set {
                this.mailer_IDField = value;
            }
        }
        
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Non-profit_Authorization_Num")]
        public string Nonprofit_Authorization_Num {
            get {
                return this.nonprofit_Authorization_NumField;
            }
            set {
                this.nonprofit_Authorization_NumField = value;
            }
        }
        
        public string CAPS_ID {
            get {
                return this.cAPS_IDField;
            }
            set {
                this.cAPS_IDField = value;
            }
        }
    }
}
