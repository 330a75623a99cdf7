/*
 * Builds a postage statement report. Statement rows from an XML root node are laid out as a
 * bordered WPF FlowDocument table, paginated with a header and footer on every page, saved as an
 * XPS package and then passed to PdfSharp's XpsConverter. The constructor deserializes header and
 * footer text items and figures from a static-content XML string. CreateStatement then builds the
 * table, counts all entry items into a static field, and paginates. During pagination HeaderMy and
 * FooterMy draw static labels, values looked up by element name under the root's Mailer,
 * HeaderInfo and FooterInfo elements, figures, and page numbers offset by the starting page.
 */
using System;
using daltebex.RPTX.Statements;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;
using Rectangle = System.Windows.Shapes.Rectangle;
using TextAlignment = System.Windows.TextAlignment;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using daltebex.Helpers.Data;

namespace daltebex.RPTX.Statements
{
  using Table = System.Windows.Documents.Table;
  // ReSharper disable once InconsistentNaming
  public class StatementPS3602CXpsDrawer_201307
  {
    #region Members

    private readonly string _pathToReportFile;
    private readonly XElement _staticContentElement;
    private readonly XElement _rootNode;
    /// <summary>
    /// Total entry items over all statements, set in CreateStatement and read by FooterMy; being
    /// static, it is shared by every instance, so the most recent CreateStatement call decides what
    /// all instances see.
    /// </summary>
    private static int _entriesCount;

    #endregion

    #region Properties
    public int TopX { get; set; }

    public int TopY { get; set; }

    public int RightMaxX { get; set; }

    /// <summary>
    /// Offset added to the paginator's page number in both header and footer; initialised from
    /// pageStart.
    /// </summary>
    public int CurrentPage { get; set; }

    public int RowStep { get; set; }

    public int CurrentY { get; set; }

    public StatementTable_201307 StTable { get; set; }

    public ReportItemsHeader ItemsHeader { get; set; }

    public ReportItemsFooter ItemsFooter { get; set; }

    public HeaderFigures HeaderFiguresCollection { get; set; }

    public FooterFigures FooterFiguresCollection { get; set; }

    public FlowDocument FlowDoc { get; set; }
    #endregion

    #region CreateStatement

    // ReSharper disable once InconsistentNaming
    public StatementPS3602CXpsDrawer_201307(XElement root, string path, string staticContentResource, int pageStart)
    {
      // The static content is parsed before root is checked, so a malformed resource string throws
      // even when root is null.
      _staticContentElement = XElement.Parse(staticContentResource);
      _pathToReportFile = path;
      // Layout defaults; of these, RightMaxX (995) and TopY (25) are read when placing page
      // numbers and the footer total.
      TopX = TopY = CurrentY = 25;
      RowStep = 16;
      RightMaxX = 995;
      _rootNode = root;
      CurrentPage = pageStart;
      // With no root node the header and footer items and both figure collections are never loaded
      // and stay null.
      if (_rootNode == null)
        return;
      GetReportItems();
      GetFigures();
    }

    // ReSharper disable once InconsistentNaming
    public void CreateStatement()
    {
      // FlowDoc is replaced on every call, so calling again starts a fresh document rather than
      // appending.
      FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
      FlowAddHeader();
      InitTableColumns();
      StTable = GetStatements();
      // Counted before pagination because FooterMy reads it while SaveXps paginates; e.g. two
      // statements with 2 and 3 entry items give 5.
      _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();
      DrawTableContent();
      // Writes path.xps; this must come before the conversion below, which is given that file
      // name.
      CreateRepeatedHeader(FlowDoc);
      try
      {
        // Any conversion failure is rethrown as a plain Exception whose message names the .pdf
        // path; the caught exception is not attached as inner exception.
        XpsConverter.Convert(_pathToReportFile + ".xps");
      }
      catch (Exception)
      {
        throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
      }
    }

