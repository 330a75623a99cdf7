namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Permit_Type {
        
        private string permit_Post_OfficeField;
        
        private string permit_NumberField;
        
        private string permit_StateField;
        
        private string permit_ZIPField;
        
        private Payment_Type payment_MethodField;
        
        private bool payment_MethodFieldSpecified;
        
        private string owner_Ghost_NumberField;
        
        private bool government_PermitField;
        
        private bool government_PermitFieldSpecified;
        
        public string Permit_Post_Office {
            get {
                return this.permit_Post_OfficeField;
            }
            set {
                this.permit_Post_OfficeField = value;
            }
        }
        
        public string Permit_Number {
            get {
                return this.permit_NumberField;
            }
            set {
                this.permit_NumberField = value;
            }
        }
        
        public string Permit_State {
            get {
                return this.permit_StateField;
            }
            set {
                this.permit_StateField = value;
            }
        }
        
        public string Permit_ZIP {
            get {
                return this.permit_ZIPField;
            }
            set {
                this.permit_ZIPField = value;
            }
        }
        
        public Payment_Type Payment_Method {
            get {
                return this.payment_MethodField;
            }
            set {
                this.payment_MethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Payment_MethodSpecified {
            get {
                return this.payment_MethodFieldSpecified;
            }
            set {
                this.payment_MethodFieldSpecified = value;
            }
        }
        
        public string Owner_Ghost_Number {
            get {
                return this.owner_Ghost_NumberField;
            }
            set {
                this.owner_Ghost_NumberField = value;
            }
        }
        
        public bool Government_Permit {
            get {
                return this.government_PermitField;
            }
            set {
                this.government_PermitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Government_PermitSpecified {
            get {
                return this.government_PermitFieldSpecified;
            }
            set {
                this.government_PermitFieldSpecified = value;
            }
        }
    }
}
