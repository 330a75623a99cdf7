/*
 * Builds a statement as a WPF FlowDocument, paginates it with page headers and footers, saves it
 * as an XPS file and hands that file to XpsConverter. The constructor loads layout data from a
 * static XML resource: parts content into the shared StaticDataHelper.Content, plus header and
 * footer text items and figures. CreateStatement adds two tables, deserializes the statement parts
 * and the optional last table from the root element, fills the last table and adds user notes. It
 * then passes the document to a PimpedPaginator whose callbacks, HeaderMy and FooterMy, take a
 * page number and draw text and figures. Header and footer items are mutable objects whose Text is
 * overwritten while drawing.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;
using wbXMLRequest;

using HeaderFigures = daltebex.RPTX.Statements.HeaderFigures;
using FooterFigures = daltebex.RPTX.Statements.FooterFigures;

namespace daltebex.RPTX.Statements
{
  using Table = System.Windows.Documents.Table;
  public class StatementDrawer_2012
  {
    /// <summary>
    /// Base path without an extension; ".xps" is appended both for saving and for conversion.
    /// </summary>
    private readonly string _pathToReportFile;
    /// <summary>
    /// Each Get and Init method reads one named child of this element; if a child is missing,
    /// Element returns null and the CreateReader call on it throws.
    /// </summary>
    private readonly XElement _staticContentElement;
    /// <summary>
    /// May be null, in which case only the static layout data is loaded.
    /// </summary>
    private readonly XElement _rootNode;

    public int TopX { get; set; }

    public int TopY { get; set; }

    public int RightMaxX { get; set; }

    /// <summary>
    /// FooterMy adds this to the paginator's page number to choose the footer variant; it is 2 once
    /// a root is given, otherwise 0.
    /// </summary>
    public int CurrentPage { get; set; }

    public int RowStep { get; set; }

    public int CurrentY { get; set; }

    public PartTablePackage PTable { get; set; }

    public LastTable LastTableClass { get; set; }

    public ReportItemsHeader ItemsHeader { get; set; }

    public ReportItemsFooter ItemsFooter { get; set; }

    public HeaderFigures HeaderFiguresCollection { get; set; }

    public FooterFigures FooterFiguresCollection { get; set; }

    public FlowDocument FlowDoc { get; set; }

    public StatementDrawer_2012(XElement root, string path, string staticContentResource)
    {
      // Must run before InitStaticData, which reads this element; the parts content lands in a
      // static member, so all instances share it.
      _staticContentElement = XElement.Parse(staticContentResource);

      InitStaticData();

      _pathToReportFile = path;

      TopY = CurrentY = TopX = 25;
      RowStep = 16;
      RightMaxX = 767;
      _rootNode = root;

      // A null root skips loading items and figures and leaves CurrentPage at 0; CreateStatement
      // needs a non-null root, because GetStatements and the callbacks read these values.
      if (_rootNode == null)
      {
        return;
      }

      CurrentPage = 2;

      GetReportItems();
      GetFigures();
    }

    private void InitStaticData()
    {
      var serializer = new XmlSerializer(typeof(PartsContent));

      StaticDataHelper.Content = (PartsContent)serializer.Deserialize(_staticContentElement.Element("PartsContent").CreateReader());
    }

    public void CreateStatement()
    {
      // Replaces any earlier document, so each call starts empty; the call order below matters
      // because later steps cast FlowDoc.Blocks.LastBlock to Table.
      FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };

      FlowAddHeader();

      // Must follow FlowAddHeader: its table becomes the last block that DrawTableContent and
      // LastTotalCellLineDraw write into.
      InitTableColumns();

      PTable = GetStatements();
      LastTableClass = GetLastTable();

      DrawTableContent();

      DrawUserNotes();

      // Paginates the document and writes the .xps file that the conversion below reads.
      CreateRepeatedHeader(FlowDoc);

      try
      {
        XpsConverter.Convert(_pathToReportFile + ".xps");
      }
      catch (Exception)
      {
        // Any conversion failure is replaced by this exception naming the .pdf path, without the
        // original attached as inner exception.
        throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
      }
    }

    private void GetReportItems()
    {
      var readerSerializer = new XmlSerializer(typeof(ReportItemsHeader));

      ItemsHeader = (ReportItemsHeader)readerSerializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());

      readerSerializer = new XmlSerializer(typeof(ReportItemsFooter));

      ItemsFooter = (ReportItemsFooter)readerSerializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
    }

    private void GetFigures()
    {
      var readerSerializer = new XmlSerializer(typeof(HeaderFigures));

      HeaderFiguresCollection =
          (HeaderFigures)readerSerializer.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());

      readerSerializer = new XmlSerializer(typeof(FooterFigures));

      FooterFiguresCollection =
          (FooterFigures)readerSerializer.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
    }

    private PartTablePackage GetStatements()
    {
      var readerSerializer = new XmlSerializer(typeof(PartTablePackage));

      return (PartTablePackage)readerSerializer.Deserialize(_rootNode.Element("Parts").CreateReader());
    }

    private LastTable GetLastTable()
    {
      var readerSerializer = new XmlSerializer(typeof(LastTable));

      // Yields null when the root has no LastTable element, and DrawTableContent then skips the
      // last table.
      return _rootNode.Element("LastTable") != null ? (LastTable)readerSerializer.Deserialize(_rootNode.Element("LastTable").CreateReader()) : null;
    }

    private void FlowAddHeader()
    {
      // Adds an empty table with no columns or rows as the document's first block.
      var table = new Table();

      if (FlowDoc == null)
        FlowDoc = new FlowDocument();

      FlowDoc.Blocks.Add(table);
    }

    private void InitTableColumns()
    {
      if (FlowDoc == null)
        FlowDoc = new FlowDocument();

      var table = new Table();

      var curColumn = new TableColumn();

      FlowDoc.Blocks.Add(table);
      table.Columns.Add(curColumn);

      // Column widths end up 10, 30, 10, then whatever ColAdd adds for 64, then 68 and 10.
      table.Columns.Last().Width = new GridLength(10);

      table.Columns.Add(new TableColumn() { Width = new GridLength(30) });

      table.Columns.Add(new TableColumn() { Width = new GridLength(10) });

      TableDecor_2012.ColAdd(table, 64);

      table.Columns.Add(new TableColumn() { Width = new GridLength(68) });

      table.Columns.Add(new TableColumn() { Width = new GridLength(10) });

      table.RowGroups.Add(new TableRowGroup());
      table.RowGroups[0].Rows.Add(new TableRow());

      table.CellSpacing = 0;

      // LastBlock is the table just added, so this clears that table's margin.
      FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);

      var objRow = table.RowGroups[0].Rows[0];
      // The 0.1 font size keeps the empty two-cell placeholder row as small as possible.
      objRow.FontSize = 0.1;

      for (var i = 0; i < 2; i++)
      {
        objRow.Cells.Add(new TableCell());
      }

      foreach (var cell in objRow.Cells)
      {
        cell.BorderThickness = new Thickness(0);
        cell.BorderBrush = Brushes.Black;
      }
    }

    /// <summary>
    /// Draw Details Table
    /// </summary>
    private void DrawTableContent()
    {
      // With no entries the method also returns before drawing the bottom border and the last
      // table.
      if (PTable == null || PTable.PartEntitys == null || PTable.PartEntitys.Count() <= 0)
      {
        return;
      }

      foreach (var partEn in PTable.PartEntitys)
      {
        // Each entry is drawn into the current last block, which at this point is the column table
        // from InitTableColumns.
        TableDecor_2012.DrawEntry((Table)FlowDoc.Blocks.LastBlock, partEn, 12);
      }

      LastTotalCellLineDraw();

      if (LastTableClass != null)
      {
        TableDecor_2012.DrawLastTable(LastTableClass, FlowDoc);
      }
    }

    private void LastTotalCellLineDraw()
    {
      // Styles the last row of the first row group; indices 1 to 4 are used below, so at least
      // five cells are needed, and the two-cell placeholder row is left alone.
      var lastTableRow = ((Table)FlowDoc.Blocks.LastBlock).RowGroups[0].Rows.Last();

      if (lastTableRow.Cells.Count <= 4)
      {
        return;
      }

      // Cells 1, 2 and 4 get a 1-unit bottom border, cell 3 also gets a left border, and cell 0 is
      // untouched.
      var brush = Brushes.Black;
      var threckness = new Thickness(0, 0, 0, 1);

      lastTableRow.Cells[1].BorderBrush = brush;
      lastTableRow.Cells[1].BorderThickness = threckness;

      lastTableRow.Cells[2].BorderBrush = brush;
      lastTableRow.Cells[2].BorderThickness = threckness;

      lastTableRow.Cells[3].BorderBrush = brush;
      lastTableRow.Cells[3].BorderThickness = new Thickness(1, 0, 0, 1);

      lastTableRow.Cells[4].BorderBrush = brush;
      lastTableRow.Cells[4].BorderThickness = threckness;
    }

    private void DrawUserNotes()
    {
      var notesElem = _rootNode.Element("UserNotes");

      // Notes are drawn only when the element exists and its value is non-empty.
      if (notesElem != null && !String.IsNullOrEmpty(notesElem.Value))
      {
        TableDecor_2012.DrawUserNotes(_rootNode.Element("UserNotes").Value, FlowDoc);
      }
    }

    public void CreateRepeatedHeader(FlowDocument doc)
    {
      // 816 x 1056 units is 8.5 x 11 inches at WPF's 96 units per inch; HeaderMy and FooterMy are
      // passed in as drawing callbacks.
      var def = new PimpedPaginator.Definition
      {
        HeaderHeight = 50,
        Header = HeaderMy,
        Footer = FooterMy,
        FooterHeight = 32,
        PageSize = new Size(816, 1056)
      };

      var dp = new PimpedPaginator(doc, def);

      SaveXps(_pathToReportFile + ".xps", dp);
    }

    private static void SaveXps(string path, DocumentPaginator dp)
    {
      if (string.IsNullOrEmpty(path))
        throw new ArgumentNullException("path");

      // The extension check ignores case, so ".XPS" is kept as is.
      if (Path.GetExtension(path).ToLower() != ".xps")
        path += ".xps";

      // FileMode.Create overwrites an existing file, and the using blocks close the XPS document
      // before the package.
      using (var package = Package.Open(path, FileMode.Create))
      using (var doc = new XpsDocument(package, CompressionOption.Maximum))
      {
        var xsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
        xsm.SaveAsXaml(dp);
      }
    }

    public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
    {
      // Passing pp 0 means header text never gets a page suffix; figures are drawn last, on top of
      // the text.
      DrawFromStaticXmlData(context, ItemsHeader, 0);

      DrawFromDynamicXmlData(context, ItemsHeader);

      DrawFigures(context, HeaderFiguresCollection);
    }

    private static void DrawFigures(DrawingContext context, Figures figures)
    {
      // Only lines and rectangles with an empty Membership are drawn; all others are skipped.
      var linesForHeaderDrawing = figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership));

      foreach (var line in linesForHeaderDrawing)
      {
        line.Draw(context);
      }

      var rectsForHeaderDrawing = figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership));

      foreach (var rectangle in rectsForHeaderDrawing)
      {
        rectangle.Draw(context);
      }
    }

    private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
    {
      // Static items are the ones with an empty Name; named items are filled by the dynamic
      // methods.
      var staticItems = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList();

      var reg = new Regex(@"\d{4}\-\w+");

      foreach (var reportItem in staticItems)
      {
        // When pp is positive and the text contains four digits, a hyphen and word characters, pp
        // is appended for one draw: "2013-ABC" with pp 3 draws "2013-ABC3". The text is then
        // restored because the same item objects are drawn again on later calls, and suffixes
        // would otherwise pile up.
        if (pp > 0 && reg.IsMatch(reportItem.Text))
        {
          var tempText = reportItem.Text;
          reportItem.Text = reportItem.Text + string.Format("{0}", pp);
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));

          reportItem.Text = tempText;
        }
        else
        {
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }

    private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
    {
      var dynamicItems = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      var headerInfo = _rootNode.Element("HeaderInfo");

      // Without a HeaderInfo element, no dynamic header text is drawn.
      if (headerInfo == null) return;

      // Only items whose Name matches a child of HeaderInfo are drawn; their Text is overwritten
      // with that child's value and keeps it after the call.
      var dynamicItemsFromDataSrc = dynamicItems.Where(reportItem => headerInfo.Element(reportItem.Name) != null);

      foreach (var reportItem in dynamicItemsFromDataSrc)
      {
        reportItem.Text = headerInfo.Element(reportItem.Name).Value;
        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
      }
    }

    public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
    {
      // Footer figures are drawn first, and the dynamic and static text go over them.
      DrawFigures(context, FooterFiguresCollection);

      DrawDynamicDataForFooter(context, ItemsFooter);

      // With CurrentPage 2, pageNr 1 gives p 3, so the static text gets the suffix 3; pageNr 2
      // gives p 4, so it is drawn plain.
      var p = CurrentPage + pageNr;

      // Odd page numbers get the suffixed static items, while even pages draw the plain static
      // items.
      if (p % 2 != 0)
      {
        DrawFromStaticXmlData(context, ItemsFooter, p);
      }
      else
      {
        DrawFromStaticXmlData(context, ItemsFooter);
      }
    }

    private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
    {
      var dynamicItems = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      var data = _rootNode.Element("FooterInfo");

      if (data == null) return;

      // Uses the same matching as DrawFromDynamicXmlData, but against FooterInfo.
      var dynamicItemsFromDataSrc = dynamicItems.Where(reportItem => data.Element(reportItem.Name) != null);

      foreach (var reportItem in dynamicItemsFromDataSrc)
      {
        reportItem.Text = data.Element(reportItem.Name).Value;
        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
      }
    }
  }
}
