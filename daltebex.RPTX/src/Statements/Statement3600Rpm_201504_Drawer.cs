/*
 * Turns an XML statement into a paginated XPS document and then converts that file with PdfSharp's
 * XpsConverter. The constructor parses the static layout resource and picks the Attachment and
 * PSForm3600-Rpm elements out of the data root. If both are present, it loads the header and
 * footer items, the figures and an optional DataMatrix barcode. CreateStatement builds a WPF
 * FlowDocument with one Section per part plus trailing tables, and clears BreakPageBefore on
 * sections that fit by row counts. StatementWithFirstPagePaginator then lays out pages and calls
 * back into HeaderMy/FooterMy or FirstPageHeader/FirstPageFooter, which draw positioned text,
 * figures and the barcode straight onto each page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using PdfSharp.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;
using Path = System.IO.Path;
using Pen = System.Windows.Media.Pen;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
using daltebex.DABOX.BarCodeServiceLayer;

namespace daltebex.RPTX.Statements
{
  using Table = System.Windows.Documents.Table;
  public class Statement3600Rpm_201504_Drawer
  {
    #region Properties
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
    public Bitmap BarcodeImage { get; set; }
    public FlowDocument FlowDoc { get; set; }

    /// <summary>
    /// Base path of the output; ".xps" is appended for the saved document, and the same path names
    /// the conversion target.
    /// </summary>
    private readonly string _pathToReportFile;
    /// <summary>
    /// Parsed static layout resource: the parts content, the header and footer report items and
    /// figures, and the first-page overrides under FirstPage.
    /// </summary>
    private readonly XElement _staticContentElement;
    #endregion  

    /// <summary>
    /// Attachment element of the data root; it holds Parts, LastTable, UserNotes, HeaderInfo and
    /// FooterInfo.
    /// </summary>
    private readonly XElement _attachment;
    /// <summary>
    /// PSForm3600-Rpm element; its children fill named first-page items, set check boxes and carry
    /// BarcodeValue.
    /// </summary>
    private readonly XElement _form;

    /// <summary>
    /// The static resource must be parsed before InitStaticData, which reads from it. If Attachment
    /// or PSForm3600-Rpm is missing, the constructor returns early. CurrentPage then stays 0, no
    /// report items or figures are loaded, and BarcodeImage stays null.
    /// </summary>
    public Statement3600Rpm_201504_Drawer(XElement root, string path, string staticContentResource)
    {
      _staticContentElement = XElement.Parse(staticContentResource);
      InitStaticData();

      _pathToReportFile = path;

      TopY = CurrentY = TopX= 25;
      RowStep = 16;
      RightMaxX = 767;

      _attachment = root.Element("Attachment");

      if (_attachment == null)
      {
        return;
      }

      _form = root.Element("PSForm3600-Rpm");

      if (_form == null)
      {
        return;
      }

      CurrentPage = 1;
      GetReportItems();
      GetFigures();

      BarcodeImage = GetBarcode();
    }

    /// <summary>
    /// Builds a DataMatrix request as XML, hands it to the barcode service layer to restore a
    /// request object, and returns its rendered bitmap. Returns null when BarcodeValue is absent or
    /// empty, and DrawDataMatrixBarcode then draws nothing.
    /// </summary>
    private Bitmap GetBarcode()
    {
      Bitmap retvalue = null;
      XElement barcodeValue = _form.Element("BarcodeValue");
      if (barcodeValue != null && !string.IsNullOrEmpty(barcodeValue.Value))
      {
        string text = barcodeValue.Value;
        XElement barcodeElement =
            new XElement("BarcodeRequest",
                         new XAttribute("useCheckCode", true),
                         new XAttribute("showText", "false"),
                         new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                         new XAttribute("barcodetype", "DataMatrix"),
                         new XElement("Text",
                                      new XElement("Value", text),
                                      new XElement("Font",
                                                   new XAttribute("FontStyle", "Regular"),
                                                   new XAttribute("Size", "10"),
                                                   new XAttribute("FamilyName", "Microsoft Sans Serif"))),
                         new XElement("Drawer",
                                      new XAttribute("unit", "Inch1000s"),
                                      new XAttribute("barcodeHeight", "750"),
                                      new XElement("Resolution", new XAttribute("height", 1200), new XAttribute("width", 1200)),
                                      new XElement("Dimension", new XAttribute("height", 5), new XAttribute("width", 5)),
                                      new XElement("QuiteZone", new XAttribute("height", 0), new XAttribute("width", 0)))
                  );

        var barcodeLayer = new BarCodeServiceLayer();
        // Serializing escapes "&" in the value as "&amp;"; removing "amp;" passes a literal "&" to
        // the barcode service instead.
        var request2 = barcodeElement.ToString().Replace("amp;", "");
        var barcodeRequest = barcodeLayer.RestoreBarcodeFromXML(request2);
        retvalue = barcodeRequest.GetBarcode();
      }
      return retvalue;
    }

    /// <summary>
    /// Writes the deserialized PartsContent into the static StaticDataHelper.Content. That value is
    /// shared process-wide rather than held by this instance. When the element is missing, any
    /// previous value is left in place.
    /// </summary>
    private void InitStaticData()
    {
      var xs = new XmlSerializer(typeof(PartsContent));
      var contentElement = _staticContentElement.Element("PartsContent");
      if (contentElement != null)
      {
        StaticDataHelper.Content = (PartsContent)xs.Deserialize(contentElement.CreateReader());
      }
    }

    /// <summary>
    /// Order matters. The part tables must exist before FormatingSections (run inside
    /// DrawTableContent) and FormatSpoilageTables count their rows, and the document must be
    /// complete before CreateRepeatedHeader paginates it and saves the XPS file that is converted
    /// below.
    /// </summary>
    public void CreateStatement()
    {
      FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
      PTable = GetStatements();
      LastTableClass = GetLastTable();
      DrawTableContent();

      if (LastTableClass != null)
      {
        TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc);
      }

      FormatSpoilageTables();
      DrawUserNotes();
      CreateRepeatedHeader(FlowDoc);

      try
      {
        // If the XPS file cannot be opened, the method waits one fixed 5 second pause and then
        // converts anyway. It does not check again.
        string pathToXps = string.Format("{0}.xps", _pathToReportFile);
        if (IsFilesInUse(pathToXps))
        {
          Thread.Sleep(5000);
        }
        XpsConverter.Convert(pathToXps);


      }
      catch (Exception ex)
      {
        // Any failure, including one from the converter, is rethrown as a plain Exception carrying
        // only the message text.
        throw new Exception(string.Format("Can not create {0}.pdf File. Error {1}", _pathToReportFile, ex.Message));
      }
    }

    /// <summary>
    /// Opens the file and closes it at once. Any exception on open, such as a lock by another
    /// process or a missing file, makes it report true.
    /// </summary>
    private bool IsFilesInUse(string path)
    {
      try
      {
        using (var stream = new FileStream(path, FileMode.Open)) { }
      }
      catch (System.Exception)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Deserializes Attachment/Parts into the part list that DrawTableContent renders. Returns null
    /// when Parts is absent, and then no part tables are drawn.
    /// </summary>
    private PartTablePackage GetStatements()
    {
      var xs = new XmlSerializer(typeof(PartTablePackage));
      var table = _attachment.Element("Parts");

      if (table != null)
      {
        return ((PartTablePackage)xs.Deserialize(table.CreateReader()));
      }

      return null;
    }

    /// <summary>
    /// Deserializes Attachment/LastTable. Returns null when the element is absent, and
    /// CreateStatement then skips drawing the last table.
    /// </summary>
    private LastTable GetLastTable()
    {
      var xs = new XmlSerializer(typeof(LastTable));
      var table = _attachment.Element("LastTable");

      if (table != null)
      {
        return ((LastTable)xs.Deserialize(table.CreateReader()));
      }

      return null;
    }

    /// <summary>
    /// Adds a Section named after the part code with BreakPageBefore set, so each part starts on a
    /// new page until the formatting passes clear it. The empty Table inside is what GetTable later
    /// finds and InitTableColumns fills.
    /// </summary>
    private void FlowAddHeader(string code)
    {
      Section mainSection = new Section {Name = code, BreakPageBefore = true};

      var table = new Table();

      mainSection.Blocks.Add(table);

      if (FlowDoc == null)
      {
        FlowDoc = new FlowDocument();
      }
      FlowDoc.Blocks.Add(mainSection);
    }
   
    /// <summary>
    /// Adds the six fixed columns to the table found by GetTable, which is the one FlowAddHeader
    /// just appended. Widths in device-independent units are 10, 30, 10, then whatever ColAdd adds
    /// for 64, then 68 and 10. Also adds a first row with two borderless cells at font size 0.1,
    /// which takes almost no height. CellsBorder skips that row.
    /// </summary>
    private Table InitTableColumns()
    {
      if (FlowDoc == null)
      {
        FlowDoc = new FlowDocument();
      }

      var table = GetTable();

      var firstColumn = new TableColumn();

      if (table != null)
      {
        table.Columns.Add(firstColumn);
        table.Columns.Last().Width = new GridLength(10);

        table.Columns.Add(new TableColumn { Width = new GridLength(30) });
        table.Columns.Add(new TableColumn { Width = new GridLength(10) });

        TableDecorHelper.ColAdd(table, 64);
        table.Columns.Add(new TableColumn { Width = new GridLength(68) });

        table.Columns.Add(new TableColumn { Width = new GridLength(10) });

        table.RowGroups.Add(new TableRowGroup());

        table.RowGroups[0].Rows.Add(new TableRow());

        table.CellSpacing = 0;
        table.Margin = new Thickness(0);

        TableRow row = table.RowGroups[0].Rows[0];
        row.FontSize = 0.1; 
        for (int i = 0; i < 2; i++)
        {
          row.Cells.Add(new TableCell());
        }
        foreach (var tableCell in row.Cells)
        {
          tableCell.BorderThickness = new Thickness(0);
          tableCell.BorderBrush = Brushes.Black;
        }

       }
      return table;
    }

    /// <summary>
    /// Returns the last top-level block when it is a Table, or the last block inside it when it is
    /// a Section. Returns null when the document has no blocks or the last block is neither.
    /// </summary>
    private Table GetTable()
    {
      Table retvalue = null;
      var block = FlowDoc.Blocks.LastBlock;

      Table t = block as Table;
      if (t != null)
      {
        retvalue = t;
      }
      else
      {
        Section s = block as Section;
        if (s != null)
        {
          retvalue = ((Table)s.Blocks.LastBlock);
        }
      }

      return retvalue;
    }


    /// <summary>
    /// Does nothing when there are no parts. Otherwise it adds the first-page placeholder, then for
    /// each part with a Part one Section whose table is filled by the 3600Rpm decorator at font
    /// size 12. Parts without a Part are skipped. Page-break flags are adjusted only once all
    /// sections exist.
    /// </summary>
    private void DrawTableContent()
    {
      if (PTable == null || PTable.PartEntitys == null || !PTable.PartEntitys.Any()) return;
      var tableDecor = new TableDecor_3600Rpm_201504();
      DrawFirstPageTable();
      foreach (var partEntity in PTable.PartEntitys)
      {
        if (partEntity.Part != null)
        {
          FlowAddHeader(partEntity.Part.Code);
          tableDecor.DrawEntry(InitTableColumns(), partEntity, 12);
        }
      }
      FormatingSections();
    }

    /// <summary>
    /// A single-cell table with an empty, transparent figure 850 units tall. It takes up the body
    /// of the first page, so the first-page header and footer art is not covered by part tables.
    /// </summary>
    private void DrawFirstPageTable()
    {
      if (FlowDoc == null)
      {
        FlowDoc = new FlowDocument();
      }
      var table = new Table();
      table.RowGroups.Add(new TableRowGroup());

      var firstRow = new TableRow();

      table.RowGroups[0].Rows.Add(firstRow);
      firstRow.Cells.Add(new TableCell(new Paragraph(new Figure
      {
        Height = new FigureLength(850),
        Width = new FigureLength(200),
        Background = Brushes.Transparent
      })));

      FlowDoc.Blocks.Add(table);
    }



    /// <summary>
    /// Adds the note text only when UserNotes has non-empty text. It is drawn after the spoilage
    /// formatting pass, so that pass does not count its rows.
    /// </summary>
    private void DrawUserNotes()
    {
      //User Notes
      var userNotes = _attachment.Element("UserNotes");
      if (userNotes != null && !string.IsNullOrEmpty(userNotes.Value))
      {
        TableDecorHelper.DrawUserNotes(userNotes.Value, FlowDoc);
      }
    }



    /// <summary>
    /// Lets the blocks named Spoilage, SpoilageDetails and LastTable share a page with the content
    /// before them. The page budget here is 50 rows, and each section's last table counts as its
    /// rows minus 4.
    /// </summary>
    private void FormatSpoilageTables()
    {
      var blocks = FlowDoc.Blocks.ToList();

      // Holds the first block with each name, in this fixed order, or null where no block has that
      // name. The loop below only handles entries that are Sections.
      List<Block> blocksToFindLastBlocks = new List<Block>() { blocks.FirstOrDefault(b => b.Name == "Spoilage"),
                                                               blocks.FirstOrDefault(b => b.Name == "SpoilageDetails"),
                                                               blocks.FirstOrDefault(b => b.Name == "LastTable")
                                                              };


      List<Block> previousBlocks = new List<Block>();

      if (blocksToFindLastBlocks.Count <= 0)
      {
        return;
      }

      // Walks back from the Spoilage block while the previous block is a Section that does not
      // force a page break. This collects the sections that already share its page. With no
      // Spoilage block, the walk is empty and the starting total is 0.
      var block = blocksToFindLastBlocks.FirstOrDefault();
      while (block != null && block.PreviousBlock != null && (block.PreviousBlock is Section &&
                                        block.PreviousBlock.BreakPageBefore != true))
      {
        block = block.PreviousBlock;
        previousBlocks.Add(block);
      }

      var totalRows = previousBlocks.OfType<Section>()
                                       .Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
                                       .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
                                       .Select(table => table.RowGroups[0].Rows.Count)
                                       .Sum();

      foreach (var blockss in blocksToFindLastBlocks)
      {
        var sectionToConfig = blockss as Section;
        if (sectionToConfig != null)
        {
          if (sectionToConfig.Blocks.FirstBlock != null && (sectionToConfig.Blocks.FirstBlock is Table))
          {
            // Example: totalRows 30 and a 12-row table give 8 rows. 30 + 8 = 38 is within 50, so
            // the break is removed and the total becomes 38. A following 20-row table gives 16,
            // and 54 is over 50, so it keeps its break and the count restarts at 16.
            int numberRows = ((Table)sectionToConfig.Blocks.LastBlock).RowGroups[0].Rows.Count - 4;
            if (totalRows + numberRows <= 50)
            {
              sectionToConfig.BreakPageBefore = false;
              totalRows += numberRows;
            }
            else
            {
              totalRows = numberRows;
            }
          }
        }
      }

      // After the breaks change, the last section of the document gets a closing rule under its
      // final row.
      var lastSection = FlowDoc.Blocks.LastBlock as Section;
      if (lastSection != null)
      {
        EndLineDraw(lastSection);
      }
    }

    /// <summary>
    /// Joins sections onto shared pages with a 47-row budget. It also applies CellsBorder to every
    /// Section whose first block is a Table, and draws closing rules where a new group begins. It
    /// must run after all part sections are added, because it only changes existing BreakPageBefore
    /// flags.
    /// </summary>
    public void FormatingSections()
    {
      var blocks = FlowDoc.Blocks.ToList();
      var rowsOnPage = 0;
      var totalRowsOnPage = 0;
      var rowsPreviousPage = 0;
      // Marks the start of the current group of sections. It begins as a detached Section, so the
      // first group's check below changes no section in the document.
      var lastPreviousSection = new Section();

      foreach (var block in blocks)
      {
        var sec = block as Section;
        if (sec != null)
        {
          var section = sec;
          var table = section.Blocks.FirstBlock as Table;

          if (table != null)
          {
            var tableFirst = table;

            CellsBorder(tableFirst);

            var numberRows = tableFirst.RowGroups[0].Rows.Count;
            // Rows are adjusted before they are counted. For example, 10 rows count as 8 and 3
            // rows count as 4.
            numberRows = numberRows > 4 ? numberRows - 2 : numberRows + 1;

            // A section whose name is one character long starts a new group. The previous section
            // gets a closing rule, and the previous group's opening section loses its page break
            // when that group's rows plus the rows of the group before it fit within 47.
            if (section.Name != null && section.Name.Length == 1)
            {
              var prevSection = section.PreviousBlock as Section;
              if (prevSection != null)
              {
                var sec1 = prevSection;
                EndLineDraw(sec1);
              }

              var p = lastPreviousSection;
              lastPreviousSection = section;

              if (rowsPreviousPage + totalRowsOnPage <= 47)
              {
                p.BreakPageBefore = false;
              }

              rowsPreviousPage = totalRowsOnPage;
              totalRowsOnPage = numberRows;
              rowsOnPage = numberRows;
            }
            else
            {
              // Other sections continue the current page when the running count plus this table
              // stays within 47. For example, 40 + 6 = 46 shares the page, while 40 + 8 = 48
              // breaks and restarts the count at 8.
              totalRowsOnPage += numberRows;

              if (rowsOnPage + numberRows <= 47)
              {
                section.BreakPageBefore = false;
                rowsOnPage += numberRows;
              }
              else
              {
                rowsOnPage = numberRows;
              }
            }
          }
        }
      }

      #region Check of have previous support data and wright in queue

      // Takes the last block with a non-empty Name, then collects it and every block after it.
      // Their first-table rows, counted raw with no adjustment, form the total for the trailing
      // content.
      Block block2 = blocks.Last(b => b.Name != "");
      Block firstBlock = block2;

      List<Block> lastBlocks = new List<Block>() { block2 };
      while (block2.NextBlock != null)
      {
        block2 = block2.NextBlock;
        lastBlocks.Add(block2);
      }

      //list sections on last page
      var totalRows = lastBlocks.OfType<Section>()
                                .Where(sec => sec.Blocks.FirstBlock is Table)
                                .Select(sec => (Table)sec.Blocks.FirstBlock)
                                .Select(table => table.RowGroups[0].Rows.Count)
                                .Sum();

      var previousBlocks = new List<Block>();

      // Walks back across sections without a forced break to find the page that the trailing
      // content would join. It then adds the block that opens that page, which may be null. OfType
      // below drops a null.
      while (firstBlock != null && firstBlock.PreviousBlock != null && (firstBlock.PreviousBlock is Section &&
                                                 firstBlock.PreviousBlock.BreakPageBefore != true))
      {
        firstBlock = firstBlock.PreviousBlock;
        previousBlocks.Add(firstBlock);
      }

      if (firstBlock != null)
      {
        previousBlocks.Add(firstBlock.PreviousBlock);
      }

      var totalRowsPrevious = previousBlocks.OfType<Section>()
                                            .Where(
                                                prevBlock =>
                                                prevBlock.Blocks.FirstBlock is Table)
                                            .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
                                            .Select(table => table.RowGroups[0].Rows.Count)
                                            .Sum();

      //if total rows lower then 47 add support data to first block
      if ((totalRowsPrevious + totalRows) <= 47)
      {
        var section = lastBlocks.FirstOrDefault();
        if (section != null)
          section.BreakPageBefore = false;
      }

      var lastSection = FlowDoc.Blocks.LastBlock as Section;
      if (lastSection != null)
      {
        EndLineDraw(lastSection);
      }
      #endregion
    }

    /// <summary>
    /// Gives a bottom border of thickness 2 to every cell of the last row of the section's last
    /// table except the first cell. This draws the rule that closes a part's table. The section's
    /// last block must be a Table.
    /// </summary>
    private void EndLineDraw(Section prevSec)
    {
      
      var cells = (((Table)prevSec.Blocks.LastBlock).RowGroups[0].Rows.Last()).Cells.Skip(1);
      foreach (var tableCell1 in cells)
      {
        tableCell1.BorderThickness = new Thickness(tableCell1.BorderThickness.Left, tableCell1.BorderThickness.Top,
                                                   tableCell1.BorderThickness.Right, 2);
        tableCell1.BorderBrush = Brushes.Black;
      }
    }

    /// <summary>
    /// Adjusts borders after the decorator has run, by matching the cell texts it wrote. Each text
    /// is read as the first Run of the first Paragraph in the cell. The first row, which is the
    /// spacer from InitTableColumns, is skipped in the first pass.
    /// </summary>
    public void CellsBorder(Table table)
    {
      //draw totals around cells
      var rows = table.RowGroups[0].Rows;

      foreach (var row in rows.Skip(1))
      {
        // Rows whose second-to-last cell has right and bottom borders are normalized here. A
        // "Total Postage" row keeps the vertical divider before its last cell, and every other
        // such row loses it, keeping only the bottom rules.
        if (row.Cells.Count > 0 && (row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1)))
        {
          if (row.Cells[row.Cells.Count - 1].Blocks.FirstBlock != null &&
              ((Run)((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text ==
              "Total Postage")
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

      // The last cell of a row whose second-to-last cell mentions "in this section." is boxed
      // above and below.
      var cellsToDraw =
          rows.Where(
              row =>
              row.Cells.Count > 3 && row.Cells[row.Cells.Count - 2].Blocks.FirstBlock != null &&
              ((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains
                  ("in this section."))
              .Select(row => row.Cells.Last());

      foreach (var cell in cellsToDraw)
      {
        cell.BorderThickness = new Thickness(0, 1, 0, 1);
      }

      // In rows of 4 to 6 cells, a part total line has a third-from-last cell that contains
      // "Total" and "Part" but not "BPM". For these rows, the second-to-last cell gets only a left
      // border.
      var cells =
          rows.Where(
              row =>
              row.Cells.Count >= 4 && row.Cells.Count <= 6 &&
              row.Cells[row.Cells.Count - 3].Blocks.FirstBlock != null &&
              ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains
                  ("Total") &&
              !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains
                  ("BPM") &&
              ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains
                  ("Part")).Select(row => row.Cells[row.Cells.Count - 2]);

      foreach (var c in cells)
      {
        c.BorderThickness = new Thickness(1, 0, 0, 0);
      }

      // This pass reads the third-from-last cell's first block without a null check, so every
      // 5-cell row must have a first block there that holds text.
      foreach (var row in rows.Where(r => r.Cells.Count == 5 && ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r))
      {
        row.Cells.Last().BorderBrush = Brushes.Black;
        row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
      }

      // A 4-cell row holding a "0.001 =" text gets a left and bottom border on its last cell, plus
      // a fifth cell with only a bottom border. That extra cell carries the rule one column
      // further.
      foreach (var row in rows.Where(r => r.Cells.Count == 4 && r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null && ((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 ="))
                              .Select(r => r))
      {
        row.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
        row.Cells.Add(new TableCell() { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
      }
    }

    /// <summary>
    /// Both definitions use a 50-unit header, a 37-unit footer and an 816 by 1056 page, which is US
    /// Letter at 96 units per inch. They differ only in their callbacks: HeaderMy and FooterMy
    /// versus FirstPageHeader and FirstPageFooter. Saving the XPS is the step that makes the
    /// paginator call them.
    /// </summary>
    public void CreateRepeatedHeader(FlowDocument doc)
    {
      //Create the definition of the headers/footers and dimensions
      StatementWithFirstPagePaginator.Definition def = new StatementWithFirstPagePaginator.Definition
      {
        HeaderHeight = 50,
        Header = HeaderMy,
        Footer = FooterMy,
        FooterHeight = 37,
        PageSize = new Size(816, 1056)
      };

      StatementWithFirstPagePaginator.Definition defFirstPage = new StatementWithFirstPagePaginator.Definition
      {
        HeaderHeight = 50,
        Header = FirstPageHeader,
        Footer = FirstPageFooter,
        FooterHeight = 37,
        PageSize = new Size(816, 1056)
      };

      StatementWithFirstPagePaginator
      statementWithFirstPagePaginator = new StatementWithFirstPagePaginator(doc, def, defFirstPage);
      // Save it as XPS
      SaveXps(_pathToReportFile + ".xps", statementWithFirstPagePaginator);
    }

    /// <summary>
    /// Appends ".xps" when the path has another extension, so "report.pdf" becomes
    /// "report.pdf.xps". FileMode.Create replaces an existing file. Disposing the XpsDocument and
    /// then the Package is what flushes the pages to disk.
    /// </summary>
    void SaveXps(string path, DocumentPaginator dp)
    {
      if (string.IsNullOrEmpty(path))
        throw new ArgumentNullException("path");
      string ext = Path.GetExtension(path);
      if ((ext != null) && (ext.ToLower() != ".xps"))
        path += ".xps";
      const CompressionOption option = CompressionOption.Maximum;

      using (Package container = Package.Open(path, FileMode.Create))
      {
        using (XpsDocument xpsDocument = new XpsDocument(container, option))
        {
          XpsSerializationManager manager = new XpsSerializationManager(new XpsPackagingPolicy(xpsDocument), false);
          manager.SaveAsXaml(dp);
        }
      }
    }

    /// <summary>
    /// Loads the general header and footer items and their first-page overrides from
    /// FirstPage/Header and FirstPage/Footer. Absent elements leave the property unchanged.
    /// </summary>
    private void GetReportItems()
    {
      var xs = new XmlSerializer(typeof(ReportItemsHeader));
      var xmlreportItemsCollection = _staticContentElement.Element("ReportItemsHeader");
      if (xmlreportItemsCollection != null)
      {
        ItemsHeader = (ReportItemsHeader)xs.Deserialize(xmlreportItemsCollection.CreateReader());
      }

      xs = new XmlSerializer(typeof(ReportItemsFooter));
      xmlreportItemsCollection = _staticContentElement.Element("ReportItemsFooter");
      if (xmlreportItemsCollection != null)
      {
        ItemsFooter = (ReportItemsFooter)xs.Deserialize(xmlreportItemsCollection.CreateReader());
      }

      xs = new XmlSerializer(typeof(ReportItemsHeader));
      var firstPage = _staticContentElement.Element("FirstPage");
      if (firstPage != null)
      {
        var header = firstPage.Element("Header");
        if (header != null)
        {
          var xmlreportItemsCollectionHeader = header.Element("ReportItemsHeader");
          if (xmlreportItemsCollectionHeader != null)
          {
            FirstPageItemsHeader = (ReportItemsHeader)
                                   xs.Deserialize(xmlreportItemsCollectionHeader.CreateReader());
          }
        }
      }

      xs = new XmlSerializer(typeof(ReportItemsFooter));
      var firstPage1 = _staticContentElement.Element("FirstPage");
      if (firstPage1 != null)
      {
        var footer = firstPage1.Element("Footer");
        if (footer != null)
        {
          var xmlreportItemsCollectionFooter = footer.Element("ReportItemsFooter");
          if (xmlreportItemsCollectionFooter != null)
          {
            FirstPageItemsFooter = (ReportItemsFooter)
                                   xs.Deserialize(xmlreportItemsCollectionFooter.CreateReader());
          }
        }
      }
      // The first-page footer also shows every general footer item. Both footer collections must
      // have been loaded for this append.
      FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
    }

    /// <summary>
    /// Loads the figure sets the same way as GetReportItems: the general header and footer sets,
    /// then the FirstPage overrides. Absent elements leave the property null.
    /// </summary>
    private void GetFigures()
    {
      //header figures
      var xs = new XmlSerializer(typeof(HeaderFigures));
      var xmlreportItemsCollection = _staticContentElement.Element("HeaderFigures");
      if (xmlreportItemsCollection != null)
      {
        HeaderFiguresCollection = (HeaderFigures)xs.Deserialize(xmlreportItemsCollection.CreateReader());
      }

      //footer figures

      xs = new XmlSerializer(typeof(FooterFigures));
      xmlreportItemsCollection = _staticContentElement.Element("FooterFigures");
      if (xmlreportItemsCollection != null)
      {
        FooterFiguresCollection = (FooterFigures)xs.Deserialize(xmlreportItemsCollection.CreateReader());
      }

      //first pages only
      xs = new XmlSerializer(typeof(HeaderFigures));
      var firstPage = _staticContentElement.Element("FirstPage");
      if (firstPage != null)
      {
        var header = firstPage.Element("Header");
        if (header != null)
        {
          var xmlreportItemsCollectionHeader = header.Element("HeaderFigures");
          if (xmlreportItemsCollectionHeader != null)
          {
            FirstPageHeaderFiguresCollection =
                (HeaderFigures)xs.Deserialize(xmlreportItemsCollectionHeader.CreateReader());
          }
        }
      }

      xs = new XmlSerializer(typeof(FooterFigures));
      var firstPage1 = _staticContentElement.Element("FirstPage");
      if (firstPage1 != null)
      {
        var footer = firstPage1.Element("Footer");
        if (footer != null)
        {
          var xmlreportItemsCollectionFooter = footer.Element("FooterFigures");
          if (xmlreportItemsCollectionFooter != null)
          {
            FirstPageFooterFiguresCollection =
                (FooterFigures)xs.Deserialize(xmlreportItemsCollectionFooter.CreateReader());
          }
        }
      }
    }

    #region header + footer

    public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFromStaticXmlData(context, ItemsHeader);

      DrawFromDynamicXmlData(context, ItemsHeader);

      DrawFigures(context, HeaderFiguresCollection);
    }

    /// <summary>
    /// Draws only the rectangles, lines and check boxes whose Membership is empty. Check boxes
    /// named after a form element are first reset to false and then set from that element's text
    /// with bool.TryParse, so text that does not parse gives false. Boxes with no matching element
    /// keep the value they already had. These figure objects persist across pages, so values set
    /// here carry over.
    /// </summary>
    private void DrawFigures(DrawingContext context, Figures figures)
    {
      var rectangles =
          figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership));
      foreach (var rectangle in rectangles)
      {
        rectangle.Draw(context);
      }

      var lines = figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership));
      foreach (var line in lines)
      {
        line.Draw(context);
      }

      if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null && figures.CheckBoxes.AllCheckBoxes.Count > 0)
      {
        if (_form != null)
        {
          var checkBoxes = figures.CheckBoxes.AllCheckBoxes.Where(cb => _form.Element(cb.Name) != null);
          foreach (var checkBox in checkBoxes)
          {
            checkBox.Value = false;
            bool value;
            var xElement = _form.Element(checkBox.Name);
            if (xElement != null)
            {
              if (bool.TryParse(xElement.Value, out value))
              {
                checkBox.Value = value;
              }
            }
          }
        }
        var chBoxes = figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership));
        foreach (var checkBox in chBoxes)
        {
          checkBox.Draw(context);
        }
      }
    }

    /// <summary>
    /// Draws the unnamed, non-vertical items as fixed text. When pp is positive, items whose text
    /// matches four digits, a hyphen and word characters are drawn with pp appended. For example,
    /// "3600-R" with pp 3 draws "3600-R3". The text is restored afterwards so other pages draw the
    /// original. Vertical items are drawn whether named or not.
    /// </summary>
    private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
    {
      var reportItemsCollection = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList();

        Regex pattern = new Regex(@"\d{4}\-\w+");
        foreach (var reportItem in reportItemsCollection)
        {
            if (pp > 0 && pattern.IsMatch(reportItem.Text))
            {
            string old = reportItem.Text;
            reportItem.Text += String.Format("{0}", pp);

            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));

            reportItem.Text = old;
            }
            else
            {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        }

      var reportItemsVericaly = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
      if (reportItemsVericaly.Count > 0)
      {
        foreach (var item in reportItemsVericaly)
        {
          // Rotates about the item's own point, turning the text 90 degrees when IsMirrored is set
          // and minus 90 otherwise, so it reads in the other direction. Pop removes the transform
          // before the next item.
          double angle = item.IsMirrored ? 90 : -90;
          RotateTransform xform = new RotateTransform { Angle = angle, CenterX = item.PointX, CenterY = item.PointY };
          context.PushTransform(xform);
          context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
          context.Pop();
        }
      }
    }

    /// <summary>
    /// Draws a layout grid over the page area. Horizontal lines run every 10 units and are colored
    /// by whether the position is a multiple of 100, a multiple of 50 or neither. Vertical lines
    /// run every 50 units with the 100-unit colors.
    /// </summary>
    private void DrawGrid(DrawingContext context)
    {
      SolidColorBrush solidColorBrush10 = Brushes.DarkGray;
      SolidColorBrush solidColorBrush50 = Brushes.DodgerBlue;
      SolidColorBrush solidColorBrush100 = Brushes.DeepPink;

      for (int i = 0; i < 1100; i = i + 10)
      {
        SolidColorBrush brush = i % 100 == 0 ? solidColorBrush100 : (i % 50 == 0 ? solidColorBrush50 : solidColorBrush10);
        context.DrawLine(new Pen(brush, .1), new Point(0, i), new Point(800, i));

      }

      for (int i = 0; i <= 800; i = i + 50)
      {
        SolidColorBrush brush = i % 100 == 0 ? solidColorBrush100 : solidColorBrush10;
        context.DrawLine(new Pen(brush, .1), new Point(i, 0), new Point(i, 1100));
      }
    }

    /// <summary>
    /// Fills each named item from the HeaderInfo element with the same name, trimmed, and draws it.
    /// Named items with no such element are not drawn, and nothing is drawn when HeaderInfo is
    /// absent. The assigned text stays on the shared item for later pages.
    /// </summary>
    private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      var reportItemsCollection = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var headerInfo = _attachment.Element("HeaderInfo");
      if (headerInfo != null)
      {
        var dynamicReportItems = reportItemsCollection.Where(reportItem => headerInfo.Element(reportItem.Name) != null).ToList();

        foreach (var reportItem in dynamicReportItems)
        {
          var el = headerInfo.Element(reportItem.Name);
          if (el != null)
          {
            reportItem.Text = el.Value.Trim();
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }

    public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFigures(context, FooterFiguresCollection);
      DrawDynamicDataForFooter(context, ItemsFooter);

      // The page number shown is the paginator page plus CurrentPage. Odd results are drawn with
      // that number appended to matching items.
      int number = CurrentPage + pageNr;

      // With CurrentPage set to 1 by the constructor, a pageNr of 2 gives 3, which is odd, so
      // matching items show a "3" suffix. A pageNr of 1 gives 2 and draws them unchanged.
      if (number % 2 != 0)
      {
        DrawFromStaticXmlData(context, ItemsFooter, number);
      }
      else
      {
        DrawFromStaticXmlData(context, ItemsFooter);
      }
    }

    /// <summary>
    /// Like the header version, but it reads Attachment/FooterInfo and keeps the value untrimmed.
    /// </summary>
    private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
    {
      var reportItemsCollection = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var data = _attachment.Element("FooterInfo");

      if (data != null)
      {
        var dynamicReportItems = reportItemsCollection.Where(reportItem => data.Element(reportItem.Name) != null);

        foreach (var reportItem in dynamicReportItems)
        {
          var el = data.Element(reportItem.Name);
          if (el != null)
          {
            reportItem.Text = el.Value;
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }

    #endregion

    #region First Page Header and Footer

    /// <summary>
    /// Unlike HeaderMy, figures are drawn first here, so the text items appear on top of them. The
    /// named items are filled from the form element rather than from HeaderInfo.
    /// </summary>
    public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFigures(context, FirstPageHeaderFiguresCollection);

      DrawFromStaticXmlData(context, FirstPageItemsHeader);

      DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
    }

    /// <summary>
    /// Fills each named item from the form child with the same name, trimmed. Items without a
    /// matching child are skipped.
    /// </summary>
    private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      var reportItemsCollection = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      if (_form != null)
      {
        var dynamicReportItems = reportItemsCollection.Where(reportItem => _form.Element(reportItem.Name) != null);
        foreach (var reportItem in dynamicReportItems)
        {
          var el = _form.Element(reportItem.Name);
          if (el != null)
          {
            reportItem.Text = el.Value.Trim();
          }
         
            
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }

    /// <summary>
    /// The pp of 1 appends "1" to matching static items. The DataMatrix barcode is drawn last, on
    /// top of the footer content, although it is placed near the top of the page.
    /// </summary>
    public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
    {
      DrawFigures(context, FirstPageFooterFiguresCollection);

      DrawFromStaticXmlData(context, FirstPageItemsFooter, 1);

      DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
      DrawDataMatrixBarcode(context);
    }

    private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
    {
      var reportItemsCollection = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      if (_form != null)
      {
        var dynamicReportItems = reportItemsCollection.Where(reportItem => _form.Element(reportItem.Name) != null);
        foreach (var reportItem in dynamicReportItems)
        {
          var el = _form.Element(reportItem.Name);
          if (el != null)
          {
            reportItem.Text = el.Value.Trim();
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }

    /// <summary>
    /// Draws two black rounded bars 336 units wide, at y 876 and y 1008, with the barcode bitmap
    /// between them at (445, 910). The bitmap's pixel size is used directly as its drawn size.
    /// </summary>
    private void DrawCode128Barcode(DrawingContext context)
    {
      if (BarcodeImage != null)
      {
        var rect = new Rect(new Point(440, 876), new Size(336d, 5d));
        context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rect, 3d, 3d);

        var rect1 = new Rect(new Point(440, 1008), new Size(336d, 5d));
        context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rect1, 3d, 3d);

        var point = new Point(445, 910);
        var rect2 = new Rect(point, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
        context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect2);
      }
    }

    /// <summary>
    /// Places the barcode at (465, 50) and uses the bitmap's pixel width and height as its size in
    /// device-independent units. Nothing is drawn when no barcode value was supplied.
    /// </summary>
    private void DrawDataMatrixBarcode(DrawingContext context)
    {
      if (BarcodeImage != null)
      {
        var point = new Point(465, 50);
        var rect = new Rect(point, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));

        context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
      }
    }
    #endregion
  }
}
