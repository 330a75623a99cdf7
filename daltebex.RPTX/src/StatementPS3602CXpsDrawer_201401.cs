/*
 * Renders a postage statement as a landscape XPS file. The constructor parses a static XML
 * resource into header and footer text items and line and rectangle figures. CreateStatement then
 * builds a FlowDocument in a fixed order: a blank leading table, a 12-column table with a caption
 * row, and one group of rows per statement deserialized from the report root. It hands the
 * document to a paginator and saves it. The paginator calls HeaderMy and FooterMy for each page;
 * they draw the static items and fill named items from the root's Mailer, HeaderInfo and
 * FooterInfo elements.
 */
using System;
using daltebex.RPTX.Statements;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using daltebex.Helpers.Data;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;

namespace daltebex.RPTX.Statements
{
	using Table = System.Windows.Documents.Table;
	public class StatementPS3602CXpsDrawer_201401
	{
		private readonly string _pathToReportFile;
		private readonly XElement _staticContentElement;
		private readonly XElement _rootNode;
		/// <summary>
		/// Static, so all instances share it; each CreateStatement call overwrites it, and FooterMy
		/// reads it to decide whether page 0 shows the total postage.
		/// </summary>
		private static int _entriesCount;

		public int TopX { get; set; }
		public int TopY { get; set; }
		public int RightMaxX { get; set; }
		public int CurrentPage { get; set; }
		public int RowStep { get; set; }
		public int CurrentY { get; set; }

		public StatementTable_201307 StTable { get; set; }
		public ReportItemsHeader ItemsHeader { get; set; }
		public ReportItemsFooter ItemsFooter { get; set; }
		public HeaderFigures HeaderFiguresCollection { get; set; }
		public FooterFigures FooterFiguresCollection { get; set; }
		public FlowDocument FlowDoc { get; set; }

		/// <summary>
		/// Sets the layout constants before anything else. With a null root it returns before
		/// loading header and footer items or figures, so those properties stay null and the page
		/// callbacks cannot draw.
		/// </summary>
		public StatementPS3602CXpsDrawer_201401(XElement root, string path, string staticContentResource, int pageStart)
		{
			_staticContentElement = XElement.Parse(staticContentResource);
			_pathToReportFile = path;
			CurrentY = TopY = TopX = 25;
			RowStep = 16;
			RightMaxX = 995;
			_rootNode = root;
			CurrentPage = pageStart;
			if (_rootNode == null) return;
			GetReportItems();
			GetFigures();
		}

		/// <summary>
		/// The order matters: DrawTableContent writes into FlowDoc's last block, so
		/// InitTableColumns must be the last call that adds a block. _entriesCount must be set
		/// before pagination runs FooterMy.
		/// </summary>
		public void CreateStatement()
		{
			FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
			FlowAddHeader();
			InitTableColumns();
			StTable = GetStatements();
			// Counts entry items across all statements, not statements; for example, statements
			// with 3, 5 and 2 items give 10.
			_entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();
			DrawTableContent();

			CreateRepeatedHeader(FlowDoc);
		}

		private StatementTable_201307 GetStatements()
		{
			XmlSerializer ser = new XmlSerializer(typeof(StatementTable_201307));
			// Element returns null when there is no Statements child, and CreateReader on that
			// null throws a NullReferenceException.
			return (StatementTable_201307)ser.Deserialize(_rootNode.Element("Statements").CreateReader());
		}

		private void GetReportItems()
		{
			var ser = new XmlSerializer(typeof(ReportItemsHeader));
			ItemsHeader = (ReportItemsHeader)ser.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());
			ser = new XmlSerializer(typeof(ReportItemsFooter));
			ItemsFooter = (ReportItemsFooter)ser.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
		}

		private void GetFigures()
		{
			XmlSerializer ser = new XmlSerializer(typeof(HeaderFigures));
			HeaderFiguresCollection = (HeaderFigures)ser.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());

