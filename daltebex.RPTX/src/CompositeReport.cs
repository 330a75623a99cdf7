/*
 * Builds a report from an ordered list of mixed elements (tables, text, lines, images, templates
 * and indents) plus form parameters. Each Add method creates an element, appends it to
 * ReportElements and returns it. Saving writes every element and then the parameters inside a Body
 * element, and parsing rebuilds them from Body through ReportElement.FabricMethod.
 */
using System.Xml;
using System.Drawing;


namespace daltebex.RPTX
{
	/// <summary>
	/// Plain reference list of elements; adds notify the owning report, and there is no factory
	/// Add.
	/// </summary>
	public class ReportElementList : RefItems<ReportElement>
	{
		public ReportElementList(ElementContainer container) : base(container){}
	}

	public class CompositeReport : BaseReport 
	{
		private ReportElementList reportElements;
		public FormParameterList Parameters = new FormParameterList();

		public CompositeReport()
		{
			reportElements = new ReportElementList(this);
		}

		protected override void  SaveToXMLDoc(XmlDocument doc)
		{
			base.SaveToXMLDoc (doc);
			XmlElement report = doc.DocumentElement;
			XmlElement body = doc.CreateElement("Body");
			report.AppendChild(body);
			foreach(ReportElement elem in reportElements)
			{
				elem.SaveToXml(body);
			}
			Parameters.SaveToXML(body);
		}

		protected override void  SetDefaultWBAppearence()
		{
			// Only Table elements are styled, each under the same report-versus-table rule as
			// ColumnReport, so a table with DefaultAppearance None is left alone.
			foreach(ReportElement elem in reportElements)
			{
				Table table = elem as Table;
				if (table != null)
				{
					if (((DefaultAppearence == DefaultAppearenceEnum.DefaultWB) && 
						(table.DefaultAppearance	 == DefaultAppearenceEnum.Inherit)) ||
						table.DefaultAppearance	== DefaultAppearenceEnum.DefaultWB)
					{
						table.SetDefaultWBAppearence();
					}
				}
			}
		}

		internal override void ParseXMLDoc(XmlDocument xmlDoc)
		{
			base.ParseXMLDoc (xmlDoc);
			// The root must contain a Body element.
			XmlElement body = xmlDoc.DocumentElement["Body"];
			
			foreach(XmlNode node in body.ChildNodes)
			{
				// Nodes that FabricMethod does not turn into an element yield null and are
				// skipped; each created element joins the list before reading its node.
				ReportElement reportElement = ReportElement.FabricMethod(node,this);
				
				if (reportElement != null)
				{
					reportElements.Add(reportElement);
					reportElement.ParseXML(node);
					reportElement.FindBookmark(bookmarksDictionary);
				}
			}
			// Parameters sit inside Body after the elements, matching SaveToXMLDoc.
			XmlElement nParameters = body["Parameters"];
			if (nParameters != null)
			{
				Parameters.ParseXML(nParameters);
			}
		}

		internal override void CreateReportDoc(Export export)
		{
			export.CreateCompositeReportDoc(this);
		}

		internal override ReportType GetReportType()
		{
			return ReportType.compositeReport;
		}

		internal override int GetRowCount()
		{
			// Tables count their rows and every other element counts as one: a three-row table
			// plus a text and a line gives 5.
			int total = 0;
			foreach(ReportElement elem in reportElements)
			{
				Table table = elem as Table;
				if (table != null)
				{
					total+= table.Rows.Count;
				}
				else
				{
					total++;
				}
			}
			return total;
		}


		protected override string XMLNodeName
		{
			get {return "CompositeReport";}
		}

		public ReportElementList ReportElements
		{
			get {return reportElements;}
		}

		public Table AddTable()
		{
			Table table = new Table(this);
			ReportElements.Add(table);
			return table;
		}

		public Table AddTable(bool hasBorder, bool hasColumnHeaders, DefaultAppearenceEnum defaultAppearance)
		{
			// Unlike the parameterless overload, a bordered table also gets all border lines,
			// black, width 1, on its appearance.
			Table table = new Table(this);
			table.HasBorder = hasBorder;
			if (hasBorder)
			{
				table.Appearance.BorderLines = BorderLines.All;
				table.Appearance.BorderColor = Color.Black;
				table.Appearance.BorderWidth = 1;
			}
			table.HasColumnHeader = hasColumnHeaders;
			table.DefaultAppearance = defaultAppearance;
			ReportElements.Add(table);
			return table;
		}

		public Table AddTable(bool hasBorder, bool hasColumnHeaders)
		{
			// Passes None, so SetDefaultWBAppearence never restyles these tables, whereas
			// AddTable() keeps Inherit and follows the report setting.
			return AddTable(hasBorder,hasColumnHeaders,DefaultAppearenceEnum.None);
		}

		public TextArea AddText()
		{
			TextArea text = new TextArea();
			ReportElements.Add(text);
			return text;
		}

		public TextArea AddText(string txt)
		{
			TextArea text = new TextArea();
			text.Text = txt;
			ReportElements.Add(text);
			return text;
		}

		public TextArea AddText(string txt, Font font)
		{
			TextArea text = new TextArea();
			text.Text = txt;
			text.Appearance.Font = font;
			ReportElements.Add(text);
			return text;
		}

		public LineElement AddLine(float width, Color color)
		{
			LineElement line = new LineElement();
			line.Color = color;
			line.Width = width;
			ReportElements.Add(line);
			return line;
		}

		public RptxImage AddImage(Bitmap img, int dpi, int xPosition, int yPosition)
		{
			RptxImage image = new RptxImage(img);
			image.Dpi = dpi;
			image.XPosition = xPosition;
			image.YPosition = yPosition;
			ReportElements.Add(image);
			return image;
		}

		public TemplateArea AddTemplate(string templateFile)
		{
			TemplateArea template = new TemplateArea(templateFile);
			ReportElements.Add(template);
			return template;
		}

		public void AddVerticalIndent(float height)
		{
			// The indent is added but not returned.
			ReportElements.Add(new VerticalIndent(height));
		}

		public FormParameter AddTextParameter(string name, string value)
		{
			return Parameters.AddTextParameter(name,value);
		}

		public FormParameter AddCheckBoxParameter(string name, bool value)
		{
			return Parameters.AddCheckBoxParameter(name,value);
		}


	}
}
