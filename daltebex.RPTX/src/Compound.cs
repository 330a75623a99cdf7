/*
 * Models a report table: column definitions, rows, borders and header styling, with XML reading
 * and writing for all of them. RowList ties each new Row to its table. Because the table is the
 * rows' container, adding a row records it as the report's LastAddedElement, so PageBreak then
 * flags that row. SetDefaultWBAppearence fills in any colors still empty before printing, and
 * Print hands the table to the export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using daltebex.Helpers;

#region Using Directives
#endregion

namespace daltebex.RPTX
{
	public class RowList: RefItems<Row>
	{
		Table table;

		/// <summary>
		/// Goes through the base Add so the table's ElementAdded runs for the row.
		/// </summary>
		public Row Add()
		{
			Row row = new Row(table);
			Add(row);
			return row;
		}
		/// <summary>
		/// Empties the list without notifying the table.
		/// </summary>
		public void Clear()
		{
			list.Clear();
		}
		public RowList(Table table) : base(table)
		{
			this.table = table;	
		}			
	}

	public class Table : ElementContainer
	{
		internal AppearanceAttributes _appearance;
		private AppearanceAttributes _columnHeaderAppearance;
		private const string ColumnsTagName = "ColumnDefList";
		private const string RowsTagName = "Rows";
		private bool _doColorAlternation = true;
		private int _defRowHeight = 10;
		private int _widthPercentage = 100;
		private int _spacingAfter = 5;
		public System.Windows.Thickness Margin {get;set;} = new System.Windows.Thickness(0);

		public bool IsPartHeaderTable {get;set;}
		public bool HasBorder = true;
		/// <summary>
		/// Empty means unset: SetDefaultWBAppearence then picks LightGray and FillXmlNode omits the
		/// attribute.
		/// </summary>
		public Color BorderColor = Color.Empty;
		public ColumnDefList Columns;
		public RowList Rows;
		public bool HasColumnHeader = true;
		public bool RepeatColumnHeaders = false;

		public DefaultAppearenceEnum DefaultAppearance = DefaultAppearenceEnum.Inherit;

        /// <summary>
        /// Header text starts centered; ParseXML replaces this appearance when a ColumnHeader node
        /// is present.
        /// </summary>
        public Table(BaseReport report)
			: base()
		{
			this.report = report;
			_columnHeaderAppearance = new AppearanceAttributes();
			_columnHeaderAppearance.HorizontalAlignment = HAlignment.Center;
			Columns = new ColumnDefList(this);
			Rows = new RowList(this);
		}

		public bool DrawBordersManually {get;set;}

		public int DefaultRowHeight
		{
			get {return _defRowHeight;}
			set {_defRowHeight = value;}
		}

		public bool DoColorAlternation
		{
			get {return _doColorAlternation;}
			set {_doColorAlternation = value;}
		}

		public int WidthPercentage
		{
			get
			{
				return _widthPercentage;
			}
			set 
			{
				_widthPercentage = value;
			}
		}

		public AppearanceAttributes ColumnHeaderAppearance 
		{
			get
			{
				if (_columnHeaderAppearance == null)
				{
					_columnHeaderAppearance = new AppearanceAttributes();
				}
				return _columnHeaderAppearance;
			}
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
		protected override string XMLNodeName
		{
			get {return "Table";}
		}

		/// <summary>
		/// Attributes are optional but parsed strictly, so a malformed boolean or enum name throws.
		/// Columns and rows are appended to those already present, and without a ColumnDefList node
		/// the rows are not read either.
		/// </summary>
		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlAttribute attr = node.Attributes["defaultAppearence"];
			if (attr != null)
			{
				DefaultAppearance = (DefaultAppearenceEnum)Enum.Parse(typeof(DefaultAppearenceEnum), attr.Value);
			}
			attr = node.Attributes["hasBorder"];
			if (attr != null)
			{
				HasBorder = bool.Parse(attr.Value);
			}
			attr = node.Attributes["hasColumnHeader"];
			if (attr != null)
			{
				HasColumnHeader = bool.Parse(attr.Value);
			}
			attr = node.Attributes["repeatColumnHeaders"];
			if (attr != null)
			{
				RepeatColumnHeaders = bool.Parse(attr.Value);
			}
			// An unknown colour name that is not a hex ARGB value is ignored and BorderColor keeps
			// its current value.
			attr = node.Attributes["borderColor"];
			if (attr != null)
			{
				string val= attr.Value;
				int argb;
				if (Enum.IsDefined(typeof(KnownColor), val))
				{
					BorderColor = Color.FromName(val);
				}
				else if (int.TryParse(val, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out argb))
				{
					BorderColor = Color.FromArgb(argb);
				}
			}

			// Replaces any appearance already set with attributes from the table node.
			_appearance = AppearanceAttributes.GetAdditionalAttributes(node);

			XmlNode hnode = node["ColumnHeader"];
			if (hnode != null)
			{
				_columnHeaderAppearance = AppearanceAttributes.GetAdditionalAttributes(hnode);
			}
			XmlNode cnode = node[ColumnsTagName];
			if (cnode == null)
			{
				return;
			}
			foreach(XmlNode xmlColumn in cnode.ChildNodes)
			{
				// Add gives an automatic name, which is overwritten at once; each ColumnDef node
				// needs name and title attributes.
				ColumnDef columnDef = Columns.Add();
				columnDef.Name = xmlColumn.Attributes["name"].Value;
				columnDef.Caption = xmlColumn.Attributes["title"].Value;
				attr = xmlColumn.Attributes["widthf"];
				if (attr != null)
				{
					columnDef.Width = Helper.ParseString(attr.Value);   
				}
				columnDef.Appearance = AppearanceAttributes.GetAdditionalAttributes(xmlColumn);
				XmlNode nodeHeader = xmlColumn["Header"];
				if (nodeHeader != null)
				{
					columnDef.headerAppearance = AppearanceAttributes.GetAdditionalAttributes(nodeHeader);
				}
			}
			XmlNode rnode = node[RowsTagName];
			if (rnode == null)
			{
				return;
			}
			foreach(XmlNode xmlRow in rnode.ChildNodes)
			{
				// Each row is created through RowList.Add, so it is bound to this table and
				// notifies it before its node is read.
				Rows.Add().ParseXML(xmlRow);
			}

		}

		/// <summary>
		/// Only colors that are still Empty are filled, so explicit settings survive.
		/// </summary>
		internal void SetDefaultWBAppearence()
		{
			if (BorderColor == Color.Empty)
			{
				BorderColor = Color.LightGray;
			}
            bool primaryColor = true;
			if (ColumnHeaderAppearance.Color == Color.Empty)
			{
				ColumnHeaderAppearance.Color = Color.White;
			}
			if (ColumnHeaderAppearance.BackgroundColor == Color.Empty)
			{
                ColumnHeaderAppearance.BackgroundColor = Color.DarkBlue;
            }
			if (_doColorAlternation)
			{
				foreach(Row row in Rows)
				{
					if (row.Appearance.BackgroundColor == Color.Empty)
					{
						row.Appearance.BackgroundColor = (primaryColor)? Color.White : Color.Beige;
					}
					// The flag flips on every row, even one that kept its own color, so stripes
					// stay tied to row position: with row 1 set to red, rows 0 and 2 become White
					// and row 3 Beige.
					primaryColor = !primaryColor;
				}
			}
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode (node);
			XmlDocument doc = node.OwnerDocument;
			node.SetAttribute("defaultAppearence",DefaultAppearance.ToString());
			node.SetAttribute("hasColumnHeader",HasColumnHeader.ToString().ToLower());
			node.SetAttribute("hasBorder",HasBorder.ToString().ToLower());
			node.SetAttribute("repeatColumnHeaders",RepeatColumnHeaders.ToString().ToLower());
			// Color.Name gives the known name or, for other colors, the hex ARGB text, which are
			// the two forms ParseXML accepts.
			if (BorderColor != Color.Empty)
			{
				node.SetAttribute("borderColor",BorderColor.Name);
			}
			if (_appearance != null)
			{
				_appearance.SaveToXml(node);
			}
			// The constructor sets this appearance, so a freshly built table writes a ColumnHeader
			// node.
			if (_columnHeaderAppearance != null)
			{
				XmlElement headerNode = doc.CreateElement("ColumnHeader");
				node.AppendChild(headerNode);
				_columnHeaderAppearance.SaveToXml(headerNode);
			}
			// The ColumnDefList and Rows nodes are written even when empty.
			XmlElement columns = doc.CreateElement(ColumnsTagName);
			node.AppendChild(columns);
			foreach(ColumnDef columnDef in Columns)
			{
				XmlElement colNode = doc.CreateElement("ColumnDef");
				columns.AppendChild(colNode);
				colNode.SetAttribute("name",columnDef.Name);
				colNode.SetAttribute("title",columnDef.Caption);
				// A zero or negative width is not saved, so such a column reloads without a widthf
				// value.
				if (columnDef.Width > 0)
				{
					colNode.SetAttribute("widthf",columnDef.Width.ToString());
				}
				if (columnDef.Appearance != null)
				{
					columnDef.Appearance.SaveToXml(colNode);
				}
				if (columnDef.headerAppearance != null)
				{
					XmlElement nodeheader = doc.CreateElement("Header");
					colNode.AppendChild(nodeheader);
					columnDef.headerAppearance.SaveToXml(nodeheader);
				}
			}
			XmlElement rows = doc.CreateElement(RowsTagName);
			node.AppendChild(rows);
			foreach(Row row in Rows)
			{
				row.SaveToXml(rows);
			}
		}


		internal override void Print(Export export)
		{
			export.PrintTable(this);
		}

		/// <summary>
		/// Records the new row as the report's last element; a table with no report records
		/// nothing.
		/// </summary>
		internal override void ElementAdded(ReportElement element)
		{
			if (report != null)
			{
				report.LastAddedElement = element;
			}
		}

		/// <summary>
		/// Runs the base lookup, then each row's.
		/// </summary>
		internal override void FindBookmark(Dictionary<int, OutlineBase> bookmarksDictionary)
		{
			base.FindBookmark( bookmarksDictionary);
			foreach(Row row in Rows)
			{
				row.FindBookmark(bookmarksDictionary);
			}
		}

		public int SpacingAfter
		{
			get {return _spacingAfter;}
			set {_spacingAfter = value;}
		}

		public bool ForcePrint{get;set;}
	}
	/// <summary>
	/// A Table bound to a composite report, adding no members of its own.
	/// </summary>
	internal class PartHeaderDetailTable : Table
	{
		public PartHeaderDetailTable(CompositeReport cr) : base(cr)
		{
		}
	}
}