    private StatementTable_201307 GetStatements()
    {
      var xMessages = new XmlSerializer(typeof(StatementTable_201307));
      // Requires a Statements child under root, read by XmlSerializer as a StatementTable_201307,
      // so its shape must match what the serializer expects for that type.
      return (StatementTable_201307)xMessages.Deserialize(_rootNode.Element("Statements").CreateReader());
    }

    private void GetReportItems()
    {
      var xMessages = new XmlSerializer(typeof(ReportItemsHeader));
      // The static content must contain ReportItemsHeader and ReportItemsFooter elements; a
      // missing one makes Element return null and CreateReader fail.
      ItemsHeader = (ReportItemsHeader)xMessages.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());
      xMessages = new XmlSerializer(typeof(ReportItemsFooter));
      ItemsFooter = (ReportItemsFooter)xMessages.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
    }

    private void GetFigures()
    {
      var xMessages = new XmlSerializer(typeof(HeaderFigures));
      // Same requirement for HeaderFigures and FooterFigures elements in the static content.
      HeaderFiguresCollection = (HeaderFigures)xMessages.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());
      xMessages = new XmlSerializer(typeof(FooterFigures));
      FooterFiguresCollection = (FooterFigures)xMessages.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
    }
    #endregion

    #region Table Helpers

    private void FlowAddHeader()
    {
      // Adds an empty table with no columns or rows as the first block; InitTableColumns appends
      // the data table after it, which is why later code finds that table as LastBlock.
      var table = new Table();
      if (FlowDoc == null)
        FlowDoc = new FlowDocument();
      FlowDoc.Blocks.Add(table);
    }

    // ReSharper disable once InconsistentNaming
    private void InitTableColumns()
    {
      // Builds the statement table with 12 columns: widths are set for indices 0 to 10, and the
      // twelfth (Postage) keeps the default width. Row 0 holds the bold header titles, one cell
      // per column.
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
      var headerRow0 = table.RowGroups[0].Rows[0];
      headerRow0.FontSize = 10;
      headerRow0.FontWeight = FontWeights.Bold;
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("")) { }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
      // Titles at indices 2, 5, 7, 10 and 11 get a 5 unit top margin, pushing them down within the
      // header cell.
      headerRow0.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
      headerRow0.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
      headerRow0.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
      // Column 0 is a blank spacer with no borders; every other header cell gets a right and
      // bottom border, and with CellSpacing 0 neighbouring borders meet as single lines.
      foreach (var cell in headerRow0.Cells.Skip(1))
      {
        cell.BorderThickness = new Thickness(0, 0, 1, 1);
        cell.BorderBrush = Brushes.Black;
      }
      table.CellSpacing = 0;
      // LastBlock here is the table just added, so this clears that table's margin.
      FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
    }

    private void DrawTableContent()
    {
      // No statements means the table keeps only its header row.
      if ((StTable == null) || (StTable.StatementEntitys == null) || (StTable.StatementEntitys.Count() <= 0)) return;
      foreach (var entry in StTable.StatementEntitys)
      {
        // Each statement is appended to the table built by InitTableColumns, the document's last
        // block, at font size 12.
        DrawEntry((Table)FlowDoc.Blocks.LastBlock, entry, 12);
      }
    }

    // ReSharper disable once InconsistentNaming
    private static void DrawEntry(Table table,  StatementEntity_201307 statement, double fontSize)
    {
      // A statement with n entry items takes n + 1 rows. The first row starts with the spacer,
      // sequence, PO/ZIP and piece weight cells. Each item fills columns 4 to 7 of one row, and
      // one trailing row carries the client reference.
      table.RowGroups[0].Rows.Add(new TableRow());
      TableRow tableRowFirst = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
      tableRowFirst.FontSize = fontSize;
      tableRowFirst.Cells.Add(new TableCell { });
      // The sequence cell shows the description in 9-point text, then a line break and the
      // sequence number at the row font size.
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.SequenceDecription) { FontSize = 9 })
        {
          FontWeight = FontWeights.Regular,
          FontSize = fontSize,
          Inlines = { "\n" + statement.SequenceNo },
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.PoZipOfEntry))
        {
          FontWeight = FontWeights.Regular,
          FontSize = fontSize,
          Padding = new Thickness(0, 10, 0, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.PieceWeight))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = fontSize,
          Padding = new Thickness(0, 10, 2, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      // lastInList counts down the items still owed a continuation row; it equals the item count
      // only while the first item is drawn, which is how the first row is told apart.
      int lastInList = statement.Entry.EntryItems.Count;
      foreach (var items in statement.Entry.EntryItems)
      {
        tableRowFirst.Cells.Add(new TableCell(new Paragraph(new Run(items.EntryDisc)) 
          { 
            TextAlignment = TextAlignment.Center, 
            FontWeight = FontWeights.Regular, 
            FontSize = fontSize,
            Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
        // The presort level goes in a nested two-row table occupying column 5.
        AddNestedTable(fontSize, tableRowFirst, items, 1);
        tableRowFirst.Cells.Add(new TableCell(new Paragraph(new Run(items.NumberOfPiecesLbs))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = fontSize,
          Padding = new Thickness(0, 10, 2, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
        tableRowFirst.Cells.Add(new TableCell(new Paragraph(new Run(items.Total))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = fontSize,
          Padding = new Thickness(0, 10, 2, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
        // True for every item after the first. The first row leaves columns 8 to 11 open for the
        // statement summary added after the loop, while later rows fill them with four empty
        // bordered cells. E.g. with 3 items, lastInList is 3, 2 and 1 on the three passes, so only
        // passes two and three pad.
        if ((0 < lastInList) && (lastInList < statement.Entry.EntryItems.Count))
        {
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
        }
        // Before each non-final item, a new row gets four cells under columns 0 to 3 so the next
        // item's cells line up under columns 4 to 7; the second has only a bottom border, so no
        // divider shows between the sequence and PO/ZIP columns.
        if (lastInList > 1)
        {
          table.RowGroups[0].Rows.Add(new TableRow());
          tableRowFirst = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
          tableRowFirst.Cells.Add(new TableCell { });
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
          tableRowFirst.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
          lastInList--;
        }
        else
        {
          // After the last item a trailing row is always added, even when it stays empty for lack
          // of a client reference, which keeps the row count used after the loop exact.
          table.RowGroups[0].Rows.Add(new TableRow());
          tableRowFirst = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
          // This branch runs only on the last item, so continue simply ends the loop.
          if (string.IsNullOrEmpty(statement.ClientReferenceID)) continue;
          tableRowFirst.Cells.Add(new TableCell { });
          var ps = string.Format("Client Reference ID: {0}", statement.ClientReferenceID);
          tableRowFirst.Cells.Add(new TableCell(new Paragraph(new Run(ps))
          {
            TextAlignment = TextAlignment.Left,
            FontSize = fontSize
          }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
          // Together with the spacer cell, this text spans columns 1 to 11.
          tableRowFirst.Cells[tableRowFirst.Cells.Count - 1].ColumnSpan = 11;
        }
      }
      // Steps back from the last row by the item count to reach the statement's first row. With 3
      // items the rows are first, two continuation rows and the trailing row, so last index minus
      // 3 is the first. Its columns 8 to 11 get the four summary cells.
      tableRowFirst = table.RowGroups[0].Rows[(table.RowGroups[0].Rows.Count - 1) - statement.Entry.EntryItems.Count];
      // Summary cells use a fixed size of 12 rather than the fontSize argument.
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.NumberOfContainers))
        {
          TextAlignment = TextAlignment.Center,
          FontWeight = FontWeights.Regular,
          FontSize = 12,
          Padding = new Thickness(0, 10, 0, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.NumberOfPieces))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = 12,
          Padding = new Thickness(0, 10, 2, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.TotalWeight))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = 12,
          Padding = new Thickness(0, 10, 2, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      tableRowFirst.Cells.Add(new TableCell(
        new Paragraph(new Run(statement.Postage))
        {
          TextAlignment = TextAlignment.Right,
          FontWeight = FontWeights.Regular,
          FontSize = 12,
          Padding = new Thickness(0, 10, 10, 0),
        }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
    }

    // ReSharper disable once InconsistentNaming
    private static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_201307 item, int columnSpan)
    {
      // Builds a borderless one-column inner table with the presort description in 9-point
      // left-aligned text above its value centred at fontSize. It is then added as one bordered
      // cell of currentRow spanning columnSpan columns.
      var band = new Table
      {
        Margin = new Thickness(0, 0, 0, 0),
        BorderThickness = new Thickness(0),
        BorderBrush = Brushes.Black,
        CellSpacing = 0

      };
      band.Columns.Add(new TableColumn());
      band.RowGroups.Add(new TableRowGroup());
      band.RowGroups[0].Rows.Add(new TableRow());
      TableRow tableRow = band.RowGroups[0].Rows[band.RowGroups[0].Rows.Count - 1];
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9}) { TextAlignment = TextAlignment.Left}));
      tableRow.Cells[tableRow.Cells.Count - 1].ColumnSpan = columnSpan;
      band.RowGroups[0].Rows.Add(new TableRow());
      tableRow = band.RowGroups[0].Rows[band.RowGroups[0].Rows.Count - 1];
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value) { FontSize = fontSize }) { TextAlignment = TextAlignment.Center }));
      currentRow.Cells.Add(new TableCell(band) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
      currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
      currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
    }

    public void CreateRepeatedHeader(FlowDocument doc)
    {
      // Page size is 1056 by 816 device-independent units, 11 by 8.5 inches at WPF's 96 units per
      // inch, so pages are landscape; 230 and 80 units are reserved for header and footer.
      var longDefinition = new PimpedPaginator.Definition
      {
        HeaderHeight = 230.0,
        Header = HeaderMy,
        Footer = FooterMy,
        FooterHeight = 80,
        PageSize = new Size(1056, 816)
      };

      // HeaderMy and FooterMy are handed to the paginator as delegates together with their
      // reserved heights.
      var paginator = new PimpedPaginator(doc, longDefinition);
      SaveXps(_pathToReportFile + ".xps", paginator);
    }

    private static void SaveXps(string path, DocumentPaginator dp)
    {
      // A null or empty path throws before any file is touched.
      if (String.IsNullOrEmpty(path))
      {
        throw new ArgumentNullException("path");
      }

      // The extension check ignores case: "report.XPS" is kept, while "report" becomes
      // "report.xps".
      if (Path.GetExtension(path).ToLower() != ".xps")
      {
        path += ".xps";
      }

      // FileMode.Create overwrites an existing file. The nested usings close the XPS document
      // before the package it writes into.
      using (Package package = Package.Open(path, FileMode.Create))
      {
        using (var doc = new XpsDocument(package, CompressionOption.Maximum))
        {
          var xsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
          // Writes every page produced by the paginator into the package.
          xsm.SaveAsXaml(dp);
        }
      }
    }

    public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
    {
      // Static labels draw first, then values filled from the data, then header figures on top.
      // The page number goes at x RightMaxX + 25 = 1020, y 25.
      DrawFromStaticXmlData(context, ItemsHeader);
      DrawFromDynamicXmlData(context, ItemsHeader);
      DrawFigures(context, HeaderFiguresCollection);
      // E.g. paginator page 2 with pageStart 5 prints "Page 7".
      int currentPageNr = pageNr + CurrentPage;
      context.DrawText(new ReportItem { Text = string.Format("Page {0}", currentPageNr), TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 25, 25));
    }

    private static void DrawFigures(DrawingContext context, Figures figures)
    {
      //LINES
      foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
      {
        line.Draw(context);
      }
      //RECTANGLES
      foreach (var rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
      {
        rectangle.Draw(context);
      }
    }

    private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
    {
      // Items without a Name are fixed labels drawn with the text they were deserialized with.
      var staticTextReportItems = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList();
      foreach (var reportItem in staticTextReportItems)
      {
        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
      }
    }

    private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      //RECEIPT
      var dynamicTextReportItems = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var mailer = _rootNode.Element("Mailer");
      if (mailer != null)
      {
        foreach (var reportItemReceipt in dynamicTextReportItems.Where(reportItem => mailer.Element(reportItem.Name) != null))
        {
          // Text is overwritten on the shared ReportItem, so it keeps the last value drawn. An
          // item whose name exists under both Mailer and HeaderInfo is drawn twice at the same
          // point.
          reportItemReceipt.Text = mailer.Element(reportItemReceipt.Name).Value;
          context.DrawText(reportItemReceipt.AddText(), new Point(reportItemReceipt.PointX, reportItemReceipt.PointY));
        }
        //CHECK FOR ATTACHED OR NOT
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
      //STATEMENT HEADER INFO
      var headerInfo = _rootNode.Element("HeaderInfo");
      if (headerInfo != null)
      {
        foreach (var reportItemHeader in dynamicTextReportItems.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
        {
          reportItemHeader.Text = headerInfo.Element(reportItemHeader.Name).Value;
          context.DrawText(reportItemHeader.AddText(), new Point(reportItemHeader.PointX, reportItemHeader.PointY));
        }
      }
    }

    public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
    {
      // Here figures draw before the text, so footer text lands on top of them, the reverse of the
      // header order.
      DrawFigures(context, FooterFiguresCollection);
      DrawFromStaticXmlData(context, ItemsFooter);
      DrawDynamicDataForFooter(context, ItemsFooter);
      // Total postage is shown on the last page, and also on the first page when all statements
      // hold at most 15 entry items in total; otherwise "(continued ...)" is shown. E.g. with 12
      // items page 0 shows the total, with 20 it shows the continuation note.
      if (isLastPage)
      {
        string data = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
        // The total is prefixed with a dollar sign and placed at x RightMaxX + 30 = 1025, y 727.
        context.DrawText(new ReportItem { Text = string.Format("${0}", data), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 30, 727));
      }
      else if (pageNr == 0 && (_entriesCount <= 15))
      {
        var data = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
        context.DrawText(new ReportItem { Text = string.Format("${0}", data), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 30, 727));
      }
      else
      {
        // The continuation note sits further left, at x RightMaxX - 20 = 975.
        context.DrawText(new ReportItem { Text = "(continued ...)", FontSize = 15, TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX - 20, 727));
      }
      var currentPageNr = CurrentPage + pageNr;
      // The number is formatted with the en-US culture in 12-point Arial, independent of the
      // machine's culture.
      var t = new FormattedText("Page " + currentPageNr, System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                    FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black) { TextAlignment = TextAlignment.Right };
      // x is RightMaxX + TopY = 1020, the same column as the header page number, at y 765.
      context.DrawText(t, new Point(RightMaxX + TopY, 765));
    }

    private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
    {
      var dynamicTextReportItems = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      //STATEMENT FOOTER INFO
      var footerInfo = _rootNode.Element("FooterInfo");
      // Without a FooterInfo element no named footer item is drawn.
      if (footerInfo == null) return;
      foreach (var reportItemHeader in dynamicTextReportItems.Where(reportItem => footerInfo.Element(reportItem.Name) != null))
      {
        // As in the header, the shared item's Text is overwritten with the value from the matching
        // FooterInfo child.
        reportItemHeader.Text = footerInfo.Element(reportItemHeader.Name).Value;
        context.DrawText(reportItemHeader.AddText(), new Point(reportItemHeader.PointX, reportItemHeader.PointY));
      }
    }
    #endregion
  }
}
