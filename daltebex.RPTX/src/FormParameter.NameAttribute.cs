/*
 * Base for named form parameters that can be applied to form elements, text areas and table cells.
 * Each parameter is stored as an XML element carrying a name attribute. FabricMethod maps an
 * element name to an empty parameter, which ParseXML then fills.
 */
using System.Xml;

namespace daltebex.RPTX
{
	/// <summary>
	/// Base class for all *FormParameter classes that encapsules the generic functions. 
	/// </summary>
	public abstract class FormParameter
	{
		/// <summary>
		/// Used by the parameterless subclass constructors; the name stays null until ParseXML sets
		/// it.
		/// </summary>
		internal FormParameter()
		{
		}

		public FormParameter(string name)
		{
			this._name = name;
		}

		public string Name 
		{
			get { return _name; }
		}      	
		private string _name;

        internal abstract void SetValue(FormElementWraper formElement);
		internal abstract void SetValue(TextArea textArea);
		internal abstract void SetValue(Cell cell);
		internal abstract XmlElement CreateXmlElement(XmlDocument doc);

		internal virtual void FillXmlNode(XmlElement node)
		{
			node.SetAttribute("name", this._name);
		}

		internal virtual void ParseXML(XmlNode node)
		{
			// Throws if the node has no name attribute.
			_name = node.Attributes["name"].Value;
		}

		internal static FormParameter FabricMethod(string xmlNodeName)
		{
			switch(xmlNodeName)
			{
				case "TextParameter":
					return new TextFormParameter();
				case "CheckBoxParameter":
					return new CheckBoxFormParameter();
				default:
					// Unknown element names give null, and FormParameterList.ParseXML skips those.
					return null;
			}
		}
	}
}