			ser = new XmlSerializer(typeof(FooterFigures));
			FooterFiguresCollection = (FooterFigures)ser.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
		}

		/// <summary>
		/// Adds an empty table as the document's first block, ahead of the data table.
		/// </summary>
		private void FlowAddHeader()
		{
			var table = new Table();
			if (FlowDoc == null)
				FlowDoc = new FlowDocument();
			FlowDoc.Blocks.Add(table);
		}

		/// <summary>
		/// Builds the data table with 12 columns. Widths are set for indexes 0 to 10; the twelfth
		/// column, added last, keeps the default width. The caption row has one blank spacer cell
		/// plus 11 captions, matching the 12 columns that DrawEntry fills for each row.
		/// </summary>
		private void InitTableColumns()
		{
			if (FlowDoc == null)
				FlowDoc = new FlowDocument();
			var table = new Table();
			var tableColumn = new TableColumn();
			FlowDoc.Blocks.Add(table);
						table.Columns.Add(tableColumn);
			table.Columns[0].Width = new GridLength(15);
			table.Columns.Add(new TableColumn());
			table.Columns[1].Width = new GridLength(95);
			table.Columns.Add(new TableColumn());
			table.Columns[2].Width = new GridLength(197.5);
			table.Columns.Add(new TableColumn());
			table.Columns[3].Width = new GridLength(55);
			table.Columns.Add(new TableColumn());
			table.Columns[4].Width = new GridLength(50);
			table.Columns.Add(new TableColumn());
			table.Columns[5].Width = new GridLength(111);
			table.Columns.Add(new TableColumn());
			table.Columns[6].Width = new GridLength(90);
			table.Columns.Add(new TableColumn());
			table.Columns[7].Width = new GridLength(96);
			table.Columns.Add(new TableColumn());
			table.Columns[8].Width = new GridLength(69);
			table.Columns.Add(new TableColumn());
			table.Columns[9].Width = new GridLength(68);
			table.Columns.Add(new TableColumn());
			table.Columns[10].Width = new GridLength(79);
			table.Columns.Add(new TableColumn());

			table.RowGroups.Add(new TableRowGroup());
			table.RowGroups[0].Rows.Add(new TableRow());

			TableRow headerRow = table.RowGroups[0].Rows[0];
			headerRow.FontSize = 10;
			headerRow.FontWeight = FontWeights.Bold;
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run(""))));

			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
			// Only the single-line captions at cell indexes 2, 5, 7, 10 and 11 get a top margin of
			// 5; the other captions get none.
			headerRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0,5,0,0);
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
			headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
			headerRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

			// Skip(1) leaves the spacer column without borders; each other cell draws only its
			// right and bottom edges, so neighboring cells do not double the lines.
			foreach (var tableCell in headerRow.Cells.Skip(1))
			{
				tableCell.BorderThickness = new Thickness(0, 0, 1, 1);
				tableCell.BorderBrush = Brushes.Black;
			}

			table.CellSpacing = 0;
			// LastBlock is the table just added here, so this zeroes that table's margin.
			FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);		
		}

		private void DrawTableContent()
		{
			// An empty or missing statement list leaves only the caption row in the table.
			if (StTable == null || StTable.StatementEntitys == null || StTable.StatementEntitys.Count() <= 0) return;
			foreach (StatementEntity_201307 statement in StTable.StatementEntitys)
				DrawEntry((Table)FlowDoc.Blocks.LastBlock, statement, 12);
		}

		/// <summary>
		/// Adds n+1 rows for a statement with n items, and each row has 12 columns. The first row
		/// holds the statement cells (indexes 0 to 3), the first item (4 to 7) and the statement
		/// totals (8 to 11). Each later item gets its own continuation row: four filler cells, four
		/// item cells and four empty cells. A final row carries the client reference. For n = 2:
		/// count 2 means the first item adds a continuation row and count becomes 1. The second
		/// item fills that row and, because 1 &lt; 2, adds the four empty cells. The else branch
		/// then adds the trailer row.
		/// </summary>
		private static void DrawEntry(Table table, StatementEntity_201307 statement, double fontSize)
		{
			table.RowGroups[0].Rows.Add(new TableRow());
			TableRow tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

			tableRow.FontSize = fontSize;
			tableRow.Cells.Add(new TableCell());
			// The description run is set to 9 points inside a paragraph at fontSize, so the
			// sequence number appended after the newline appears at the larger size.
			var seqDescP = new Paragraph(new Run(statement.SequenceDecription) { FontSize = 9 }) { FontWeight = FontWeights.Regular, FontSize = fontSize };
			seqDescP.Inlines.Add("\n" + statement.SequenceNo);
			tableRow.Cells.Add(new TableCell(seqDescP) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });

			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.PoZipOfEntry))
													{ FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) })
													{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.PieceWeight))
						{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
						{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });

			int count = statement.Entry.EntryItems.Count;
			foreach (EntryItem_201307 item in statement.Entry.EntryItems)
			{
				tableRow.Cells.Add(new TableCell(new Paragraph(new Run(item.EntryDisc))
													{ TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) })
													{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
				AddNestedTable(fontSize, tableRow, item, 1);
				tableRow.Cells.Add(new TableCell(new Paragraph(new Run(item.NumberOfPiecesLbs))
						{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
						{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
				tableRow.Cells.Add(new TableCell(new Paragraph(new Run(item.Total))
						{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
						{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });

				// True for every item after the first, because count drops only when it is above
				// 1. Those items sit on a continuation row whose last four columns need empty
				// bordered cells.
				if (count > 0 && count < statement.Entry.EntryItems.Count)
				{
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
				}

				// Only the last item reaches the else branch, where count is 1. Before that, each
				// item opens the next continuation row.
				if (count > 1)
				{
					table.RowGroups[0].Rows.Add(new TableRow());
					tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

					tableRow.Cells.Add(new TableCell());
					// This cell under the sequence column draws only a bottom border.
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
					tableRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
					count--;
				}
				else
				{
					table.RowGroups[0].Rows.Add(new TableRow());
					tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
					// Without a client reference the trailer row stays empty. With one, a spacer
					// cell plus a cell spanning 11 columns fills all 12.
					if (!String.IsNullOrEmpty(statement.ClientReferenceID))
					{
						tableRow.Cells.Add(new TableCell());
						string referenceId = String.Format("Client Reference ID: {0}", statement.ClientReferenceID);
						tableRow.Cells.Add(new TableCell(new Paragraph(new Run(referenceId))
								{ TextAlignment = TextAlignment.Left, FontSize = fontSize })
								{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });						
						tableRow.Cells[tableRow.Cells.Count - 1].ColumnSpan = 11;
					}
				}
			}
			// Steps back n rows from the last row to reach the statement's first row. For n = 2
			// there are 3 rows, so Count-1-2 is the first of them. With no items the loop adds
			// nothing, the index is the first row itself, and the totals follow its fourth cell
			// directly.
			tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];
			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfContainers))
					{ TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 0, 0) })
					{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfPieces))
					{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) })
					{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.TotalWeight))
					{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) })
					{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
			tableRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Postage))
					{ TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 10, 0) })
					{ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
		}

		/// <summary>
		/// Stacks the presort description (9 pt, left) above its value (fontSize, centered) in a
		/// one-column inner table, then places that table in a single bordered cell of the outer
		/// row. That cell occupies the presort column. The only caller passes columnSpan 1.
		/// </summary>
		private static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_201307 item, int columnSpan)
		{
			var table = new Table { Margin = new Thickness(0, 0, 0, 0), BorderThickness = new Thickness(0), BorderBrush = Brushes.Black, CellSpacing = 0 };
			table.Columns.Add(new TableColumn());
			table.RowGroups.Add(new TableRowGroup());
			table.RowGroups[0].Rows.Add(new TableRow());
			TableRow currentNestedRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
			currentNestedRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9 })
					{ TextAlignment = TextAlignment.Left }));
			currentNestedRow.Cells[currentNestedRow.Cells.Count - 1].ColumnSpan = columnSpan;

			table.RowGroups[0].Rows.Add(new TableRow());
			currentNestedRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
			currentNestedRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value) { FontSize = fontSize })
				{ TextAlignment = TextAlignment.Center }));

			currentRow.Cells.Add(new TableCell(table) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
		}

		/// <summary>
		/// A page size of 1056 by 816 device-independent units (1/96 inch) is 11 by 8.5 inches,
		/// which is landscape. HeaderMy and FooterMy are passed as the drawing callbacks, with 230
		/// and 80 units reserved for them.
		/// </summary>
		public void CreateRepeatedHeader(FlowDocument doc)
		{
			var definition = new PimpedPaginator.Definition
			{
				HeaderHeight = 230,
				Header = HeaderMy,
				Footer = FooterMy,
				FooterHeight = 80,
				PageSize = new Size(1056, 816)
			};
			PimpedPaginator fdp = new PimpedPaginator(doc, definition);
			SaveXps(_pathToReportFile, fdp);
		}

		/// <summary>
		/// Normalizes the extension before writing. For example, "report" becomes "report.xps" and
		/// "report.PDF" becomes "report.xps". The comparison is case-insensitive, so ".XPS" is kept
		/// as it is. FileMode.Create replaces any existing file at that path.
		/// </summary>
		private static void SaveXps(string path, DocumentPaginator dp)
		{
			if (String.IsNullOrEmpty(path))
			{
				throw new ArgumentNullException("path");
			}
			// Check if the path/filename have an extension. If not, then append ".xps".
			// If it has an extension other than xps, replace the extension with xps.
			string ext = Path.GetExtension(path);
			if (String.IsNullOrEmpty(ext))
			{
				path += ".xps";
			}
			else if (ext.ToLower() != ".xps")
			{
				path = Path.ChangeExtension(path, ".xps");
			}
			// create the package and the xpsdocument
			using (Package cont = Package.Open(path, FileMode.Create))
			{
				using (XpsDocument doc = new XpsDocument(cont, CompressionOption.Maximum))
				{
					// The false argument turns off batch mode, so SaveAsXaml writes the paginated
					// document in one call.
					var xsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
					xsm.SaveAsXaml(dp);
				}
			}
		}

		/// <summary>
		/// Draws the unnamed static items, then the named items filled from the report data, then
		/// the header figures. The page label adds the caller's page index to the starting page
		/// given to the constructor. For example, with pageStart 3 and pageNr 2 it prints "Page 5",
		/// right-aligned at x = 995 + 25 = 1020.
		/// </summary>
		public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
		{
			DrawFromStaticXmlData(context, ItemsHeader);
			DrawFromDynamicXmlData(context, ItemsHeader);
			DrawFigures(context, HeaderFiguresCollection);

			int pageCounter = pageNr + CurrentPage;
			context.DrawText(new ReportItem {Text = string.Format("Page {0}", pageCounter), TextAlignment = TextAlignment.Right}.AddText(), new Point(RightMaxX + 25, 25));
		}

		/// <summary>
		/// Draws only lines and rectangles whose Membership is empty; members with any Membership
		/// value are skipped.
		/// </summary>
		private static void DrawFigures(DrawingContext context, Figures figures)
		{
			foreach (Line line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
				line.Draw(context);
			foreach (XpsRectangle rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
				rectangle.Draw(context);
		}

		/// <summary>
		/// Items without a Name are fixed labels, drawn with the text already stored on them.
		/// </summary>
		private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
		{
			foreach (ReportItem reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
			{
				context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
			}
		}

		/// <summary>
		/// Each named item takes its text from the element with the same name under Mailer, then
		/// under HeaderInfo. An item matching both is drawn twice, with the HeaderInfo value last.
		/// Setting Text changes the shared ItemsHeader object, so the value stays on it for later
		/// pages.
		/// </summary>
		private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
		{
			List<ReportItem> dynamicItems = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
			XElement mailer = _rootNode.Element("Mailer");
			if (mailer != null)
			{
				foreach (ReportItem item in dynamicItems.Where(reportItem => mailer.Element(reportItem.Name) != null))
				{
					item.Text = mailer.Element(item.Name).Value;
					context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
				}

				// At most one box is marked: the 3602R box at y 170 is checked first, otherwise
				// the 3602N box at y 200. Each mark is a 20-unit square with an X drawn between
				// corners inset 3 units, from 593 to 607.
				if (XmlAccess.GetElementValueBool(mailer, "AttachedPostageStatement3602R"))
				{
					context.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, 2), new Rect(new Point(590.1, 170), new Size(20, 20)));
					context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 173), new Point(607, 187));
					context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 187), new Point(607, 173));
				}
				else if (XmlAccess.GetElementValueBool(mailer, "AttachedPostageStatement3602N"))
				{
					context.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, 2), new Rect(new Point(590.1, 200), new Size(20, 20)));
					context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 203), new Point(607, 217));
					context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 217), new Point(607, 203));
				}
			}

			XElement headerInfo = _rootNode.Element("HeaderInfo");
			if (headerInfo != null)
			{
				foreach (ReportItem item in from reportItem in dynamicItems where headerInfo.Element(reportItem.Name) != null select reportItem)
				{
					item.Text = headerInfo.Element(item.Name).Value;
					context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
				}
			}
		}

		/// <summary>
		/// Draws the figures before the text, the reverse of HeaderMy's order. The total postage
		/// appears on the last page, or on page 0 when the whole document has at most 15 entry
		/// items. Every other page shows "(continued ...)". Both total branches need
		/// FooterInfo/TotalPostage; if either element is missing, Element returns null and reading
		/// Value throws.
		/// </summary>
		public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
		{
			DrawFigures(context, FooterFiguresCollection);
			DrawFromStaticXmlData(context, ItemsFooter);
			DrawDynamicDataForFooter(context, ItemsFooter);
			if (isLastPage)
			{
				string totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
				context.DrawText(new ReportItem {Text = string.Format("${0}", totalPostage), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right}.AddText(), new Point(RightMaxX + 30, 727));
			}
			else if (pageNr == 0 && _entriesCount <= 15)
			{
				string totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
				context.DrawText(new ReportItem {Text = string.Format("${0}", totalPostage), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right}.AddText(), new Point(RightMaxX + 30, 727));
			}
			else
			{
				// Placed at 995 - 20 = 975, left of where the total would sit at 1025.
				context.DrawText(new ReportItem {Text = "(continued ...)", FontSize = 15, TextAlignment = TextAlignment.Right}.AddText(), new Point(RightMaxX - 20, 727));
			}
			int pageCounter = CurrentPage + pageNr;
			var ft = new FormattedText("Page " + pageCounter, CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black)
				{
					TextAlignment = TextAlignment.Right, 
				};

			// The x position reuses TopY as an offset, giving 995 + 25 = 1020, the same x as the
			// header's page label.
			context.DrawText(ft, new Point(RightMaxX + TopY, 765));
		}

		/// <summary>
		/// Fills named footer items from matching FooterInfo children. Like the header path, it
		/// overwrites Text on the shared ItemsFooter objects.
		/// </summary>
		private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
		{
			List<ReportItem> dynamicItems = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
			XElement data = _rootNode.Element("FooterInfo");
			if (data != null)
			{
				foreach (ReportItem item in dynamicItems.Where(reportItem => data.Element(reportItem.Name) != null))
				{
					item.Text = data.Element(item.Name).Value;
					context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
				}
			}
		}
	}
}
