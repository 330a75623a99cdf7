namespace DalteBex.Post.Supplements.m10
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class PartnerContentAssignmentResponse2
    {
        
        private string trackingIDField;
        
        private object[] itemsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentAccepted", typeof(partnerContentAssignmentType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentRejected", typeof(returnInfoType1), Order=1)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
