/*
 * Defines table columns and rows. A Row belongs to one Table and holds Cells, each tied to a
 * ColumnDef; the AddCell overloads choose that column by object, by index, or by counting the
 * columns already taken, merged spans included. A row saves its height, state, appearance and
 * cells to XML. On load it looks up each cell's column by name in the table's Columns, so the
 * columns must exist before rows are parsed.
 */
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

namespace daltebex.RPTX
{
	/// <summary>
	/// configuration class for an ColumnDef object.
	/// </summary>
	public class ColumnDef : ReportElement
	{
		public string Name;
		public string Caption;
		public float Width;

		private AppearanceAttributes _appearance;
		/// <summary>
		/// Kept apart from Appearance so header cells and body cells can be styled separately;
		/// HeaderAppearance creates it on first read.
		/// </summary>
		internal AppearanceAttributes headerAppearance;

		public AppearanceAttributes Appearance
		{
			get
			{
				if (_appearance==null)
				{
					_appearance=new AppearanceAttributes();
				}
				return this._appearance;
			}
			set
			{
				_appearance = value;
			}
		}
		
		public AppearanceAttributes HeaderAppearance
		{
			get
			{
				if(headerAppearance==null)
				{
					headerAppearance = new AppearanceAttributes();
				}
				return this.headerAppearance;
			}
		}

		public int Index
		{
			get
			{
				// Position of this column in its owning list, or -1 when it is not in that list;
				// list must be set before this is read.
				return this.list.IndexOf(this);
			}
		}

		protected override string XMLNodeName
		{
			get
			{
				return XMLTagName;
			}
		}

		public short MergeAcross{ get; set; }

		private bool _dontDrawHeaderCell;
		public bool DontDrawHeaderCell
		{
			get
			{
				return _dontDrawHeaderCell;
			}
			set
			{
				_dontDrawHeaderCell = value;
			}
		}

		internal 	const string XMLTagName = "ColumnDef";
		/// <summary>
		/// Owning list that Index searches.
		/// </summary>
		internal ColumnDefList list;
		internal int lastExcelColumnNumber;
		public ColumnDef()
		{
		}
	}
	/// <summary>
	/// RowState is an enumeration for configuration how a row should 
	/// printed. It is possible to combine different 
	/// values.
	/// </summary>
	public enum RowState : byte
	{
		/// <summary>
		/// Values can be combined; a state of 0 means no constraint and is not saved.
		/// </summary>
		rsMustNotCutted = 0x01,
		rsMustBeAlone   = 0x02,
	}

  
	/// <summary>
	/// Configures a row object.
	/// </summary>
	public class Row : ReportElement
	{
		public List<Cell> Cells = new List<Cell>();

		internal AppearanceAttributes _appearance;

		public AppearanceAttributes Appearance
		{
			get
			{
				if(this._appearance == null)
				{
					_appearance = new AppearanceAttributes();
				}
				return this._appearance;
			}
		}


		/// <summary>
		/// -1 means no explicit height; only values above -1 are saved, so a height of 0 is
		/// written.
		/// </summary>
		public float Height = -1;
		/// <summary>
		/// Owning table, used to resolve columns by index, by name and by running position.
		/// </summary>
		private Table table;

		public RowState state;

		internal Row(Table table)
		{
			this.table = table;
		}

		protected override string XMLNodeName
		{
			get { return "Row";}
		}

		protected override void FillXmlNode(XmlElement node)
		{
			base.FillXmlNode(node);
			XmlDocument doc = node.OwnerDocument;

			if(this.Height>-1)
			{
				node.SetAttribute("height",this.Height.ToString());
			}

			if(state!=0)
			{
				node.SetAttribute("state",this.state.ToString());
			}

			if(this._appearance !=null)
			{
				this._appearance.SaveToXml(node);
			}

			// Each cell becomes a Cell element with a Text child, plus attributes only for values
			// that differ from their defaults.
			foreach(Cell cell in Cells)
			{
				XmlElement cellNode = doc.CreateElement("Cell");
				node.AppendChild(cellNode);

				XmlElement cellTextNode = doc.CreateElement("Text");
				cellNode.AppendChild(cellTextNode);
				cellTextNode.InnerText = cell.Value;

				if(cell.Column!=null)
				{
					cellNode.SetAttribute("columnName",cell.Column.Name);
				}

				if(cell.MergeAcross>0)
				{
					cellNode.SetAttribute("mergeAcross",cell.MergeAcross.ToString());
				}

				if(cell.MergeDown>0)
				{
					cellNode.SetAttribute("mergeDown",cell.MergeDown.ToString());
				}

				if(cell.ParagraphIndent > 0)
				{
					cellNode.SetAttribute("paragraphIndent",cell.ParagraphIndent.ToString());
				}

				// BorderLines gets its own attribute because AppearanceAttributes.SaveToXml does
				// not write it.
				if(cell.Appearance.BorderLines != BorderLines.Undefined)
				{
					cellNode.SetAttribute("borderLines", cell.Appearance.BorderLines.ToString());
				}

				if (cell.BorderStyle != LineStyleEnum.Solid)
				{
					cellNode.SetAttribute("lineStyle", cell.BorderStyle.ToString());
				}

				if(cell.Appearance!=null)
				{
					cell.Appearance.SaveToXml(cellNode);
				}
			}
		}

