using System.Xml;
using System.Xml.Linq;

namespace daltebex.Helpers.Data
{
    /// <summary>
    /// Typed reads of child element values.
    /// </summary>
    public static class XmlAccess
    {
        /// <summary>
        /// Value of the child element elementName as xs:boolean (true/false/1/0); false when the
        /// element is missing or holds anything else.
        /// </summary>
        public static bool GetElementValueBool(XElement element, string elementName)
        {
            XElement child = element?.Element(elementName);
            if (child == null)
                return false;
            try
            {
                return XmlConvert.ToBoolean(child.Value.Trim().ToLowerInvariant());
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
    }
}
