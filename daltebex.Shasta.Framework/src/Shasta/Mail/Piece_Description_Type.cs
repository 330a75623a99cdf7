namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CloudAddressing.com")]
    public class Piece_Description_Type {
        
        private string piece_IDField;
        
        private string piece_NameField;
        
        private string piece_DescriptionField;
        
        private ACS_Type address_Correction_OptionField;
        
        private bool address_Correction_OptionFieldSpecified;
        
        private Mail_Class_Type mail_ClassField;
        
        private Processing_Category_Type processing_CategoryField;
        
        private Machinability_Type machinableField;
        
        private bool folded_Self_MailerField;
        
        private bool folded_Self_MailerFieldSpecified;
        
        private bool double_CardField;
        
        private bool double_CardFieldSpecified;
        
        private bool ballot_MailField;
        
        private bool ballot_MailFieldSpecified;
        
        private Weight_Type weightField;
        
        private Dimension_Type heightField;
        
        private Dimension_Type widthField;
        
        private Dimension_Type thicknessField;
        
        private Dimension_Type lengthField;
        
        private decimal ad_PercentField;
        
        private bool ad_PercentFieldSpecified;
        
        public string Piece_ID {
            get {
                return this.piece_IDField;
            }
            set {
                this.piece_IDField = value;
            }
        }
        
        public string Piece_Name {
            get {
                return this.piece_NameField;
            }
            set {
                this.piece_NameField = value;
            }
        }
        
        public string Piece_Description {
            get {
                return this.piece_DescriptionField;
            }
            set {
                this.piece_DescriptionField = value;
            }
        }
        
        public ACS_Type Address_Correction_Option {
            get {
                return this.address_Correction_OptionField;
            }
            set {
                this.address_Correction_OptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Address_Correction_OptionSpecified {
            get {
                return this.address_Correction_OptionFieldSpecified;
            }
            set {
                this.address_Correction_OptionFieldSpecified = value;
            }
        }
        
        public Mail_Class_Type Mail_Class {
            get {
                return this.mail_ClassField;
            }
            set {
                this.mail_ClassField = value;
            }
        }
        
        public Processing_Category_Type Processing_Category {
            get {
                return this.processing_CategoryField;
            }
            set {
                this.processing_CategoryField = value;
            }
        }
        
        public Machinability_Type Machinable {
            get {
                return this.machinableField;
            }
            set {
                this.machinableField = value;
            }
        }
        
        public bool Folded_Self_Mailer {
            get {
                return this.folded_Self_MailerField;
            }
            set {
                this.folded_Self_MailerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Folded_Self_MailerSpecified {
            get {
                return this.folded_Self_MailerFieldSpecified;
            }
            set {
                this.folded_Self_MailerFieldSpecified = value;
            }
        }
        
        public bool Double_Card {
            get {
                return this.double_CardField;
            }
            set {
                this.double_CardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Double_CardSpecified {
            get {
                return this.double_CardFieldSpecified;
            }
            set {
                this.double_CardFieldSpecified = value;
            }
        }
        
        public bool Ballot_Mail {
            get {
                return this.ballot_MailField;
            }
            set {
                this.ballot_MailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ballot_MailSpecified {
            get {
                return this.ballot_MailFieldSpecified;
            }
            set {
                this.ballot_MailFieldSpecified = value;
            }
        }
        
        public Weight_Type Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public Dimension_Type Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public Dimension_Type Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public Dimension_Type Thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        public Dimension_Type Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public decimal Ad_Percent {
            get {
                return this.ad_PercentField;
            }
            set {
                this.ad_PercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ad_PercentSpecified {
            get {
                return this.ad_PercentFieldSpecified;
            }
            set {
                this.ad_PercentFieldSpecified = value;
            }
        }
    }
}
