/*
 * Defines the concrete report content elements (vertical spaces, text areas, lines, images and
 * template areas) and the form parameters a template area carries. Each element writes itself
 * through FillXmlNode, first calling ReportElement's version for the page-break flag, bookmark id
 * and Id label, and reads itself back through ParseXML. When loading, FabricMethod picks an empty
 * element from the XML element name before ParseXML fills it. To print, each element's Print hands
 * the element to the matching Export method. After outlines are loaded, FindBookmark turns the
 * saved bookmark id back into an outline or bookmark reference.
 */
using System.Drawing;
using System.Xml;
using System.Collections.Generic;

namespace daltebex.RPTX
{
	/// <summary>
	/// abstract class that defines an 
	/// RPTX-Element and his signatures
	/// </summary>
	public abstract class ReportElement : ReportElementBase
	{
		/// <summary>
		/// Saved only when true, as lowercase "true"; bool.Parse reads it back without regard to
		/// case.
		/// </summary>
		public bool HasPageBreak;
		internal BaseReport report;
		/// <summary>
		/// Id can be used to assign a label 
		/// to an element,e.g. a table 
		/// object.
		/// </summary>
		public string Id = string.Empty;
		/// <summary>
		/// Set by OutlineBase when it is created with this element as target, or by FindBookmark
		/// after loading; FillXmlNode saves this entry's Id.
		/// </summary>
		internal OutlineBase bookmark;
		/// <summary>
		/// Holds the saved bookmark id between ParseXML and FindBookmark; 0 means no bookmark.
		/// </summary>
		private int bookmarkId;

		/// <summary>
		/// Creates an appopriate REPORT_ELEMENT 
		/// object from a generic XMLNode.
		/// </summary>
		internal static ReportElement FabricMethod(XmlNode node,BaseReport report)
		{
			// Only Table receives the report in its constructor; the other types are created bare,
			// and unknown names give null.
			switch(node.Name)
			{
				case "Table":
					return new Table(report); 
				case "TextArea":
					return new TextArea(); 
				case "VerticalIndent":
					return new VerticalIndent();
				case "TemplateArea":
					return new TemplateArea();
				case "RptxImage":
					return new RptxImage();
				case "LineElement":
					return new LineElement();
				default:
					return null;
			}
		}

		/// <summary>
		/// Attributes and the Id child are written only when set; subclasses call this first and
		/// then append their own content.
		/// </summary>
		protected override void FillXmlNode(XmlElement node)
		{
			if(HasPageBreak)
			{
				node.SetAttribute("hasPageBreak",HasPageBreak.ToString().ToLower());
			}

			if(bookmark != null)
			{
				node.SetAttribute("bookmarkId", bookmark.Id.ToString());
			}

			if(!string.IsNullOrEmpty(Id))
			{
				XmlElement idElement = node.OwnerDocument.CreateElement("Id");
				node.AppendChild(idElement);
				idElement.InnerText = this.Id;
			}


		}

		internal override void ParseXML(XmlNode node)
		{
			XmlElement idElement = node["Id"];
			if(idElement != null)
			{
				this.Id = idElement.InnerText.Trim();
			}

			XmlAttribute attribute = node.Attributes["hasPageBreak"];
			if(attribute != null)
			{
				// bool.Parse throws on anything other than true or false, ignoring case.
				this.HasPageBreak = bool.Parse(attribute.Value);
			}

			attribute = node.Attributes["bookmarkId"];
			if(attribute != null)
			{
				// An unparsable bookmarkId leaves 0, which FindBookmark treats as no bookmark.
				int.TryParse(attribute.Value, out this.bookmarkId);
			}
		}


		public int MinSpaceOnPage
		{   
			get { return this.minSpaceOnPage; }
			set { this.minSpaceOnPage = value; }
		}
		private int minSpaceOnPage;

		/// <summary>
		/// The default prints nothing, so elements without an override, such as ColumnDef and Row
		/// below, produce no output on their own.
		/// </summary>
		internal virtual void Print(Export export)
		{
		}

