/*
 * Builds a navigation tree of outlines and bookmarks, where each Outline holds a list of child
 * outlines and a list of child bookmarks, and adding a child sets its parent. An entry created
 * with a target element takes a new id from the report and stores itself in that element's
 * bookmark field, so the element can save the id. On load, every entry with a non-zero Id is
 * registered in the report's bookmarksDictionary, which ReportElement.FindBookmark later uses to
 * reconnect elements to their entries.
 */
using System.Collections.Generic;
using System.Xml;

namespace daltebex.RPTX
{
	/// <summary>
	/// list-class that is based on a generic List
	/// </summary>
	internal class OutlineList : List<Outline>
	{
	}

	/// <summary>
	/// list-class that is based on a generic List
	/// </summary>
	internal class BookmarkList : List<Bookmark>
	{
	}
	
	/// <summary>
	/// Base class of all outline related report elements.
	/// </summary>
	public abstract class OutlineBase : ReportElementBase
	{
		/// <summary>
		/// Passed on to every child created through AddOutline, AddBookmark or ParseXML, so the
		/// whole tree shares one id source and one dictionary.
		/// </summary>
		protected BaseReport report;
		
		/// <summary>
		/// Zero means the entry is no link target, and ParseXML does not register it.
		/// </summary>
		private int id;
		internal int Id
		{   
			get{ return id; }
			set { id = value; }
		}

		internal Outline parent;
		public string Text = string.Empty;
		
		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlElement textNode = node.OwnerDocument.CreateElement("Text");
			node.AppendChild(textNode);
			textNode.InnerText = Text;
			// The Id attribute is written even when it is zero.
			node.SetAttribute("Id",Id.ToString());
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML (node);
			XmlNode textNode = node["Text"];
			if(textNode != null)
			{
				this.Text = textNode.InnerText.Trim();
			}

			XmlAttribute idAttribute = node.Attributes["Id"];
			if(idAttribute != null)
			{
				// A non-numeric Id leaves id at 0, because TryParse writes 0 on failure.
				int.TryParse(idAttribute.Value, out id);
			}

			if(id != 0)
			{
				// Dictionary.Add throws if two loaded entries share the same non-zero id.
				report.bookmarksDictionary.Add(id, this);
			}
		}

		public OutlineBase(BaseReport report) 
		{
			this.report = report;
		}

		public OutlineBase(BaseReport report, string text) : this(report)
		{
			this.Text = text;
		}

		/// <summary>
		/// A new id is drawn from the report even when element is null.
		/// </summary>
		public OutlineBase(BaseReport report, string text, ReportElement element) : this(report, text)
		{
			this.Id = report.GetCurrentBookmarkId();
			if(element != null)
				element.bookmark = this;

		}
	}

	/// <summary>
	/// Configures an outline object.
	/// </summary>
	public class Outline : OutlineBase
	{
		
		public Outline AddOutline(string text, ReportElement element)
		{
			Outline o = new Outline(report, text, element);
			Add(o);
			return o;
		}

		public Outline AddOutline(string text)
		{
			Outline o = new Outline(report, text);
			Add(o);
			return o;
		}

		/// <summary>
		/// Appends to this outline's children and points the child's parent here; returns the same
		/// instance so calls can be chained.
		/// </summary>
		public Outline Add(Outline outline)
		{
			this.outlineList.Add(outline);
			outline.parent = this;
			return outline;
		}

		public Bookmark AddBookmark(string text, ReportElement targetElement)
		{
			Bookmark b = new Bookmark(report, text, targetElement);
			Add(b);
			return b;
		}

		public Bookmark Add(Bookmark bookmark)
		{
			this.bookmarkList.Add(bookmark);
			bookmark.parent = this;
			return bookmark;
		}

		internal OutlineList outlineList = new OutlineList();
		internal BookmarkList bookmarkList = new BookmarkList();

		public Outline(BaseReport report) : base(report)
		{
		}

		public Outline(BaseReport report, string text) : base(report, text)
		{
		}

		public Outline(BaseReport report, string text, ReportElement element) : base(report, text, element)
		{
		}

		protected override string XMLNodeName
		{
			get{ return "Outline"; }
		}
		
		/// <summary>
		/// Children go inside ChildOutlines and ChildBookmarks wrapper elements, each written only
		/// when its list is non-empty, with outlines written before bookmarks.
		/// </summary>
		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlDocument doc = node.OwnerDocument;
			if(this.outlineList.Count != 0)
			{
				XmlElement outlinesElement = doc.CreateElement(ChildOutlinesXMLTagName);
				node.AppendChild(outlinesElement);
				foreach(Outline outline in outlineList)
				{
					outline.SaveToXml(outlinesElement);
				}
			}

			if(this.bookmarkList.Count != 0)
			{
				XmlElement bookmarksElement = doc.CreateElement(ChildBookmarksXMLTagName);
				node.AppendChild(bookmarksElement);
				foreach(Bookmark bookmark in bookmarkList)
				{
					bookmark.SaveToXml(bookmarksElement);
				}
			}
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);

			// Bookmarks are read before child outlines, the reverse of the write order, and each
			// child is linked and listed before its own ParseXML runs.
			XmlNode bookmarksNode = node[ChildBookmarksXMLTagName];
			if(bookmarksNode != null)
			{
				foreach(XmlNode bookmark in bookmarksNode.ChildNodes)
				{
					// The internal constructor draws no id; the saved Id attribute supplies it in
					// ParseXML.
					Bookmark b = new Bookmark(report);
					b.parent = this;
					bookmarkList.Add(b);
					b.ParseXML(bookmark);
				}
			}


			XmlNode outlinesNode = node[ChildOutlinesXMLTagName];
			if(outlinesNode != null)
			{
				foreach(XmlNode outlineNode in outlinesNode.ChildNodes)
				{
					Outline o = new Outline(report);
					o.parent = this;
					outlineList.Add(o);
					o.ParseXML(outlineNode);
				}
			}
		}

		private const string ChildOutlinesXMLTagName = "ChildOutlines";
		private const string ChildBookmarksXMLTagName = "ChildBookmarks";
	}

	/// <summary>
	/// Represents a navigational bookmark.
	/// </summary>
	public class Bookmark : OutlineBase
	{
		protected override string XMLNodeName
		{
			get{ return "Bookmark";}
		}

		/// <summary>
		/// Used only for loading; ParseXML fills in the text and id.
		/// </summary>
		internal Bookmark(BaseReport report) : base(report)
		{
		}

		public Bookmark(BaseReport report, string text, ReportElement element) : base(report, text, element)
		{
		}
	}
}
