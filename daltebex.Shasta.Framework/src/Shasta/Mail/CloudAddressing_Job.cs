namespace Shasta.Mail
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://CloudAddressing.com")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://CloudAddressing.com", IsNullable=false)]
    public class CloudAddressing_Job {
        
        private string job_NameField;
        
        private string job_IDField;
        
        private string owner_IDField;
        
        private string company_IDField;
        
        private string party_IDField;
        
        private string user_Job_IDField;
        
        private Job_Type_Enum job_TypeField;
        
        private bool job_TypeFieldSpecified;
        
        private CASS_Options_Type cASS_OptionsField;
        
        private NCOA_Options_Type nCOA_OptionsField;
        
        private Dedupe_Options_Type dedupe_OptionsField;
        
        private Presort_Options_Type presort_OptionsField;
        
        private File_Description_Type input_FileField;
        
        private File_Description_Type output_FileField;
        
        public string Job_Name {
            get {
                return this.job_NameField;
            }
            set {
                this.job_NameField = value;
            }
        }
        
        public string Job_ID {
            get {
                return this.job_IDField;
            }
            set {
                this.job_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Owner_ID {
            get {
                return this.owner_IDField;
            }
            set {
                this.owner_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Company_ID {
            get {
                return this.company_IDField;
            }
            set {
                this.company_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Party_ID {
            get {
                return this.party_IDField;
            }
            set {
                this.party_IDField = value;
            }
        }
        
        public string User_Job_ID {
            get {
                return this.user_Job_IDField;
            }
            set {
                this.user_Job_IDField = value;
            }
        }
        
        public Job_Type_Enum Job_Type {
            get {
                return this.job_TypeField;
            }
            set {
                this.job_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Job_TypeSpecified {
            get {
                return this.job_TypeFieldSpecified;
            }
            set {
                this.job_TypeFieldSpecified = value;
            }
        }
        
        public CASS_Options_Type CASS_Options {
            get {
                return this.cASS_OptionsField;
            }
            set {
                this.cASS_OptionsField = value;
            }
        }
        
        public NCOA_Options_Type NCOA_Options {
            get {
                return this.nCOA_OptionsField;
            }
            set {
                this.nCOA_OptionsField = value;
            }
        }
        
        public Dedupe_Options_Type Dedupe_Options {
            get {
                return this.dedupe_OptionsField;
            }
            set {
                this.dedupe_OptionsField = value;
            }
        }
        
        public Presort_Options_Type Presort_Options {
            get {
                return this.presort_OptionsField;
            }
            set {
                this.presort_OptionsField = value;
            }
        }
        
        public File_Description_Type Input_File {
            get {
                return this.input_FileField;
            }
            set {
                this.input_FileField = value;
            }
        }
        
        public File_Description_Type Output_File {
            get {
                return this.output_FileField;
            }
            set {
                this.output_FileField = value;
            }
        }
    }
}
