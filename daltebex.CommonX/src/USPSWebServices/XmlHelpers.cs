using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace daltebex.CommonX.USPSWebServices
{
    /// <summary>
    /// XML helpers shared by the USPS MailXML web service handlers.
    /// </summary>
    public static class XmlHelpers
    {
        /// <summary>
        /// Wraps a service result (XML or plain text) in a response document that names the
        /// service, its start and stop times and whether it is an error or a SOAP fault.
        /// </summary>
        public static string WriteResponseXml(string result, string serviceName, DateTime startTime, DateTime stopTime,
            bool isError, bool isFault)
        {
            var response = new XElement("ServiceResponse",
                new XAttribute("ServiceName", serviceName ?? string.Empty),
                new XAttribute("StartTime", startTime.ToString("o")),
                new XAttribute("StopTime", stopTime.ToString("o")),
                new XAttribute("Error", isError),
                new XAttribute("Fault", isFault));
            XElement content = null;
            if( !string.IsNullOrWhiteSpace(result) && result.TrimStart().StartsWith("<") )
            {
                try { content = XElement.Parse(RemoveXmlDeclaration(result)); }
                catch( XmlException ) { content = null; }
            }
            if( content != null ) response.Add(content);
            else response.Add(new XElement(isError ? "ErrorMessage" : "Result", result ?? string.Empty));
            return new XDeclaration("1.0", "utf-8", null) + Environment.NewLine + response;
        }

        /// <summary>
        /// Loads an XML document from a string, validating it against the given schemas when
        /// there are any; a document that does not validate throws an XmlSchemaValidationException.
        /// </summary>
        public static XmlDocument ReadXmlDocumentFromString(string xml, XmlSchemaSet schemas)
        {
            var settings = new XmlReaderSettings();
            if( schemas != null && schemas.Count > 0 )
            {
                settings.Schemas = schemas;
                settings.ValidationType = ValidationType.Schema;
            }
            var doc = new XmlDocument();
            using( var reader = XmlReader.Create(new StringReader(xml), settings) )
                doc.Load(reader);
            return doc;
        }

        /// <summary>
        /// Removes a leading XML declaration (&lt;?xml ... ?&gt;) from the text.
        /// </summary>
        public static string RemoveXmlDeclaration(string xml)
        {
            if( xml == null ) return null;
            return Regex.Replace(xml, @"^\s*<\?xml[^>]*\?>\s*", string.Empty);
        }
    }
}
