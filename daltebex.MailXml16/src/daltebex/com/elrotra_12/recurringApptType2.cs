namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class recurringApptType2 {
        
        private System.DateTime effectiveStartDateField;
        
        private System.DateTime effectiveEndDateField;
        
        private System.DateTime apptTimeField;
        
        private dayFrequencyType2[] dayFrequencyField;
        
        private weekFrequencyType2[] weekFrequencyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime EffectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
        public System.DateTime ApptTime {
            get {
                return this.apptTimeField;
            }
            set {
                this.apptTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DayFrequency", Order=3)]
        public dayFrequencyType2[] DayFrequency {
            get {
                return this.dayFrequencyField;
            }
            set {
                this.dayFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order=4)]
        public weekFrequencyType2[] WeekFrequency {
            get {
                return this.weekFrequencyField;
            }
            set {
                this.weekFrequencyField = value;
            }
        }
    }
}
