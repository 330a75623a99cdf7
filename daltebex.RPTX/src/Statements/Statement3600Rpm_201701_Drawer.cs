/*
 * Builds a statement as a WPF FlowDocument, lays out its page breaks, saves it as an XPS file and
 * converts that file with PdfSharp.Xps. The constructor parses the static layout XML (report
 * items, figures and their first-page variants) and takes the Attachment and PSForm3600-Rpm
 * elements from the data root. CreateStatement then deserializes the parts and the last table,
 * adds one page-breaking section per part, clears breaks where row counts fit on a page, and
 * appends the last table and user notes. Header and footer callbacks, called through
 * StatementWithFirstPagePaginator, draw text, figures, checkboxes and a DataMatrix barcode onto
 * each page. The constructor must run in full before CreateStatement, since both the layout and
 * the callbacks read the fields it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Xml.Linq;
using PdfSharp.Xps;
using daltebex.DABOX.BarCodeServiceLayer;

namespace daltebex.RPTX.Statements
{
	using Table = System.Windows.Documents.Table;
	/// <summary>
	/// Holds one report's parsed layout and data; state such as FlowDoc and the report item texts,
	/// which the dynamic draw methods overwrite, lives on the instance across CreateStatement and
	/// the paginator callbacks.
	/// </summary>
	public class Statement3600Rpm_201701_Drawer
	{
		/// <summary>
		/// Output path without extension; ".xps" is appended for the saved document, and the error
		/// message in CreateStatement reports it with ".pdf".
		/// </summary>
		private readonly string _pathToReportFile;
		private readonly XElement _staticContentElement;
		/// <summary>
		/// Null when the root has no Attachment element, in which case the constructor returns
		/// before loading report items, figures or the barcode.
		/// </summary>
		private readonly XElement _attachment;
		private readonly XElement _form;

		/// <summary>
		/// Layout values set by the constructor: 25 for both top offsets, a row step of 16 and a
		/// right edge of 767. CurrentPage starts at 1 and is added to the paginator page number in
		/// FooterMy.
		/// </summary>
		public int TopX { get; set; }
		public int TopY { get; set; }
		public int RightMaxX { get; set; }
		public int CurrentPage { get; set; }
		public int RowStep { get; set; }
		public int CurrentY { get; set; }
		public PartTablePackage PTable { get; set; }
		public LastTable LastTableClass { get; set; }
		public ReportItemsHeader ItemsHeader { get; set; }
		public ReportItemsFooter ItemsFooter { get; set; }
		public HeaderFigures HeaderFiguresCollection { get; set; }
		public FooterFigures FooterFiguresCollection { get; set; }
		public ReportItemsHeader FirstPageItemsHeader { get; set; }
		public ReportItemsFooter FirstPageItemsFooter { get; set; }
		public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
		public FooterFigures FirstPageFooterFiguresCollection { get; set; }
		/// <summary>
		/// Stays null when the form has no non-empty BarcodeValue; DrawDataMatrixBarcode then draws
		/// nothing.
		/// </summary>
		public System.Drawing.Bitmap BarcodeImage { get; set; }
		public FlowDocument FlowDoc { get; set; }

		public Statement3600Rpm_201701_Drawer(XElement root, string path, string staticContentResource)
		{
			// Parsed first because InitStaticData, GetReportItems and GetFigures all read this
			// element.
			_staticContentElement = XElement.Parse(staticContentResource);
			InitStaticData();

			_pathToReportFile = path;

      TopY = CurrentY = 25;
			TopX = TopY;
			RowStep = 16;
			RightMaxX = 767;

			_attachment = root.Element("Attachment");
			// On either early return CurrentPage stays 0 and the header, footer and figure
			// collections stay null.
			if (_attachment == null) return;
      _form = root.Element("PSForm3600-Rpm");
      if (_form == null) return;

			CurrentPage = 1;

			// Report items and figures come from the static content; the barcode needs _form, so
			// it comes last.
			GetReportItems();
			GetFigures();
			BarcodeImage = GetBarcode();
		}

		/// <summary>
		/// Builds a BarcodeRequest XML for a DataMatrix code with a check code, no printed text,
		/// 1200x1200 resolution and zero quiet zone, and has BarCodeServiceLayer render it to a
		/// bitmap.
		/// </summary>
		private System.Drawing.Bitmap GetBarcode()
		{
			System.Drawing.Bitmap result = null;
			var barcodeElement = _form.Element("BarcodeValue");
			if (barcodeElement != null && !string.IsNullOrEmpty(barcodeElement.Value))
			{
				var barcodeValue = barcodeElement.Value;
				var barcodeRequestElement =
					new XElement("BarcodeRequest", new XAttribute("useCheckCode", true), new XAttribute("showText", "false"),
						new XAttribute("rotateFlip", "RotateNoneFlipNone"), new XAttribute("barcodetype", "DataMatrix"),
						new XElement("Text", new XElement("Value", barcodeValue),
							new XElement("Font", new XAttribute("FontStyle", "Regular"), new XAttribute("Size", "10"),
								new XAttribute("FamilyName", "Microsoft Sans Serif"))),
						new XElement("Drawer", new XAttribute("unit", "Inch1000s"), new XAttribute("barcodeHeight", 750),
							new XElement("Resolution", new XAttribute("height", 1200), new XAttribute("width", 1200)),
							new XElement("Dimension", new XAttribute("height", 5), new XAttribute("width", 5)),
							new XElement("QuiteZone", new XAttribute("height", 0), new XAttribute("width", 0))));

				var barCodeServiceLayer = new BarCodeServiceLayer();
				// Removing "amp;" turns each "&amp;" in the serialized request back into a bare
				// "&" before it is passed on as text.
				var barcodeRequest = barcodeRequestElement.ToString().Replace("amp;", "");
				result = barCodeServiceLayer.RestoreBarcodeFromXML(barcodeRequest).GetBarcode();
			}
			return result;
		}

		/// <summary>
		/// Writes to the static StaticDataHelper.Content, which is shared by every instance; when
		/// PartsContent is absent, the earlier value stays in place.
		/// </summary>
		private void InitStaticData()
		{
			var ser = new System.Xml.Serialization.XmlSerializer(typeof(PartsContent));
			var element = _staticContentElement.Element("PartsContent");
			if (element != null)
				StaticDataHelper.Content = (PartsContent)ser.Deserialize(element.CreateReader());
		}

		/// <summary>
		/// The steps run in a fixed order: part sections are drawn and their breaks set, the last
		/// table is appended, spoilage breaks are adjusted, notes are added, and the finished
		/// document is paginated, saved as XPS and then converted.
		/// </summary>
		public void CreateStatement()
		{
			FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
			
			//create table 
			PTable = GetStatements();
			LastTableClass = GetLastTable();
			// Runs before the last table is added, so FormatingSections sees only the first-page
			// table and the part sections.
			DrawTableContent();
			if(LastTableClass != null) TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc); 
			//spoilage downgrade format  with table check
			FormatSpoilageTables();

			//User notes
			DrawUserNotes();

			// Writes the XPS file outside the try block, so a failure while saving propagates
			// unwrapped.
			CreateRepeatedHeader(FlowDoc);

			try
			{
				var pdfPath = string.Format("{0}.xps", _pathToReportFile); 
				// Waits five seconds once if the file cannot be opened, then converts regardless
				// of the result.
				if(IsFilesInUse(pdfPath)) { System.Threading.Thread.Sleep(5000);}
				XpsConverter.Convert(pdfPath);
			}
			catch (Exception ex)
			{
				// Only the message of the inner exception is kept in the new exception.
				throw new Exception(string.Format("Can not create {0}.pdf File. Error {1}", _pathToReportFile, ex.Message));
			}
		}

		/// <summary>
		/// Returns true when opening the file for read/write throws for any reason, including a
		/// missing file, and false once it opens and closes.
		/// </summary>
		private bool IsFilesInUse(string path)
		{
			try
			{
				using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open)) {}
				return false;
			}
			catch (Exception) {return true;}
		}

		/// <summary>
		/// Deserializes Attachment/Parts into the part list, or returns null when the element is
		/// absent.
		/// </summary>
		private PartTablePackage GetStatements()
		{
			var ser = new System.Xml.Serialization.XmlSerializer(typeof(PartTablePackage));
			var element = _attachment.Element("Parts");
			if (element != null)
				return (PartTablePackage)ser.Deserialize(element.CreateReader());
			return null;
		}

		/// <summary>
		/// Returns null when there is no LastTable element, and CreateStatement then skips drawing
		/// it.
		/// </summary>
		private LastTable GetLastTable()
		{
			var ser = new System.Xml.Serialization.XmlSerializer(typeof(LastTable));
			var element = _attachment.Element("LastTable");
			if (element != null)
				return (LastTable) ser.Deserialize(element.CreateReader());
			return null;
		}

		/// <summary>
		/// Adds a section named with the part code that starts a new page and holds an empty table;
		/// InitTableColumns picks up that table through GetTable. The formatting passes later clear
		/// BreakPageBefore where the content fits.
		/// </summary>
		private void FlowAddHeader(string code)
    {
      var pageSection = new Section
      {
        Name = code,      
		    BreakPageBefore = true,
      };

			var headerTable = new Table();
			pageSection.Blocks.Add(headerTable);

			if (FlowDoc == null)
				FlowDoc = new FlowDocument();

      FlowDoc.Blocks.Add(pageSection);
    }    
		/// <summary>
		/// Sets up the table that FlowAddHeader just added: fixed columns of 10, 30 and 10,
		/// whatever TableDecorHelper.ColAdd adds for 64, then 68 and 10. It also adds a first row
		/// of two borderless cells at font size 0.1 that takes almost no height.
		/// </summary>
		private Table InitTableColumns()
		{
			if (FlowDoc == null)
				FlowDoc = new FlowDocument();

			var table = GetTable();
		
			var col1 = new TableColumn();
			if (table != null)
			{
				table.Columns.Add(col1);          
				table.Columns.Last().Width = new GridLength(10);
				table.Columns.Add(new TableColumn{ Width = new GridLength(30)});
				table.Columns.Add(new TableColumn{ Width = new GridLength(10)}); 
				TableDecorHelper.ColAdd(table, 64);				
				table.Columns.Add(new TableColumn{ Width = new GridLength(68)}); 			
				table.Columns.Add(new TableColumn{ Width = new GridLength(10)});       
      
				table.RowGroups.Add(new TableRowGroup());
				table.RowGroups[0].Rows.Add(new TableRow());

				table.CellSpacing = 0;
				table.Margin = new Thickness(0);

				var row = table.RowGroups[0].Rows[0];
				row.FontSize = 0.1;
				for (var i = 0; i < 2; i++)
					row.Cells.Add(new TableCell());
  
				foreach (var cell in row.Cells)
				{
					cell.BorderThickness = new Thickness(0);
					cell.BorderBrush = Brushes.Black;
				}
      }
      return table;
		}

		/// <summary>
		/// Returns the last block if it is a table; if the last block is a section, it returns that
		/// section's last block, which must then be a Table for the cast to succeed. It returns
		/// null otherwise.
		/// </summary>
		private Table GetTable()
		{
			Table result = null;
      System.Windows.Documents.Block lastBlock = FlowDoc.Blocks.LastBlock;
      var table = lastBlock as Table;
      if (table != null)
      {
				result = table;
      }
      else
      {
        var section = lastBlock as Section;
        if (section != null)
        {
          result = (Table) section.Blocks.LastBlock;
        }
      }
      return result;
		}

		/// <summary>
		/// Does nothing when there are no parts; otherwise it adds the first-page table, one
		/// section per part with a code, and then runs the page-break pass.
		/// </summary>
		private void DrawTableContent()
		{
			if (PTable == null || PTable.PartEntitys == null || !PTable.PartEntitys.Any())
				return;

			var decor = new TableDecor_3600Rpm_201601();

			DrawFirstPageTable();
			foreach (var part in PTable.PartEntitys)
			{
				if (part.Part == null) continue;
				FlowAddHeader(part.Part.Code);
				// Each part's rows are drawn by the decor into the table that InitTableColumns
				// prepared, with 12 as the last argument.
				decor.DrawEntry(InitTableColumns(), part, 12);
			}
			FormatingSections();
		}

		/// <summary>
		/// Adds a table whose single cell holds a transparent figure 850 high and 200 wide, so that
		/// the part sections after it start below that space on the first page.
		/// </summary>
		private void DrawFirstPageTable()
		{
			if (FlowDoc == null)
				FlowDoc = new FlowDocument();

			var table = new Table();
			table.RowGroups.Add(new TableRowGroup());
			var row = new TableRow();
			table.RowGroups[0].Rows.Add(row);
			row.Cells.Add(new TableCell(new Paragraph(new Figure
																					 {
																						 Height = new FigureLength(850),
																						 Width = new FigureLength(200),
																						 Background = Brushes.Transparent,
																					 })));
			FlowDoc.Blocks.Add(table);
		}

		/// <summary>
		/// Draws nothing when UserNotes is absent or empty.
		/// </summary>
		private void DrawUserNotes()
		{
			var note = _attachment.Element("UserNotes");
			if (note == null) return;
			if (note.Value == "") return;

			TableDecorHelper.DrawUserNotes(note.Value, FlowDoc); 
		}

		/// <summary>
		/// Adjusts the page breaks for the first blocks named Spoilage, SpoilageDetails and
		/// LastTable. Rows in the unbroken sections just before Spoilage count toward the current
		/// page, and a table joins that page when the running total stays at or under 50.
		/// </summary>
		private void FormatSpoilageTables()
		{
			var flowTables = FlowDoc.Blocks.ToList();
			var lastSpoilage_SpoilageDetails_LastTable = new List<Block>
						{
							flowTables.FirstOrDefault(b => b.Name == "Spoilage"),
							flowTables.FirstOrDefault(b => b.Name == "SpoilageDetails"),
							flowTables.FirstOrDefault(b => b.Name == "LastTable")
						};
			var forCheckPageBreak = new List<Block>();
		  if (lastSpoilage_SpoilageDetails_LastTable.Count <= 0) return;
		  var bl = lastSpoilage_SpoilageDetails_LastTable.FirstOrDefault();
		  // Walks back from Spoilage over preceding sections that do not break before them; if
		  // Spoilage is missing, bl is null and the count starts at 0.
		  while (bl != null && (bl.PreviousBlock != null && (bl.PreviousBlock is Section && !bl.PreviousBlock.BreakPageBefore)))
		  {
		    bl = bl.PreviousBlock;
		    forCheckPageBreak.Add(bl);
		  }
		  var totalRows = forCheckPageBreak.OfType<Section>().Where(prevBlock => prevBlock.Blocks.FirstBlock is Table).Select(prevBlock => (Table) prevBlock.Blocks.FirstBlock).Sum(table => table.RowGroups[0].Rows.Count);
      foreach (var flowTable in lastSpoilage_SpoilageDetails_LastTable)
			{
        if (!(flowTable is Section)) continue;
			  var section = (Section) flowTable;
			  if (section.Blocks.FirstBlock == null || !(section.Blocks.FirstBlock is Table)) continue;
			  var table = (Table) section.Blocks.LastBlock;
			  // Four rows of each table are left out of the count; for example, a 20-row Spoilage
			  // table after 30 counted rows gives 30 + 16 = 46, which is at most 50, so its break
			  // is cleared.
			  var rowsCount = table.RowGroups[0].Rows.Count - 4;
			  // When the table does not fit, its break stays and the count restarts with its own
			  // rows.
			  if (totalRows + rowsCount > 50)
			  {
			    totalRows = rowsCount;
			  }
			  else
			  {
          section.BreakPageBefore = false;
			    totalRows += rowsCount;
			  }
			}
		  // Puts the closing bottom rule on whatever section ends the document.
		  var lastFirstSection = FlowDoc.Blocks.LastBlock as Section;
		  if (lastFirstSection == null) return;
		  EndLineDraw(lastFirstSection);
		}
		/// <summary>
		/// Decides which sections can share a page. Sections whose name has exactly one character
		/// count as parts, and other sections with a table accumulate under the part before them. A
		/// section or part joins the previous page when the combined adjusted row count stays at or
		/// under 47. It also applies the cell borders and draws the closing rules.
		/// </summary>
		public void FormatingSections()
   {
			var flowSections = FlowDoc.Blocks.ToList();
			
			var totalRows = 0;
			var currentTotalRows = 0;
			var sumForCheckPageBreak = 0;
			var lastSection = new Section();

      foreach (var flowSection in flowSections)
			{
				var section = flowSection as Section;
				if (section != null)
				{
					var table = section.Blocks.FirstBlock as Table;
					if (table != null)
					{
						CellsBorder(table);
						var rows = table.RowGroups[0].Rows.Count;
						// Adjusts the row count: tables over 4 rows count two fewer, and smaller
						// ones count one more, so 10 rows count 8 and 3 rows count 4.
						rows = rows > 4 ? (rows - 2) : (rows + 1);

            // Before starting a new part, closes the preceding section with a bottom rule. The
            // previous part then joins the page before it when the rows of the part before it
            // (sumForCheckPageBreak) plus its own rows (currentTotalRows) are at most 47. At first
            // lastSection is a detached Section, so clearing its break has no effect.
            if (section.Name != null && section.Name.Length == 1) // part section
						{
							var section1 = section.PreviousBlock as Section;
							if (section1 != null) EndLineDraw(section1);
							var prevPartSection = lastSection;
							lastSection = section;
							if ((sumForCheckPageBreak) + currentTotalRows <= 47)
								prevPartSection.BreakPageBefore = false;
							sumForCheckPageBreak = currentTotalRows;
							currentTotalRows = rows;
							totalRows = rows;
						}
						else
						{
							// A non-part section adds to its part's total and, for example, with
							// 40 rows already counted and 8 more gives 48, so it keeps its break
							// and the count restarts at 8.
							currentTotalRows += rows;
							if (totalRows + rows <= 47)
							{
								section.BreakPageBefore = false;
								totalRows += rows;
							}
							else
								totalRows = rows;
						}
					}

				}
			}

			// Takes the last block with a non-empty Name together with every block after it, and
			// sums the raw row counts of their first tables.
			var lastSection1 = flowSections.Last(b => b.Name != "");
			var toCheckRowCountBlock = lastSection1;

      var flowSectionsForCheckPageBreak = new List<Block> { lastSection1 };
      while (lastSection1.NextBlock != null)
      {
			  lastSection1 = lastSection1.NextBlock;
        flowSectionsForCheckPageBreak.Add(lastSection1);
      }
		  var totalRowsForCheckPageBreak = flowSectionsForCheckPageBreak.OfType<Section>().Where(sec => sec.Blocks.FirstBlock is Table).Select(sec => (Table) sec.Blocks.FirstBlock).Sum(table => table.RowGroups[0].Rows.Count);
      var prevLastSectionsForCheckPageBreak = new List<Block>();
      // Walks back over the preceding sections that run on without a page break, then adds the
      // block that starts their page; a null entry from the document start is dropped by OfType.
      while (toCheckRowCountBlock != null && (toCheckRowCountBlock.PreviousBlock != null && (toCheckRowCountBlock.PreviousBlock is Section && !toCheckRowCountBlock.PreviousBlock.BreakPageBefore)))
      {
        toCheckRowCountBlock = toCheckRowCountBlock.PreviousBlock;
        prevLastSectionsForCheckPageBreak.Add(toCheckRowCountBlock);
      }
      if (toCheckRowCountBlock != null)
        prevLastSectionsForCheckPageBreak.Add(toCheckRowCountBlock.PreviousBlock);
      var lastPartRowsCount =
        prevLastSectionsForCheckPageBreak.OfType<Section>()
          .Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
          .Select(prevBlock => (Table) prevBlock.Blocks.FirstBlock)
          .Sum(table => table.RowGroups[0].Rows.Count);
      // When the page before and the final blocks fit in 47 raw rows together, the last named
      // block stays on that page.
      if (lastPartRowsCount + totalRowsForCheckPageBreak <= 47)
      {
				var firstBlock = flowSectionsForCheckPageBreak.FirstOrDefault();
				if(firstBlock != null)
					firstBlock.BreakPageBefore = false;
      }

			var lastToDrawLine = FlowDoc.Blocks.LastBlock as Section;
			if (lastToDrawLine != null)
				EndLineDraw(lastToDrawLine);
		}
		/// <summary>
		/// Gives every cell except the first in the last row of the section's last table a 2-unit
		/// black bottom border, which closes the table visually.
		/// </summary>
		private void EndLineDraw(Section prevSec)
		{
		  foreach (var cell in ((Table) prevSec.Blocks.LastBlock).RowGroups[0].Rows.Last().Cells.Skip(1))
		  {
		    cell.BorderThickness = new Thickness(cell.BorderThickness.Left, cell.BorderThickness.Top,
		                                         cell.BorderThickness.Right, 2);
		    cell.BorderBrush = Brushes.Black;
		  }
		}
		/// <summary>
		/// Adjusts borders row by row, relying on cell text and cell counts. Each text check casts
		/// the cell's first block to Paragraph and its first inline to Run, so other content makes
		/// the cast throw.
		/// </summary>
		public void CellsBorder(Table table)
    {
			foreach (var row in table.RowGroups[0].Rows.Skip(1))
			{
				// Below the header row, cells whose second-to-last border is right-and-bottom lose
				// the right border, unless the last cell reads "Total Postage"; in that case the
				// divider before it is kept.
				if (row.Cells.Count > 0 && row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1))
				{
					if (row.Cells[row.Cells.Count - 1].Blocks.FirstBlock != null && ((Run)((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text == "Total Postage")
					{
						row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
						row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 1, 1);
					}
					else
					{
						row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
						row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 0, 1);
					}
				}
			}

      // Rows with more than three cells whose second-to-last text contains "in this section." get
      // a top and bottom rule on their last cell.
      var rows =
        table.RowGroups[0].Rows.Where(
			    row => row.Cells.Count > 3 && row.Cells[row.Cells.Count - 2].Blocks.FirstBlock != null &&
					((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section."))
          .Select(row => row.Cells.Last());
      foreach (var row in rows)
      {
        row.BorderThickness = new Thickness(0, 1, 0, 1);
      }

      // Rows of 4 to 6 cells whose third-from-last text contains both "Total" and "Part" but not
      // "BPM" get a left border only on their second-to-last cell.
      foreach (var row in table.RowGroups[0].Rows.Where(row => row.Cells.Count >= 4 && row.Cells.Count <= 6 && row.Cells[row.Cells.Count - 3].Blocks.FirstBlock != null && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Total") && !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM") && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part")).Select(row => row.Cells[row.Cells.Count - 2]))
      {
        row.BorderThickness = new Thickness(1, 0, 0, 0);
      }
      //subtotal
      foreach (var row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5 && ((Run) ((Paragraph) r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r))
      {
        // Applies to rows of exactly five cells whose third-from-last text contains "Subtotal".
        row.Cells.Last().BorderBrush = Brushes.Black;
        row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
      }
			// Rows of exactly four cells whose second-to-last text contains "0.001 =" get a left
			// and bottom border on their last cell, plus an added fifth cell that carries only a
			// bottom rule.
			foreach (var firstIdenticalRow in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4 && r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null &&((Run) ((Paragraph) r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r))
			{
        firstIdenticalRow.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
				firstIdenticalRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
			}
    }
		/// <summary>
		/// Both definitions use a 50-unit header, a 37-unit footer and an 816x1056 page, which is
		/// 8.5x11 inches at 96 units per inch. The regular definition is passed to the paginator
		/// first and the first-page one second, and the result is saved as XPS.
		/// </summary>
		public void CreateRepeatedHeader(FlowDocument doc) 
    {
		  var docPaginatorDefinition = new StatementWithFirstPagePaginator.Definition
		                               {
		                                 HeaderHeight = 50,
		                                 Header = HeaderMy,
		                                 Footer = FooterMy,
		                                 FooterHeight = 37,
		                                 PageSize = new Size(816, 1056)
		                               };
		  var firstPageDocPaginatorDefinition = new StatementWithFirstPagePaginator.Definition
		                                        {
		                                          HeaderHeight = 50,
		                                          Header = FirstPageHeader,
		                                          Footer = FirstPageFooter,
		                                          FooterHeight = 37,
		                                          PageSize = new Size(816, 1056)
		                                        };
		  var paginator = new StatementWithFirstPagePaginator(doc, docPaginatorDefinition, firstPageDocPaginatorDefinition);
		  SaveXps(_pathToReportFile + ".xps", paginator);
		}
    /// <summary>
    /// Throws for a null or empty path, and appends ".xps" unless the extension already matches it
    /// case-insensitively. FileMode.Create overwrites any existing file.
    /// </summary>
    private void SaveXps(string path, DocumentPaginator dp)
    {
      if (String.IsNullOrEmpty(path))
      {
        throw new ArgumentNullException("path");
      }
      String extension = System.IO.Path.GetExtension(path);
      if (extension != null && extension.ToLower() != ".xps")
      {
        path += ".xps";
      }
      // Create the Package that will hold the Xps document
      using (System.IO.Packaging.Package container = System.IO.Packaging.Package.Open(path, System.IO.FileMode.Create))
      {
        // Create an Xps document inside our container
        using (XpsDocument xpsDoc = new XpsDocument(container, System.IO.Packaging.CompressionOption.Maximum))
        {
          // Serializes the paginator's pages into the package; disposing the XpsDocument and then
          // the package completes the file.
          System.Windows.Xps.Serialization.XpsSerializationManager rsm = new System.Windows.Xps.Serialization.XpsSerializationManager(
            new System.Windows.Xps.Serialization.XpsPackagingPolicy(xpsDoc), false);
          // SaveAs the dp.
          rsm.SaveAsXaml(dp);
        }
      }
    }
    #region MyReplacedHeader, Footer
    /// <summary>
    /// Loads the regular header and footer items from the top level of the static content and the
    /// first-page ones from FirstPage/Header and FirstPage/Footer. Items that are absent leave
    /// their property null.
    /// </summary>
    private void GetReportItems()
		{
			var ser = new System.Xml.Serialization.XmlSerializer(typeof(ReportItemsHeader));
			var element = _staticContentElement.Element("ReportItemsHeader");
			if (element != null)
				ItemsHeader = (ReportItemsHeader)ser.Deserialize(element.CreateReader());

			ser = new System.Xml.Serialization.XmlSerializer(typeof(ReportItemsFooter));
			element = _staticContentElement.Element("ReportItemsFooter");
			if (element != null) 
				ItemsFooter = (ReportItemsFooter)ser.Deserialize(element.CreateReader());

			ser = new System.Xml.Serialization.XmlSerializer(typeof(ReportItemsHeader));
			var firstPage = _staticContentElement.Element("FirstPage");
			if (firstPage != null)
			{
				var headerElement = firstPage.Element("Header");
				if (headerElement != null)
				{
					var element1 = headerElement.Element("ReportItemsHeader");
					if (element1 != null)
						FirstPageItemsHeader = (ReportItemsHeader)ser.Deserialize(element1.CreateReader());
				}
			}

			ser = new System.Xml.Serialization.XmlSerializer(typeof(ReportItemsFooter));
			element = _staticContentElement.Element("FirstPage");
			if (element != null)
			{
				var xElement = element.Element("Footer");
				if (xElement != null)
				{
					var element1 = xElement.Element("ReportItemsFooter");
					if (element1 != null)
						FirstPageItemsFooter = (ReportItemsFooter)ser.Deserialize(element1.CreateReader());
				}
			}

			// Appends the regular footer items, so the first-page footer draws them as well.
			FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
		}

		/// <summary>
		/// Loads header and footer figures the same way, with the first-page sets taken from
		/// FirstPage/Header and FirstPage/Footer.
		/// </summary>
		private void GetFigures()
		{
			var ser = new System.Xml.Serialization.XmlSerializer(typeof(HeaderFigures));
			var element = _staticContentElement.Element("HeaderFigures");
			if (element != null)
				HeaderFiguresCollection = (HeaderFigures)ser.Deserialize(element.CreateReader());

			ser = new System.Xml.Serialization.XmlSerializer(typeof(FooterFigures));
			element = _staticContentElement.Element("FooterFigures");
			if (element != null)
				FooterFiguresCollection = (FooterFigures)ser.Deserialize(element.CreateReader());

			//First Page figures
			ser = new System.Xml.Serialization.XmlSerializer(typeof(HeaderFigures));
			var firstPage = _staticContentElement.Element("FirstPage");
			if (firstPage != null)
			{
				var headerElement = firstPage.Element("Header");
				if (headerElement != null)
				{
					var element1 = headerElement.Element("HeaderFigures");
					if (element1 != null)
						FirstPageHeaderFiguresCollection = (HeaderFigures)ser.Deserialize(element1.CreateReader());
				}
			}

			ser = new System.Xml.Serialization.XmlSerializer(typeof(FooterFigures));
			var firstPageElement = _staticContentElement.Element("FirstPage");
			if (firstPageElement != null)
			{
				var xElement = firstPageElement.Element("Footer");
				if (xElement != null)
				{
					var element1 = xElement.Element("FooterFigures");
					if (element1 != null)
						FirstPageFooterFiguresCollection = (FooterFigures)ser.Deserialize(element1.CreateReader());
				}
			}
		}

    /// <summary>
    /// Draws the static and dynamic text first and the figures last, so the figures appear on top.
    /// </summary>
    public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFromStaticXmlData(context, ItemsHeader);
      DrawFromDynamicXmlData(context, ItemsHeader);
      //Draw figures
      DrawFigures(context, HeaderFiguresCollection);
    }

    /// <summary>
    /// Draws only the rectangles, lines and checkboxes whose Membership is empty. Before drawing,
    /// it sets the checked state of each checkbox named in the form.
    /// </summary>
    private void DrawFigures(DrawingContext context, Figures figures)
    {
      foreach (var xpsRectangle in figures.Rectangles.AllRectangles.Where(rectangle => String.IsNullOrEmpty(rectangle.Membership)))
      {
        xpsRectangle.Draw(context);
      }
      foreach (var line in figures.Lines.AllLines.Where(line => String.IsNullOrEmpty(line.Membership)))
      {
        line.Draw(context);
      }
      if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null && figures.CheckBoxes.AllCheckBoxes.Count > 0)
      {
        if(_form != null)
        {
          foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(cb => _form.Element(cb.Name) != null))
          {
            // Resets to false first, so a value that is not a boolean, such as "yes", leaves the
            // box unchecked; "true" in any letter case checks it.
            checkBox.Value = false;
            bool bv;
            var xElement = _form.Element(checkBox.Name);
            if (xElement != null && Boolean.TryParse(xElement.Value, out bv))
            {
              checkBox.Value = bv;
            }
          }
        }
        foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(checkBox => String.IsNullOrEmpty(checkBox.Membership)))
        {
          checkBox.Draw(context);
        }
      }
    }    
    /// <summary>
    /// Draws the unnamed, non-vertical items at their points and every vertical item rotated around
    /// its point, whether or not it has a name.
    /// </summary>
    private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
    {
      var reportStaticPropertiesToDraw =
        reportItems.ReportItemList.Where(
          reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList();
			var codeRule = new System.Text.RegularExpressions.Regex(@"\d{4}\-\w+");
			foreach (var reportItem in reportStaticPropertiesToDraw)
			{
				// When pp is positive, text matching four digits, a hyphen and word characters
				// gets pp appended for this draw only; for example, "1234-AB" with pp 3 is drawn
				// as "1234-AB3" and then restored.
				if(pp > 0 && codeRule.IsMatch(reportItem.Text))
				{
					var text = reportItem.Text;
					reportItem.Text += string.Format("{0}", pp);
					context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
					reportItem.Text = text;
				}
				else
					context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
			}
      var verticalRotatedProperties = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
      if (verticalRotatedProperties.Count > 0)
      {
        foreach (var reportItem in verticalRotatedProperties)
        {
          // Mirrored items turn +90 degrees and others -90, and Pop removes the transform so the
          // next item is not rotated.
          var angle = reportItem.IsMirrored ? 90 : -90;
          var rotateTransform = new RotateTransform
          {
            Angle = angle,
            CenterX = reportItem.PointX,
            CenterY = reportItem.PointY
          };

          context.PushTransform(rotateTransform);
          context.DrawText(reportItem.AddText(),
            new Point(reportItem.PointX, reportItem.PointY));
          context.Pop();
        }
      }
    }
    /// <summary>
    /// Draws a guide grid: horizontal lines every 10 units down to 1090 (pink every 100, blue every
    /// other 50, grey otherwise) and vertical lines every 50 units up to 800 (pink every 100, grey
    /// otherwise).
    /// </summary>
    private void DrawGrid(DrawingContext context)
    {
      var lightGrayPen = Brushes.DarkGray;
      var bluePen = Brushes.DodgerBlue;
      var pinkPen = Brushes.DeepPink;
      for (var i = 0; i < 1100; i = i + 10)
      {
        var currentPen = ((i % 100 == 0) ? pinkPen : ((i % 50 == 0) ? bluePen : lightGrayPen));
        context.DrawLine(new Pen(currentPen, 0.1), new Point(0, i), new Point(800, i));
      }
      for (var i = 0; i <= 800; i = i + 50)
      {
        var currentPen = ((i % 100 == 0) ? pinkPen : lightGrayPen);
        context.DrawLine(new Pen(currentPen, 0.1), new Point(i, 0), new Point(i, 1100));
      }
    }
    /// <summary>
    /// Fills each named item with the trimmed text of the matching HeaderInfo element and draws it.
    /// Items without a matching element, or with no HeaderInfo at all, are not drawn.
    /// </summary>
    private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      var reportDynamicPropertiesToDraw = reportItems.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();
      var headerInfo = _attachment.Element("HeaderInfo");
      if (headerInfo != null)
      {
        foreach (var reportItem in reportDynamicPropertiesToDraw.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
        {
          var xElement = headerInfo.Element(reportItem.Name);
          if (xElement != null)
          {
            reportItem.Text = xElement.Value.Trim();
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }
		public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
		{
			DrawFigures(context, FooterFiguresCollection);

			DrawDynamicDataForFooter(context, ItemsFooter);
			// The page number is appended only when CurrentPage + pageNr is odd; with CurrentPage
			// 1, pageNr 2 gives 3 and the number is shown, while pageNr 1 gives 2 and it is not.
			var cp = CurrentPage + pageNr;
			if (cp % 2 != 0)
				DrawFromStaticXmlData(context, ItemsFooter, cp);
			else
				DrawFromStaticXmlData(context, ItemsFooter);
		}
		/// <summary>
		/// Works like DrawFromDynamicXmlData but reads FooterInfo and does not trim the values.
		/// </summary>
		private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
		{
			var reportDynamicPropertiesToDraw = itemsFooter.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();
			var data = _attachment.Element("FooterInfo");
			if (data != null)
			{
				foreach (var reportItem in reportDynamicPropertiesToDraw.Where(reportItem => data.Element(reportItem.Name) != null))
				{
					var xElement = data.Element(reportItem.Name);
					if (xElement != null)
					{
						reportItem.Text = xElement.Value;
					}
					context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
				}
			}
		}
    /// <summary>
    /// Unlike HeaderMy, draws the figures first and then the text from the static content and the
    /// form.
    /// </summary>
    public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFigures(context, FirstPageHeaderFiguresCollection);

      DrawFromStaticXmlData(context, FirstPageItemsHeader);
      DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
    }
    /// <summary>
    /// Takes named item texts from the form element rather than from HeaderInfo, trimmed; items not
    /// found in the form are not drawn.
    /// </summary>
    private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      var reportDynamicPropertiesToDraw =
        reportItems.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();
      if(_form != null)
      {
        foreach (var reportItem in reportDynamicPropertiesToDraw.Where(reportItem => _form.Element(reportItem.Name) != null))
        {
          var xElement = _form.Element(reportItem.Name);
          if (xElement != null)
          {
            reportItem.Text = xElement.Value.Trim();
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }
    public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFigures(context, FirstPageFooterFiguresCollection);

      // Passes 1, so the footer items matching the code pattern show "1" on the first page.
      DrawFromStaticXmlData(context, FirstPageItemsFooter, 1);
      DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
      DrawDataMatrixBarcode(context);
    }
    private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
    {
      var reportDynamicPropertiesToDraw = itemsFooter.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();
      if(_form != null)
      {
        foreach (var reportItem in reportDynamicPropertiesToDraw.Where(reportItem => _form.Element(reportItem.Name) != null))
        {
          var xElement = _form.Element(reportItem.Name);
          if (xElement != null)
          {
            reportItem.Text = xElement.Value.Trim();
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }
    /// <summary>
    /// Places the barcode at (480, 85) and sizes it from the bitmap's pixel width and height.
    /// </summary>
    private void DrawDataMatrixBarcode(DrawingContext context)
    {
      if (BarcodeImage != null)
      {
        Point p = new System.Windows.Point(480, 85);
        var r = new Rect(p, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));

        context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), r);
      }
    }
    /// <summary>
    /// Skips drawing when all four stamp elements are missing or empty; otherwise it builds a stamp
    /// from their values and draws it 120x120 at (565, 880).
    /// </summary>
    private void DrawRoundStamp(DrawingContext context)
    {
      var validationList =
        new List<string>
    						{
    							"StampJobID",
    							"StampMailingGroupID",
    							"StampPSID",
    							"StampSite"
    						}.Select(item => _form.Element(item));
      if (validationList.All(element => element == null || string.IsNullOrEmpty(element.Value)))
        return;
      var bitmap = RoundStampBuilder.MakeRoundStamp(_form.Element("StampJobID").Value,
        _form.Element("StampMailingGroupID").Value, _form.Element("StampPSID").Value, _form.Element("StampSite").Value);
      Point p = new System.Windows.Point(565, 880);
      var r = new Rect(p, new Size(120, 120));
      context.DrawImage(StaticDataHelper.GetBitmapSource(bitmap), r);
    }
    #endregion
  }
}
