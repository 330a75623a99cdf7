using System.Xml;
using System.Xml.Linq;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Conversions of LINQ to XML elements for code that walks XmlNode trees.
    /// </summary>
    public static class XElementExtensions
    {
        /// <summary>
        /// A document holding a copy of the element, so ChildNodes[0] is the element itself.
        /// </summary>
        public static XmlNode GetXmlNode(this XElement element)
        {
            return element.GetXmlDocument();
        }

        /// <summary>
        /// A document whose DocumentElement is a copy of the element.
        /// </summary>
        public static XmlDocument GetXmlDocument(this XElement element)
        {
            var document = new XmlDocument();
            using (XmlReader reader = element.CreateReader())
            {
                document.Load(reader);
            }
            return document;
        }
    }
}
