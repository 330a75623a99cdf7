namespace DalteBex.Post.Supplements.m10
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class RecurringApptQueryResponse2
    {
        
        private string trackingIDField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(RecurringApptQueryResponseQueryResults2), Order=1)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class RecurringApptQueryResponseQueryResults2
    {
        
        private recurringApptBlockType2[] recurringApptBlockField;

        private basicReturnInfoType1 returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptBlock", Order=0)]
        public recurringApptBlockType2[] RecurringApptBlock
        {
            get
            {
                return this.recurringApptBlockField;
            }
            set
            {
                this.recurringApptBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }
    }
}
