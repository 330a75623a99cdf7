using System.Xml;

namespace daltebex.RPTX
{
	/// <summary>
	/// Abstract base class that defines an 
	/// RPTX-Element and his signatures.
	/// </summary>
	public abstract class ReportElementBase
	{
		protected abstract string XMLNodeName
		{
			get;
		}

		protected virtual void FillXmlNode(XmlElement node)
		{

		}

		internal virtual void ParseXML(XmlNode node)
		{
 
		}

		/// <summary>
		/// The element node is appended to the parent before FillXmlNode runs, so overrides can
		/// reach the document through node.OwnerDocument and nest child elements under it.
		/// </summary>
		internal void SaveToXml(XmlElement parentNode)
		{
			XmlElement element = parentNode.OwnerDocument.CreateElement(this.XMLNodeName);
			parentNode.AppendChild(element);
			FillXmlNode(element);
		}
	}
}
