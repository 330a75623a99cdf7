namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Load_Type {
        
        private string destination_Label_ZipField;
        
        private Load_Destination_Type destination_TypeField;
        
        private string minimum_WeightField;
        
        private string minimum_PiecesField;
        
        private bool sacks_AllowedField;
        
        private bool sacks_AllowedFieldSpecified;
        
        private string descriptionField;
        
        public string Destination_Label_Zip {
            get {
                return this.destination_Label_ZipField;
            }
            set {
                this.destination_Label_ZipField = value;
            }
        }
        
        public Load_Destination_Type Destination_Type {
            get {
                return this.destination_TypeField;
            }
            set {
                this.destination_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Minimum_Weight {
            get {
                return this.minimum_WeightField;
            }
            set {
                this.minimum_WeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Minimum_Pieces {
            get {
                return this.minimum_PiecesField;
            }
            set {
                this.minimum_PiecesField = value;
            }
        }
        
        public bool Sacks_Allowed {
            get {
                return this.sacks_AllowedField;
            }
            set {
                this.sacks_AllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sacks_AllowedSpecified {
            get {
                return this.sacks_AllowedFieldSpecified;
            }
            set {
                this.sacks_AllowedFieldSpecified = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