		internal virtual void FindBookmark(Dictionary<int, OutlineBase> bookmarksDictionary)
		{
			// The dictionary indexer throws KeyNotFoundException when no entry with that id was
			// loaded, so the outlines must be parsed before this runs.
			if (bookmarkId != 0)
				bookmark = bookmarksDictionary[bookmarkId];
		}
	}

	/// <summary>
	/// Base class for all report elements that
	/// need to container other elements
	/// </summary>
	public abstract class ElementContainer : ReportElement
	{
		internal ReportElement LastAddedElement;

		/// <summary>
		/// Records the most recently added child in LastAddedElement; derived containers can
		/// override it to react to additions.
		/// </summary>
		internal virtual void ElementAdded(ReportElement element)
		{
			LastAddedElement = element;
		}
	}

	/// <summary>
	/// This type of ReportElement inserts
	/// an extra vertical space.
	/// </summary>
	public class VerticalIndent: ReportElement
	{
		public float Height;

		public VerticalIndent(float height)
		{
			this.Height = height;
		}

		internal VerticalIndent()
		{
		}

		internal override void Print(Export export)
		{
			export.PrintVerticalIndent(this);
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			// Written in the current culture's number format and read back with
			// Helper.ParseString.
			node.SetAttribute("height",Height.ToString());
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlAttribute attribute = node.Attributes["height"];
			if(attribute != null)
			{
				this.Height = Helper.ParseString(attribute.Value);
			}
		}
  
		protected override string XMLNodeName
		{
			get
			{
				return "VerticalIndent";
			}
		}    
	}


	/// <summary>   
	/// This type of ReportElement describes 
	/// an text area.
	/// </summary>
	public class TextArea : ReportElement
	{
		public string Text = string.Empty;
		protected AppearanceAttributes _appearance;

		/// <summary>
		/// Margin and Padding are not written or read by this class's XML methods.
		/// </summary>
		public System.Windows.Thickness Margin { get; set; } = new System.Windows.Thickness(0);
		public System.Windows.Thickness Padding { get; set; } = new System.Windows.Thickness(0);
		public AppearanceAttributes Appearance
		{
			get
			{
				// Creating on first read means Appearance never returns null. FillXmlNode
				// therefore always calls SaveToXml, which writes nothing while every value is
				// unset.
				if(_appearance == null)
				{
					_appearance = new AppearanceAttributes();
				}
				return _appearance;
			}   
		}


		/// <summary>
		/// Not part of the XML form.
		/// </summary>
		public Spacing_Attributes SpacingAttributes
		{
			get;
			set;
		}
   
		internal override void Print(Export export)
		{
			export.PrintText(this);
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlElement element = node.OwnerDocument.CreateElement("Text");
			node.AppendChild(element);
			element.InnerText = this.Text;
			if(Appearance != null)
			{
				Appearance.SaveToXml(node);
			}
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			// The Text child is required, and a missing one throws. Trimming means leading or
			// trailing spaces in the text do not survive a save and load.
			this.Text = node["Text"].InnerText.Trim();
			// Replaces any appearance already present, including defaults such as a Headline's
			// centred alignment. With no Appearance child the field becomes null, and the getter
			// later makes a fresh empty instance.
			_appearance = AppearanceAttributes.GetAdditionalAttributes(node);
		}
  
		protected override string XMLNodeName
		{
			get
			{
				return "TextArea";
			}
		}    
	}

	public class Spacing_Attributes
	{
		public float Leading { get; set; }
		public float SpacingBefore { get; set; }
		public float SpacingAfter { get; set; }
	}

	/// <summary>
	/// This type of ReportElement is an horizontal 
	/// line
	/// </summary>
	public class LineElement : ReportElement
	{
		public Color Color { get; set; }
		public float Width { get; set; }

