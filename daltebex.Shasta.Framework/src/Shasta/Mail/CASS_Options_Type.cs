namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class CASS_Options_Type {
        
        private string list_NameField;
        
        private Party_Info_Type mailer_InfoField;
        
        private Address_Preference_Type pO_Box_or_Address_PreferenceField;
        
        private bool pO_Box_or_Address_PreferenceFieldSpecified;
        
        private Casing_Type output_CasingField;
        
        private bool output_CasingFieldSpecified;
        
        private bool abbreviate_CityField;
        
        private bool abbreviate_CityFieldSpecified;
        
        public string List_Name {
            get {
                return this.list_NameField;
            }
            set {
                this.list_NameField = value;
            }
        }
        
        public Party_Info_Type Mailer_Info {
            get {
                return this.mailer_InfoField;
            }
            set {
                this.mailer_InfoField = value;
            }
        }
        
        public Address_Preference_Type PO_Box_or_Address_Preference {
            get {
                return this.pO_Box_or_Address_PreferenceField;
            }
            set {
                this.pO_Box_or_Address_PreferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PO_Box_or_Address_PreferenceSpecified {
            get {
                return this.pO_Box_or_Address_PreferenceFieldSpecified;
            }
            set {
                this.pO_Box_or_Address_PreferenceFieldSpecified = value;
            }
        }
        
        public Casing_Type Output_Casing {
            get {
                return this.output_CasingField;
            }
            set {
                this.output_CasingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Output_CasingSpecified {
            get {
                return this.output_CasingFieldSpecified;
            }
            set {
                this.output_CasingFieldSpecified = value;
            }
        }
        
        public bool Abbreviate_City {
            get {
                return this.abbreviate_CityField;
            }
            set {
                this.abbreviate_CityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Abbreviate_CitySpecified {
            get {
                return this.abbreviate_CityFieldSpecified;
            }
            set {
                this.abbreviate_CityFieldSpecified = value;
            }
        }
    }
}