		internal override void ParseXML(XmlNode node)
		{
			base.ParseXML(node);
			XmlAttribute TagHeight = node.Attributes["height"];
			if(TagHeight != null)
			{
				this.Height = Helper.ParseString(TagHeight.Value);
			}

			TagHeight = node.Attributes["state"];
			if(TagHeight != null)
			{
				this.state = (RowState)System.Enum.Parse(typeof(RowState), TagHeight.Value);
			}

			// Null when the row has no Appearance child; the Appearance getter then creates an
			// empty one.
			_appearance = AppearanceAttributes.GetAdditionalAttributes(node);
			// Only children named Cell are taken, and they are added in document order, so the
			// saved cell order is kept.
			foreach(XmlNode cellNode in node.ChildNodes)
			{
				if(cellNode.Name == "Cell")
				{
					// Cells saved with a null Column omit the columnName attribute and are
					// loaded with a null Column.
					XmlAttribute columnAttr = cellNode.Attributes["columnName"];
					// The column is found by name in table.Columns, so that table's columns must
					// be loaded before its rows.
					ColumnDef column = columnAttr != null ? table.Columns[columnAttr.Value] : null;
					
					XmlNode textNode = cellNode["Text"];
					string textValue = string.Empty;
					if(textNode != null)
					{
						textValue = textNode.InnerText.Trim();
					}
					Cell cell = AddCell(column, textValue);
					// The cell's styling comes from its own Appearance child; the borderLines
					// attribute is applied afterwards and therefore overrides it.
					cell.Appearance = AppearanceAttributes.GetAdditionalAttributes(cellNode);

					TagHeight = cellNode.Attributes["mergeAcross"];
					if(TagHeight != null)
					{
						cell.MergeAcross = int.Parse(TagHeight.Value);
					}

					TagHeight = cellNode.Attributes["mergeDown"];
					if(TagHeight != null)
					{
						cell.MergeDown = int.Parse(TagHeight.Value);
					}

					TagHeight = cellNode.Attributes["paragraphIndent"];
					if(TagHeight != null)
					{
						cell.ParagraphIndent = Helper.ParseString(TagHeight.Value);
					}

					TagHeight = cellNode.Attributes["borderLines"];
					if (TagHeight != null)
					{
						cell.Appearance.BorderLines = (BorderLines)System.Enum.Parse(typeof(BorderLines), TagHeight.Value);
					}

					TagHeight = cellNode.Attributes["lineStyle"];
					if (TagHeight != null)
					{
						cell.BorderStyle = (LineStyleEnum)System.Enum.Parse(typeof(LineStyleEnum), TagHeight.Value);
					}
				}
			}
		}

		/// <summary>
		/// Every AddCell overload appends to the end of Cells; they differ only in how the column
		/// is chosen and what is set afterwards.
		/// </summary>
		public Cell AddCell(ColumnDef column)
		{
			Cell cell = new Cell(column);
			Cells.Add(cell);
			return cell;
		}

		public Cell AddCell(ColumnDef column, string value)
		{
			Cell cell = AddCell(column);
			cell.Value = value;
			return cell;
		}

		public Cell AddCell(int colNumber, string text)
		{
			// Picks the column by its position in the row's table.Columns.
			Cell cell = AddCell(this.table.Columns[colNumber]);
			cell.Value = text;
			return cell;
		}

		public Cell AddCell(int colNumber, string text, Font font)
		{
			Cell cell = AddCell(colNumber, text);
			cell.Appearance.Font = font;
			return cell;
		}

		public Cell AddCell(string value)
		{
			Cell cell = AddCell();
			cell.Value = value;
			return cell;
		}

		public Cell AddCell()
		{
			Cell cell = new Cell(CalculateCellColumn());
			Cells.Add(cell);
			return cell;
		}

		/// <summary>
		/// The table parameter is stored as the cell's nested table, while the column still comes
		/// from this row's own table.
		/// </summary>
		public Cell AddCell(int colNumber, Table table)
		{
			Cell cell = AddCell(this.table.Columns[colNumber]);
			cell.NestedTable = table;
			return cell;
		}

		/// <summary>
		/// The next column index is the number of cells plus their merged spans. Cells with
		/// MergeAcross 0 and 2 cover 1 + 3 = 4 columns, so the next cell goes to index 4. When that
		/// index is past the end, the last column is reused.
		/// </summary>
		private ColumnDef CalculateCellColumn()
		{
			ColumnDef column = null;
			int ColNumber = 0;
			foreach(Cell cell in this.Cells)
			{
				ColNumber += 1 + cell.MergeAcross;
			}

			if(table.Columns.Count > ColNumber)
			{
				column = table.Columns[ColNumber];
			}
			else
			{
				column = table.Columns[table.Columns.Count-1];
			}
			return column;
		}

	}
}