		internal override void Print(Export export)
		{
			export.DrawLine(this);
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			// The color and width are stored on a child Line element, and ParseXML reads them
			// from that child.
			XmlElement element = node.OwnerDocument.CreateElement("Line");
			// The color is stored as a signed decimal ARGB integer; opaque red, 0xFFFF0000, is
			// written as -65536.
			element.SetAttribute("color",this.Color.ToArgb().ToString());
			element.SetAttribute("width",this.Width.ToString());
			node.AppendChild(element);
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlElement lineElement = node["Line"];
			// The Line child and both of its attributes are required. int.Parse and float.Parse
			// use the current culture, as the ToString calls in FillXmlNode do.
			this.Color = Color.FromArgb(int.Parse(lineElement.Attributes["color"].Value));
			Width = float.Parse(lineElement.Attributes["width"].Value);
		}
  
		protected override string XMLNodeName
		{
			get
			{
				return "LineElement";
			}
		}
	}

	/// <summary>
	/// This type of ReportElement describes 
	/// an image area.
	/// </summary>
	public class RptxImage : ReportElement
	{
		/// <summary>
		/// Held by reference. Neither the bitmap nor Dpi and the positions are written to XML,
		/// because this class keeps ReportElement's FillXmlNode and ParseXML.
		/// </summary>
		private Bitmap _image;

		/// <summary>
		/// The image itself.
		/// </summary>
		public Bitmap Image
		{
			get
			{
				return _image;
			}
			set
			{
				_image = value;
			}
		}

		/// <summary>   
		/// The image dpi
		/// </summary>   
		public int Dpi { get; set; }

		/// <summary>
		/// Position of the image from the left corner in mm
		/// </summary>
		public int XPosition { get; set; }

		/// <summary>
		/// Position of the image from the top corner in mm
		/// </summary>
		public int YPosition { get; set; }

		public RptxImage(Bitmap img)
		{
			_image = img;
		}

		public RptxImage()
		{
		}

		internal override void Print(Export export)
		{
			export.PrintImage(this);
		}

		protected override string XMLNodeName
		{
			get
			{
				return "RptxImage";
			}
		}
	}

	/// <summary>
	/// Saves each parameter as a child of a single Parameters element and rebuilds the list from
	/// element names on load.
	/// </summary>
	public class FormParameterList: List<FormParameter>
	{
		public FormParameter AddTextParameter(string name, string value)
		{
			TextFormParameter param = new TextFormParameter(name, value);
			this.Add(param);
			return param;
		}

		public FormParameter AddCheckBoxParameter(string name, bool value)
		{
			CheckBoxFormParameter param = new CheckBoxFormParameter(name, value);
			this.Add(param);
			return param;
		}

		internal void SaveToXML(XmlNode parentNode)
		{
			// An empty list writes no Parameters element, and TemplateArea.ParseXML then has
			// nothing to read.
			if(this.Count > 0)
			{
				XmlDocument doc = parentNode.OwnerDocument;
				XmlElement parametersElement = doc.CreateElement("Parameters");
				parentNode.AppendChild(parametersElement);
				foreach(FormParameter param in this)
				{
					// The subclass supplies the element name, and FillXmlNode then adds the name
					// attribute and the Value child.
					XmlElement paramElement = param.CreateXmlElement(doc);
					parametersElement.AppendChild(paramElement);
					param.FillXmlNode(paramElement);
				}
			}
		}

		internal  void ParseXML(XmlNode parametersNode)
		{
			if(parametersNode != null)
			{
				foreach(XmlNode paramNode in parametersNode.ChildNodes)
				{
					// Unknown element names give null and are skipped; a known parameter is added
					// to the list before its name and value are read.
					FormParameter param = FormParameter.FabricMethod(paramNode.Name);
					if(param != null)
					{
						this.Add(param);
						param.ParseXML(paramNode);
					}
				}
			}
		
		} 
	}

	public class TextFormParameter : FormParameter
	{
		public string Value = string.Empty;

		internal TextFormParameter():base()
		{
		}

		public TextFormParameter(string name) : base(name)
		{
		}

		public TextFormParameter(string name, string value) : base(name)
		{
			this.Value = value;
		}

		internal override void SetValue(FormElementWraper formElement)
		{
			formElement.SetValue(this);
		}

