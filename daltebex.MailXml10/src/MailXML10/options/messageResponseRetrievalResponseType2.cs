using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MailXML10.options
{
    [Serializable]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "messageResponseRetrievalResponseType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml")]
    public class messageResponseRetrievalResponseType2
    {
        [XmlElement("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults2), Order = 0)]
        [XmlElement("QueryError", typeof(QueryError2), Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", Order = 0)]
        public object Item { get; set; }

        [XmlAttribute(Form = XmlSchemaForm.Qualified)]
        public string TrackingID { get; set; }
    }
}
