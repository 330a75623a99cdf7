/*
 * Holds the page settings, headlines, footers, outlines and bookmarks shared by every report type,
 * and turns them to and from an XML document. FabricMethod only picks the concrete report from the
 * root's reportType attribute and reads nothing else, leaving the content to ParseXMLDoc.
 * SaveToXML builds a fresh document through the virtual SaveToXMLDoc, whose overrides append their
 * own content after the base children. PageBreak flags the element held in LastAddedElement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

#region Using Directives
#endregion

namespace daltebex.RPTX
{
	public abstract class BaseReport : ElementContainer
	{
		protected const string HeadlinesTagName = "Headlines";
		protected const string FootersTagName = "Footers";
		private const PageOrientation DefaultPageOrientation = PageOrientation.Portrait;
		public PageOrientation PageOrientation = DefaultPageOrientation;
		private string _reportTitle;
		private string filePath;
		private string fileName;
		private Size _pageSize = new Size(8500,11000);
		private Margin pageMargins;
		private AppearanceAttributes _appearance;
		public Items<Headline> Headlines;
		public Items<Footer> Footers;

		public string TemplatesFolder = String.Empty;
		/// <summary>
		/// Only ParseXMLDoc sets PageOrientation from XML. SaveToXMLDoc writes it as the
		/// pageOrientation attribute.
		/// </summary>
		internal bool IsPageBreak = false; // false if the report extends by Y and there can not be the page break in the report
		/// <summary>
		/// Each concrete report names its own type here; SaveToXMLDoc writes it as reportType,
		/// which FabricMethod reads back.
		/// </summary>
		internal abstract ReportType GetReportType();
		internal abstract void CreateReportDoc(Export export);
		internal abstract int GetRowCount();
		internal OutlineList outlineList = new OutlineList();
		internal BookmarkList bookmarkList = new BookmarkList();

		public DefaultAppearenceEnum DefaultAppearence = DefaultAppearenceEnum.DefaultWB;
		public bool PrintTemplate = true;

		public BaseReport()
		{
			Headlines = new Items<Headline>(this);
			Footers = new Items<Footer>(this);
		}

		/// <summary>
		/// A missing reportType attribute leaves ReportType.none and yields null, as does any type
		/// without a case. A name that is not a ReportType member makes Enum.Parse throw. The
		/// returned report is still empty.
		/// </summary>
		internal static BaseReport FabricMethod(XmlDocument doc)
		{
			XmlElement element = doc.DocumentElement;
			ReportType reportType = ReportType.none;
			XmlAttribute attribute = element.Attributes["reportType"];
			if (attribute != null)
			{
				reportType = (ReportType)Enum.Parse(typeof(ReportType),attribute.Value);
			}
			switch(reportType)
			{
				case ReportType.columnReport:
					return new ColumnReport();
				case ReportType.compositeReport :
					return new CompositeReport();
				default :
					return null;
			}		
		}
		public Size PageSize
		{
			get { return _pageSize;}
			set {_pageSize = value;}
		}

		public string FileName
		{
			get { return fileName;}
			set {fileName = value;}
		}

		public string FilePath
		{
			get { return filePath;}
			set {filePath = value;}
		}
		public string ReportTitle 
		{
			get {return _reportTitle;}
			set {_reportTitle = value;}
		}

		/// <summary>
		/// Created on first read, so SaveToXMLDoc, which tests the field, writes margins only once
		/// the getter or setter has been used.
		/// </summary>
		public Margin PageMargins 
		{
			get 
			{
				if (pageMargins == null)
				{
					pageMargins = new Margin();
				}
				return pageMargins;
			}
			set{pageMargins = value;}
		}

		public AppearanceAttributes Appearance 
		{
			get 
			{
				if (_appearance == null)
				{
					_appearance = new AppearanceAttributes();
				}
				return _appearance;
			}
		}
		/// <summary>
		/// Keyed by int id and consulted by FindBookmark on each headline, footer and composite
		/// element right after that element is parsed.
		/// </summary>
		internal Dictionary<int,OutlineBase> bookmarksDictionary = new Dictionary<int, OutlineBase>();
		public Outline AddOutline(string text)
		{
			Outline outline = new Outline(this,text);
			outlineList.Add(outline);
			return outline;
		}

		public Outline AddOutline(string text, ReportElement element)
		{
			Outline outline = new Outline(this,text,element);
			outlineList.Add(outline);
			return outline;
		}

		public Bookmark AddBookmark(string text, ReportElement targetElement)
		{
			Bookmark bookmark = new Bookmark(this,text,targetElement);
			bookmarkList.Add(bookmark);
			return bookmark;
		}

		/// <summary>
		/// With no element recorded yet the call does nothing; otherwise the break is set on that
		/// element rather than inserted as a separate one.
		/// </summary>
		public void PageBreak()
		{
			if (LastAddedElement != null)
			{
				LastAddedElement.HasPageBreak = true;
			}
		}

		public XmlDocument SaveToXML()
		{
			XmlDocument xmlDoc = new XmlDocument();
			SaveToXMLDoc(xmlDoc);
			return xmlDoc;
		}
		internal void BeforePrint()
		{
			SetDefaultWBAppearence();
		}
		protected virtual void SetDefaultWBAppearence()
		{
		}
		protected virtual void SaveToXMLDoc(XmlDocument doc)
		{
			// XMLNodeName comes from the concrete report, so the root is named ColumnReport or
			// CompositeReport; LoadXml also discards anything the document held before.
			doc.LoadXml("<"+XMLNodeName + ">  </" + XMLNodeName + ">");
			XmlElement report = doc.DocumentElement;
			// The declaration goes in front of the root so it stays the document's first node.
			doc.InsertBefore(doc.CreateXmlDeclaration("1.0",null,null),report);
			report.SetAttribute("pageOrientation",PageOrientation.ToString());
			report.SetAttribute("defaultAppearence",DefaultAppearence.ToString());
			report.SetAttribute("reportType",GetReportType().ToString());
			// Booleans are lowered to true or false; bool.Parse in ParseXMLDoc accepts either
			// case.
			report.SetAttribute("printTemplate",PrintTemplate.ToString().ToLower());

			// TemplatesFolder is written even when empty, while FileName below is skipped only
			// when it equals String.Empty.
			XmlElement templatesFolderNode = doc.CreateElement("TemplatesFolder");
			report.AppendChild(templatesFolderNode);
			templatesFolderNode.InnerText = TemplatesFolder;

			if (FileName != String.Empty)
			{
				XmlElement fileNameNode = doc.CreateElement("FileName");
				fileNameNode.InnerText = FileName;
				report.AppendChild(fileNameNode);
			}


			if (pageMargins != null)
			{
				pageMargins.SaveToXml(report);
			}
			if (bookmarkList.Count > 0)
			{
				XmlElement bookmarksNode = doc.CreateElement("Bookmarks");
				report.AppendChild(bookmarksNode);
				foreach(Bookmark bookmark in bookmarkList)
				{
					bookmark.SaveToXml(bookmarksNode);
				}
			}

			if (outlineList.Count != 0)
			{
				XmlElement outlinesNode = doc.CreateElement("Outlines");
				report.AppendChild(outlinesNode);
				foreach(Outline outline in outlineList)
				{
					outline.SaveToXml(outlinesNode);
				}
			}
			// The Headlines and Footers sections appear only when non-empty, after Bookmarks and
			// Outlines, which matches the order ParseXMLDoc reads them in.
			if (Headlines.Count > 0)
			{
				XmlElement headlinesNode = doc.CreateElement(HeadlinesTagName);
				report.AppendChild(headlinesNode);
				foreach(Headline headline in Headlines)
				{
					headline.SaveToXml(headlinesNode);
				}
			}
			if (Footers.Count > 0)
			{
				XmlElement footersNode = doc.CreateElement(FootersTagName);
				report.AppendChild(footersNode);
				foreach(Footer footer in Footers)
				{
					footer.SaveToXml(footersNode);
				}
			}
		}

		private int currentBookmarkId = 0;
		/// <summary>
		/// Pre-increments, so ids start at 1 and 0 is never issued: the first call returns 1, the
		/// second 2.
		/// </summary>
		internal int GetCurrentBookmarkId()
		{
			return ++currentBookmarkId;
		}


		/// <summary>
		/// Every attribute and child is optional, but a present yet malformed enum or boolean value
		/// makes Enum.Parse or bool.Parse throw. Bookmarks and outlines are read before headlines
		/// and footers, which then look up bookmarksDictionary.
		/// </summary>
		internal virtual void ParseXMLDoc(XmlDocument xmlDoc)
		{
			XmlNode report = xmlDoc.DocumentElement;
			XmlAttribute attribute = report.Attributes["pageOrientation"];
			if (attribute != null)
			{
				this.PageOrientation = (PageOrientation)Enum.Parse(typeof(PageOrientation),attribute.Value);
			}
			attribute = report.Attributes["defaultAppearence"];
			if (attribute != null)
			{
				DefaultAppearence = (DefaultAppearenceEnum)Enum.Parse(typeof(DefaultAppearenceEnum), attribute.Value);
			}
			attribute = report.Attributes["printTemplate"];
			if (attribute != null)
			{
				PrintTemplate = bool.Parse(attribute.Value);
			}

			XmlElement templateFolderNode = report["TemplatesFolder"];
			if (templateFolderNode != null)
			{
				TemplatesFolder = templateFolderNode.InnerText.Trim();
			}

			// Replaces any appearance set earlier with attributes read from the root element.
			_appearance = AppearanceAttributes.GetAdditionalAttributes(report);
			XmlNode fileNameNode = report["FileName"];
			if (fileNameNode != null)
			{
				FileName = fileNameNode.InnerText.Trim();
			}
			XmlNode marginNode = report[Margin.XMLNodeName];
			if(marginNode != null)
			{
				pageMargins = new Margin();
				pageMargins.ParseXML(marginNode);
			}
			XmlNode bookmarks = report["Bookmarks"];
			if (bookmarks != null)
			{
				foreach(XmlNode node in bookmarks.ChildNodes)
				{
					// Each bookmark joins the list before its own ParseXML runs, so list order
					// follows document order.
					Bookmark bookmark = new Bookmark(this);
					bookmarkList.Add(bookmark);
					bookmark.ParseXML(node);
				}
			}
			XmlNode outlinesNode = report["Outlines"];
			if (outlinesNode != null)
			{
				foreach(XmlNode node in outlinesNode.ChildNodes)
				{
					Outline outline = new Outline(this);
					outlineList.Add(outline);
					outline.ParseXML(node);
				}
			}

			XmlNode headlines = report[HeadlinesTagName];
			if (headlines != null)
			{
				foreach(XmlNode node in headlines.ChildNodes)
				{
					Headline headline					= null;
					bool	 repeatOnEachPage			= false;
					XmlAttribute xmlAttribute		= node.Attributes["repeatOnEachPage"];
					if (xmlAttribute != null)
					{
						repeatOnEachPage = bool.Parse(xmlAttribute.Value);
					}
					// A repeatOnEachPage value of true makes a PageHeadline, added through the
					// inherited Add(T); otherwise Items.Add builds a plain Headline. Both paths
					// notify the container.
					if (repeatOnEachPage)
					{
						headline = Headlines.Add(new PageHeadline());
					}
					else
					{
						headline = Headlines.Add();
					}
					
					
					headline.ParseXML(node);
					headline.FindBookmark(bookmarksDictionary);
				}
			}
			XmlNode footers = report[FootersTagName];
			if (footers != null)
			{
				foreach(XmlNode node in footers.ChildNodes)
				{
					Footer footer = Footers.Add();
					footer.ParseXML(node);
					footer.FindBookmark(bookmarksDictionary);
				}
			}

		}
	}
}