		internal override void SetValue(TextArea textArea)
		{
			// Replaces every "@"+Name occurrence; with Name "city" and Value "Berlin", "Office:
			// @city" becomes "Office: Berlin". Because this is a plain text replace, "@cityName"
			// becomes "BerlinName" as well.
			textArea.Text = textArea.Text.Replace("@"+Name, Value);
		}

		internal override void SetValue(Cell cell)
		{
			cell.Value = cell.Value.Replace("@"+Name, Value);
		}

		internal override XmlElement CreateXmlElement(XmlDocument doc)
		{
			return doc.CreateElement("TextParameter");
		}

		internal override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode (node);
			XmlElement element = node.OwnerDocument.CreateElement("Value");
			node.AppendChild(element);
			element.InnerText = Value;
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlElement valueElement = node["Value"];
			// A missing Value child keeps the empty default; the text found is trimmed.
			if(valueElement != null)
				this.Value = valueElement.InnerText.Trim();
		}
	}

	public class CheckBoxFormParameter: FormParameter
	{
		public bool Value;

		internal CheckBoxFormParameter():base()
		{
		}

		public CheckBoxFormParameter(string name) : base(name)
		{
		}

		public CheckBoxFormParameter(string name, bool value) : base(name)
		{
			this.Value = value;
		}

		internal override void SetValue(FormElementWraper formElement)
		{
			formElement.SetValue(this);
		}

		/// <summary>
		/// Checkbox values have no text form, so text areas and cells are left unchanged.
		/// </summary>
		internal override void SetValue(TextArea textArea)
		{
		}

		internal override void SetValue(Cell cell)
		{
		}

		internal override XmlElement CreateXmlElement(XmlDocument doc)
		{
			return doc.CreateElement("CheckBoxParameter");
		}

		internal override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlElement element = node.OwnerDocument.CreateElement("Value");
			node.AppendChild(element);
			// Stored in lowercase, which bool.Parse in ParseXML accepts.
			element.InnerText = this.Value.ToString().ToLower();
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlElement valueElement = node["Value"];
			if(valueElement != null)
				this.Value = bool.Parse(valueElement.InnerText.Trim());
		}
	}

	/// <summary>
	/// This type of ReportElement describes 
	/// an area that inserts a *.tpx as a template
	/// </summary>
	public class TemplateArea : ReportElement
	{
		/// <summary>
		/// Saved in a TemplateFile child element and required again when loading.
		/// </summary>
		public string templateFile = string.Empty;
		public FormParameterList Parameters = new FormParameterList();

		public TemplateArea(string fileName)
		{
			templateFile = fileName;
		}

		internal TemplateArea():base()
		{
		}

		/// <summary>
		/// Appends without checking for an existing name and returns the same parameter so calls
		/// can be chained.
		/// </summary>
		public FormParameter AddParameter(FormParameter parameter)
		{
			this.Parameters.Add(parameter);
			return parameter;
		}

		public FormParameter AddTextParameter(string name, string value)
		{
			return this.Parameters.AddTextParameter(name, value);
		}

		public FormParameter AddCheckBoxParameter(string name, bool value)
		{
			return this.Parameters.AddCheckBoxParameter(name, value);
		}

#region xml Serialization deserialization functions

		internal override void Print(Export export)
		{
			export.PrintTemplateArea(this);
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlElement subTplElement = node.OwnerDocument.CreateElement("TemplateFile");
			node.AppendChild(subTplElement);
			subTplElement.InnerText = this.templateFile;
			Parameters.SaveToXML(node);
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			// A missing TemplateFile child throws here, before the parameters are read.
			this.templateFile = node["TemplateFile"].InnerText.Trim();
 
			XmlElement paramsNode = node["Parameters"];
			if(paramsNode != null)
			{
				this.Parameters.ParseXML(paramsNode);
			}
		}

		protected override string XMLNodeName
		{
			get
			{
				return "TemplateArea";
			}
		}    
#endregion    
	}
}
