/*
 * Renders a statement table into an XPS file and then converts that file to PDF. The constructor
 * deserializes header and footer items and figures from a static XML resource and prepares an
 * optional barcode. CreateStatement then builds a FlowDocument with two spacer tables, a table
 * with column titles, one row per mailer row and a totals row. While the first page is filling,
 * the table is measured before each row is added. Once the table passes a fixed height, the last
 * row moves into a new table in a section that starts a new page, and later rows flow without
 * checks. A paginator then calls the header and footer callbacks, which draw static items, values
 * looked up by name in the data XML, figures, the barcode and page labels, and the pages are saved
 * as XPS before conversion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml.Linq;
using System.Xml.Serialization;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.IPS_Statements;
using daltebex.RPTX.Statements;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;
using Colors = System.Windows.Media.Colors;
using Figure = System.Windows.Documents.Figure;
using FontFamily = System.Windows.Media.FontFamily;
using Pen = System.Windows.Media.Pen;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
using TableColumn = System.Windows.Documents.TableColumn;
using TableRow = System.Windows.Documents.TableRow;

namespace daltebex.RPTX.Statements {
  using Table = System.Windows.Documents.Table;
  #region Statement8125CXpsDrawer_2013

  /// <summary>
  /// State such as firstPage, height, oddNumeration, currentSection and FlowDoc lives in fields,
  /// and CreateStatement does not reset it.
  /// </summary>
  public class Statement8125CXpsDrawer_2013 {
    /// <summary>
    /// Output path without extension; ".xps" is appended both for the saved file and for the
    /// converter input.
    /// </summary>
    private readonly string _pathToReportFile;
    /// <summary>
    /// Text drawn at (30, 75) by HeaderMy.
    /// </summary>
    private readonly string _headerInfo;
    /// <summary>
    /// Parsed static layout resource. Its ReportItemsHeader, ReportItemsFooter, HeaderFigures and
    /// FooterFigures children, and the same elements under FirstPage/Header and FirstPage/Footer,
    /// feed the deserialized properties.
    /// </summary>
    private readonly XElement _staticContentElement;
    /// <summary>
    /// Data XML. Form8125C supplies the barcode, checkbox and first-page values;
    /// MailerInformationTable supplies the rows, totals, HeaderInfo and FooterInfo.
    /// </summary>
    private readonly XElement _rootNode;
    /// <summary>
    /// Section that receives table rows; it is replaced at each page split. Every reader casts its
    /// last block to Table, so only tables are added to it.
    /// </summary>
    private Section currentSection;

    /// <summary>
    /// Shading brush for alternate data rows. CheckPageBreak also compares a moved row's background
    /// against this same instance to keep the alternation. It stays null when the constructor
    /// returns early for a null root.
    /// </summary>
    private readonly Brush oddRowsBackground;

    /// <summary>
    /// Last measured table height, set by CheckPageBreak. It keeps its previous value when no
    /// insertion position is found, and DrowTotalRow reads it.
    /// </summary>
    private double height;
    /// <summary>
    /// Height limit for the statement table on the first page; a measured height above it moves the
    /// last row to a new page.
    /// </summary>
    private const double FirstPageTableMaxHeight = 181;

    /// <summary>
    /// Parity offset, 0 or 1, that decides which row indexes are shaded; see StatementDraw and
    /// CheckPageBreak.
    /// </summary>
    private int oddNumeration;

    #region "Properties"

    public int TopX { get; set; }

    public int TopY { get; set; }

    public int RightMaxX { get; set; }

    /// <summary>
    /// Added to the paginator's page number in HeaderMy and both footers; it is 1 after
    /// construction.
    /// </summary>
    public int CurrentPage { get; set; }

    public int RowStep { get; set; }

    public int CurrentY { get; set; }

    /// <summary>
    /// Deserialized rows and totals, set by CreateStatement and read by DrawTableContent.
    /// </summary>
    public IPS_Statements.MailerInformation MailerInformationTable { get; set; }

    /// <summary>
    /// Filled by GetReportItems and GetFigures from the static resource. The drawing callbacks use
    /// these without null checks.
    /// </summary>
    public ReportItemsHeader ItemsHeader { get; set; }
    public ReportItemsFooter ItemsFooter { get; set; }
    public HeaderFigures HeaderFiguresCollection { get; set; }
    public FooterFigures FooterFiguresCollection { get; set; }
    public ReportItemsHeader FirstPageItemsHeader { get; set; }
    public ReportItemsFooter FirstPageItemsFooter { get; set; }
    public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
    public FooterFigures FirstPageFooterFiguresCollection { get; set; }
    #endregion

    /// <summary>
    /// Document being built. CreateStatement replaces it, and it is then handed to the paginator.
    /// </summary>
    public FlowDocument FlowDoc { get; set; }
    /// <summary>
    /// Null when Form8125C has no non-empty Barcode value; DrawBarcode then draws nothing.
    /// </summary>
    public Bitmap BarcodeImage { get; set; }
    /// <summary>
    /// True until the first table is split. Page-break measuring runs only while it is true.
    /// </summary>
    bool firstPage = true;

    #region .:: CONSTRUCTOR ::.

    /// <summary>
    /// The static resource is parsed even for a null root. With a null root the constructor returns
    /// before any items, figures, barcode or shading brush are loaded, and a later CreateStatement
    /// fails when GetStatements reads the root.
    /// </summary>
    public Statement8125CXpsDrawer_2013(XElement root, string path, String staticContentResource, string headerInfo) {
      _staticContentElement = XElement.Parse(staticContentResource);
      _headerInfo = headerInfo;
      _pathToReportFile = path;

      // Layout values in device-independent units. TopY and RightMaxX also place the footer page
      // label at x = 767 + 25 - 5 = 787.
      TopY = CurrentY = 25;
      TopX = 25;
      RowStep = 16;
      RightMaxX = 767;

      _rootNode = root;
      CurrentPage = 1;
      if (_rootNode == null) {
        return;
      }

      // GetBarcode reads _rootNode, which is known to be non-null only past the early return
      // above.
      GetReportItems();
      GetFigures();
      BarcodeImage = GetBarcode();
      var x= new BrushConverter();
      // The hex string becomes one brush that every shaded row shares, which lets CheckPageBreak
      // recognise shaded rows by instance.
      oddRowsBackground = (Brush)x.ConvertFromString("#FFE6E7E8");
    }

    #endregion

    #region .:: BARCODE IMAGE ::.

    /// <summary>
    /// Returns null when Form8125C, its Barcode element or that element's text is missing.
    /// Otherwise it returns the bitmap rendered from the request built below.
    /// </summary>
    private Bitmap GetBarcode() {
      Bitmap barcodeImage = null;
      XElement formElem = _rootNode.Element("Form8125C");
      if (formElem != null) {

        XElement barcodeElem = formElem.Element("Barcode");
        if (barcodeElem != null && !String.IsNullOrEmpty(barcodeElem.Value)) {

          string cc128 = barcodeElem.Value;     
          // The request asks for Code128 set B with a check code and no printed text, 750
          // Inch1000s high at 96 by 96 resolution, with a zero QuiteZone.
          var barcodeRequest = 
            new XElement("BarcodeRequest"
            , new XAttribute("useCheckCode", true)
            , new XAttribute("showText", "false")
            , new XAttribute("rotateFlip", "RotateNoneFlipNone")
            , new XAttribute("barcodetype", "Code128")
            , new XAttribute("code128", "B")
            , new XElement("Text"
                           , new XElement("Value", cc128)
                           , new XElement("Font"
                                         , new XAttribute("FontStyle", "Regular")
                                         , new XAttribute("Size", "10")
                                         , new XAttribute("FamilyName", "Microsoft Sans Serif")
                             )
             )
            , new XElement("Drawer"
                           , new XAttribute("unit", "Inch1000s")
                           , new XAttribute("barcodeHeight", 750)
                           , new XElement("Resolution", new XAttribute("height", 96), new XAttribute("width", 96))
                           , new XElement("Dimension"
                                         , new XAttribute("height", 13.3333333333333)
                                         , new XAttribute("width", 13.3333333333333)
                             )
                           , new XElement("QuiteZone"
                                         , new XAttribute("height", 0)
                                         , new XAttribute("width", 0)
                             )
            ));

          BarCodeServiceLayer barCodeServiceLayer = new BarCodeServiceLayer();
          // The request is serialized to text, and every "amp;" is removed. An escaped "&amp;" in
          // the barcode value therefore reaches the service as a bare "&".
          string s = (barcodeRequest).ToString().Replace("amp;", "");
          barcodeImage = barCodeServiceLayer.RestoreBarcodeFromXML(s).GetBarcode();
        }
      }
      return barcodeImage;
    }
    #endregion

    /// <summary> Gets the static content for the header report items from the XML resource. </summary>
    private void GetReportItems() {
      // Each list is optional on its own; a missing element leaves its property null. The merge at
      // the end and the drawing callbacks dereference these properties, so the resource must hold
      // all four lists.
      XmlSerializer itemsHeader = new XmlSerializer(typeof(ReportItemsHeader));

      XElement itemsHeaderElem = _staticContentElement.Element("ReportItemsHeader");
      if (itemsHeaderElem != null) {
        ItemsHeader = (ReportItemsHeader)itemsHeader.Deserialize(itemsHeaderElem.CreateReader());
      }

      XmlSerializer itemsFooter = new XmlSerializer(typeof(ReportItemsFooter));

      XElement itemsFooterElem = _staticContentElement.Element("ReportItemsFooter");
      if (itemsFooterElem != null) {
        ItemsFooter = (ReportItemsFooter)itemsFooter.Deserialize(itemsFooterElem.CreateReader());
      }

      // First-page items live under FirstPage/Header and FirstPage/Footer rather than at the top
      // level.
      XmlSerializer firstItemsHeader = new XmlSerializer(typeof(ReportItemsHeader));
      XElement firstPageElem = _staticContentElement.Element("FirstPage");
      if (firstPageElem != null) {
        XElement headerElem = firstPageElem.Element("Header");
        if (headerElem != null) {
          XElement firstItemsHeaderElem = headerElem.Element("ReportItemsHeader");
          if (firstItemsHeaderElem != null) {
            FirstPageItemsHeader = (ReportItemsHeader)firstItemsHeader.Deserialize(firstItemsHeaderElem.CreateReader());
          }
        }
      }

      XmlSerializer firstItemsFooter = new XmlSerializer(typeof(ReportItemsFooter));
      firstPageElem = _staticContentElement.Element("FirstPage");
      if (firstPageElem != null) {
        XElement footerElem = firstPageElem.Element("Footer");
        if (footerElem != null) {
          XElement firstItemsFooterElem = footerElem.Element("ReportItemsFooter");
          if (firstItemsFooterElem != null) {
            FirstPageItemsFooter = (ReportItemsFooter)firstItemsFooter.Deserialize(firstItemsFooterElem.CreateReader());
          }
        }
      }

      // The general footer items are appended to the first-page footer list, so both
      // FirstPage/Footer/ReportItemsFooter and ReportItemsFooter must exist here. Named general
      // items are then also looked up in Form8125C when the first-page footer is drawn.
      FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
    }

    /// <summary> Gets the figures (rectangles and lines) for the header from the XML resource. </summary>
    private void GetFigures() {
      // Follows the same pattern as GetReportItems. A missing element leaves its collection null,
      // and DrawFigures reads Rectangles and Lines from it without a check.
      XmlSerializer headerFigures = new XmlSerializer(typeof(HeaderFigures));
      XElement headerFiguresElem = _staticContentElement.Element("HeaderFigures");
      if (headerFiguresElem != null) {
        HeaderFiguresCollection = (HeaderFigures)headerFigures.Deserialize(headerFiguresElem.CreateReader());
      }

      XmlSerializer footerFigures = new XmlSerializer(typeof(FooterFigures));
      XElement footerFiguresElem = _staticContentElement.Element("FooterFigures");
      if (footerFiguresElem != null) {
        FooterFiguresCollection = (FooterFigures)footerFigures.Deserialize(footerFiguresElem.CreateReader());
      }

      XmlSerializer firstHeaderFigures = new XmlSerializer(typeof(HeaderFigures));
      XElement firstPageElem = _staticContentElement.Element("FirstPage");
      if (firstPageElem != null) {
        XElement headerElem = firstPageElem.Element("Header");
        if (headerElem != null) {
          XElement firstPageHeaderFiguresElem = headerElem.Element("HeaderFigures");
          if (firstPageHeaderFiguresElem != null) {
            FirstPageHeaderFiguresCollection = (HeaderFigures)firstHeaderFigures.Deserialize(firstPageHeaderFiguresElem.CreateReader());
          }
        }
      }

      XmlSerializer firstFooterFigures = new XmlSerializer(typeof(FooterFigures));
      firstPageElem = _staticContentElement.Element("FirstPage");
      if (firstPageElem != null) {
        XElement footerElem = firstPageElem.Element("Footer");
        if (footerElem != null) {
          XElement firstPageFooterFiguresElem = footerElem.Element("FooterFigures");
          if (firstPageFooterFiguresElem != null) {
            FirstPageFooterFiguresCollection = (FooterFigures)firstFooterFigures.Deserialize(firstPageFooterFiguresElem.CreateReader());
          }
        }
      }
    }

    #region .:: CREATE STATEMENT ::.

    /// <summary>
    /// The order is fixed. Spacer tables come first, then the section whose last block is the
    /// column table, the title row in row 0 of that table, the data rows, pagination with XPS save,
    /// and last the conversion of that XPS file.
    /// </summary>
    public void CreateStatement() {     
      FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
      // Arranging the document inside a viewer at width 824 gives its content a layout.
      // CheckPageBreak takes heights from TextPointer character rectangles, which carry no
      // position without a layout.
      var viewer = new FlowDocumentScrollViewer { Document = FlowDoc };
      viewer.Arrange(new Rect(0, 0, 824, 0));

      // Two leading blocks: an empty table, then a table whose single cell holds a transparent
      // 194-high figure that takes up space ahead of the statement table.
      FlowDoc = FlowAddHeader(FlowDoc);
      DrawFirstPageTable();

      currentSection = new Section();
      FlowDoc.Blocks.Add(currentSection);
     
      InitTableColumns();
      AddTableHeader();
      MailerInformationTable = GetStatements();
      // The title row already exists at this point, but a missing MailerInformationTable element
      // aborts the whole statement.
      if (MailerInformationTable == null ){
        throw new Exception("ERROR: [MailerInformationTable] can not be NULL");
      }
      DrawTableContent();

      // Pagination and the XPS save happen here, so the .xps file exists before the converter
      // reads it.
      CreateRepeatedHeader(FlowDoc);

      // Any conversion failure is rethrown as a plain Exception whose message names the .pdf path;
      // the caught exception is not attached.
      try {
        PdfSharp.Xps.XpsConverter.Convert(_pathToReportFile + ".xps");
      } catch (Exception) {
        throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
      }
    }
    #endregion

    #region .:: DRAW FIST PAGE TABLE ::.

    /// <summary>
    /// Adds a one-cell table holding a 194 by 200 figure with a transparent background, so it
    /// occupies space without showing anything. FlowDoc is created first if it is null.
    /// </summary>
    private void DrawFirstPageTable() {
      if (FlowDoc == null) {
        FlowDoc = new FlowDocument();
      }

      var table = new Table();
      table.RowGroups.Add(new TableRowGroup());
      TableRow tr = new TableRow();
      table.RowGroups[0].Rows.Add(tr);
      tr.Cells.Add(new TableCell(new Paragraph(new Figure() { Height = new FigureLength(194), Width = new FigureLength(200), Background = Brushes.Transparent }))); 
      FlowDoc.Blocks.Add(table);
    }
    #endregion

    #region .:: FLOW DOCUMENT - HEADER BLOCK METHOD ::.

    /// <summary>
    /// Appends an empty table, creating the document if it is null, and returns it; CreateStatement
    /// stores the result back in FlowDoc.
    /// </summary>
    private static FlowDocument FlowAddHeader(FlowDocument fDoc) {
      Table table = new Table();

      if (fDoc == null) {
        fDoc = new FlowDocument();
      }
      fDoc.Blocks.Add(table);
      return fDoc;
    }
    #endregion

    #region .:: INIT TABLE (COLUMNS) ::.

    /// <summary>
    /// Adds a new 13-column table as the last block of currentSection, where every other method
    /// looks for it. Eleven columns get fixed widths totalling 659.7; columns 2 and 3 keep the
    /// default width. Column 0 is a narrow margin column whose cells carry only a right border. Row
    /// 0 starts empty and is filled by AddTableHeader for the first table or by AddNewTable for
    /// continuation tables.
    /// </summary>
    private void InitTableColumns() {
      Table table = new Table();
      TableColumn tableColumn = new TableColumn();
      currentSection.Blocks.Add(table);
      table.Columns.Add(tableColumn);
      table.Columns[0].Width = new GridLength(26.7);

      table.Columns.Add(new TableColumn());
      table.Columns[1].Width = new GridLength(40);
      table.Columns.Add(new TableColumn());
      table.Columns.Add(new TableColumn());
      table.Columns.Add(new TableColumn());
      table.Columns[4].Width = new GridLength(75);
      table.Columns.Add(new TableColumn());
      table.Columns[5].Width = new GridLength(80);
      table.Columns.Add(new TableColumn());
      table.Columns[6].Width = new GridLength(55);
      table.Columns.Add(new TableColumn());
      table.Columns[7].Width = new GridLength(95);
      table.Columns.Add(new TableColumn());
      table.Columns[8].Width = new GridLength(55);
      table.Columns.Add(new TableColumn());
      table.Columns[9].Width = new GridLength(45);
      table.Columns.Add(new TableColumn());
      table.Columns[10].Width = new GridLength(80);
      table.Columns.Add(new TableColumn());
      table.Columns[11].Width = new GridLength(50);
      table.Columns.Add(new TableColumn());
      table.Columns[12].Width = new GridLength(58);

      table.RowGroups.Add(new TableRowGroup());

      table.RowGroups[0].Rows.Add(new TableRow());

    }

    /// <summary>
    /// Continuation tables carry no column titles. Row 0 gets 13 empty cells at font size 0.1,
    /// which keeps the 13-cell structure while taking almost no height, and rows moved or added
    /// later follow it from index 1.
    /// </summary>
    private void AddNewTable() {
      InitTableColumns();

      Table table = (Table)currentSection.Blocks.LastBlock;
      TableRow tableRow = table.RowGroups[0].Rows[0];

      tableRow.FontSize = 0.1;

      for (int i = 0; i < 13; i++) {
        tableRow.Cells.Add(new TableCell());
      }

      table.CellSpacing = 0;

      // FlowDoc's last block here is the section the caller has just added, so the zero margin
      // applies to that section rather than to the table.
      FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
    }
    #endregion

    #region .:: ADD TABLE HEADER ::.

    /// <summary>
    /// Fills row 0 of the first statement table with 13 cells: a blank margin cell and twelve bold
    /// 10-point titles. StatementDraw and DrowTotalRow must match this order cell for cell.
    /// </summary>
    private void AddTableHeader() {
      Table table = (Table)currentSection.Blocks.LastBlock;
      TableRow tableRow = table.RowGroups[0].Rows[0];

      tableRow.FontSize = 10; 
      tableRow.FontWeight = FontWeights.Bold;
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 0) });
      
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("11a. Permit Holder")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("Job")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("11b. Product Name/ID")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("12a. Postage Statement Sequence No.")) { TextAlignment = TextAlignment.Left }));

      // The number and title stay bold and upright, while the paragraph's italic, regular style
      // applies only to the "(Except PER)" run added after it.
      Run title12B = new Run("12b. Permit No. & Payment Type "); //--> for bold text
      title12B.FontStyle = FontStyles.Normal;
      title12B.FontWeight = FontWeights.Bold;

      Paragraph para12B = new Paragraph(title12B);
      para12B.TextAlignment = TextAlignment.Left;
      para12B.FontStyle = FontStyles.Italic;
      para12B.FontWeight = FontWeights.Regular;
      para12B.Inlines.Add(new Run("(Except PER)"));
    
      tableRow.Cells.Add(new TableCell(para12B));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("13a. No. Pallets & Type")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("13b. Number of Non-Palletized Containers & Type")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("14a. Number of Pieces")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("14b. Piece Weight")) { TextAlignment = TextAlignment.Left }));

      Run title14C = new Run("14c. Total Gross Weight "); //--> for bold text
      title14C.FontStyle = FontStyles.Normal;
      title14C.FontWeight = FontWeights.Bold;

      Paragraph para14C = new Paragraph(title14C);
      para14C.TextAlignment = TextAlignment.Left;
      para14C.FontStyle = FontStyles.Italic;
      para14C.FontWeight = FontWeights.Regular;
      para14C.Inlines.Add(new Run("(Verified at origin office)"));
    
      tableRow.Cells.Add(new TableCell(para14C));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("15a. Class of Mail")) { TextAlignment = TextAlignment.Left }));
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("15b. Processing Category")) { TextAlignment = TextAlignment.Left }));

      // Every title cell gets a right and a bottom border; the last cell drops its right border so
      // no line is drawn on the table's right side.
      foreach (var cell in tableRow.Cells.Skip(1)) {
        cell.BorderThickness = new Thickness(0, 0, 1, 1);
        cell.BorderBrush = Brushes.Black;
      }
      tableRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);

      table.CellSpacing = 0;

      // FlowDoc's last block is the section added in CreateStatement, so the margin reset lands on
      // that section.
      FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
    }
    #endregion

    #region .:: GET STATEMENT CONTENT ::.

    /// <summary>
    /// Returns null when the data root has no MailerInformationTable element; CreateStatement
    /// treats that as an error.
    /// </summary>
    private IPS_Statements.MailerInformation GetStatements() {
      var serializer = new XmlSerializer(typeof(IPS_Statements.MailerInformation));
      var serializedValue = _rootNode.Element("MailerInformationTable");
      if (serializedValue != null) {
        return (IPS_Statements.MailerInformation)serializer.Deserialize(serializedValue.CreateReader());
      }
      return null;
    }
    #endregion

    #region .:: DRAW TABLE CONTENT ::.

    /// <summary>
    /// A missing or empty row list returns before anything is drawn, so no totals row is added
    /// either. Otherwise the rows are drawn in list order, then the totals.
    /// </summary>
    private void DrawTableContent() {
          if (MailerInformationTable == null || MailerInformationTable.MailerInformationRowsList == null ||
              !MailerInformationTable.MailerInformationRowsList.Any()) {
            return;
          }

          // Draw statements
          for (int i = 0; i < MailerInformationTable.MailerInformationRowsList.Count; i++) {
        if (i == 3) {
          OneStatenemtDraw(MailerInformationTable.MailerInformationRowsList[i]);
        } else {
          OneStatenemtDraw(MailerInformationTable.MailerInformationRowsList[i]);
        }
      };

      // draw totals
      DrowTotalRow(MailerInformationTable);
    }

    /// <summary>
    /// On the first page the totals row needs about 46 units on top of the measured table height;
    /// later tables take it without checks.
    /// </summary>
    private void DrowTotalRow(IPS_Statements.MailerInformation mailerInformationTable) {
      if (firstPage) {
        // This check may already move the last data row to a new page and clear firstPage, which
        // skips the 46-unit test.
        CheckPageBreak();
        // Example: a measured height of 150 gives 196, above 181, so a page-breaking section with
        // a continuation table is started and the totals follow its placeholder row. With 120, the
        // sum is 166 and the totals stay on the first page.
        if (firstPage && 46 + height > FirstPageTableMaxHeight) {
       
          CheckPageBreak();

          if (firstPage) {
            currentSection = new Section {BreakPageBefore = true};

            FlowDoc.Blocks.Add(currentSection);

            AddNewTable();

            firstPage = false;
          }
        }
      }
      // The last row, either the final data row or a new table's placeholder, gets a right border
      // on its margin cell.
      Table table = (Table)currentSection.Blocks.LastBlock;

      TableRow tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
      tableRow.Cells[0].BorderBrush = Brushes.Black;
      tableRow.Cells[0].BorderThickness = new Thickness(0, 0, 1, 0);

      // The totals row keeps the 13 columns. It holds a margin cell, "Totals", silver cells under
      // columns 2 to 5, the 13a, 13b and 14a totals, an empty 14b cell, the 14c total and silver
      // cells under 15a and 15b.
      table.RowGroups[0].Rows.Add(new TableRow());
      tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
      tableRow.FontSize = 10;
      tableRow.FontWeight = FontWeights.Bold;

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("")){BorderBrush = Brushes.Black
                        , BorderThickness = new Thickness(0, 0, 1, 0)
                          , Padding = new Thickness(0, 5, 5, 5)
                                        }) );

     
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("Totals")) { TextAlignment = TextAlignment.Left }) {
                                                                            BorderBrush = Brushes.Black
                                                                             , BorderThickness = new Thickness(0, 1, 1, 2)
                                                                           });
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) {  Background = Brushes.Silver});
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) { Background=Brushes.Silver});
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) { Background = Brushes.Silver});
      

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))){Background = Brushes.Silver});

      var paragraph13aTotals = new Paragraph(new Run(mailerInformationTable.NoPalletsType13aTotals));
      tableRow.Cells.Add(new TableCell(paragraph13aTotals ) {TextAlignment = TextAlignment.Center});
      var paragraph13bTotals = new Paragraph(new Run(mailerInformationTable.NumberOfNonPalletizedContainersType13bTotals));
      tableRow.Cells.Add(new TableCell(paragraph13bTotals) { TextAlignment = TextAlignment.Center});

      var paragraph14aTotals = new Paragraph(new Run(mailerInformationTable.NumberOfPieces14aTotals));
      tableRow.Cells.Add(new TableCell(paragraph14aTotals ) { TextAlignment = TextAlignment.Right});
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run("")) ) { BorderBrush = Brushes.Black});

      var paragraph14cTotals = new Paragraph(new Run(mailerInformationTable.TotalGrossWeight14cTotals));
      tableRow.Cells.Add(new TableCell(paragraph14cTotals) { TextAlignment = TextAlignment.Right });
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))){Background = Brushes.Silver});
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(""))){Background = Brushes.Silver});

      // A top border and a 2-unit bottom border set the totals row apart; the last cell again
      // drops its right border.
      foreach (var cell in tableRow.Cells.Skip(1)){
        cell.BorderBrush = Brushes.Black;
        cell.BorderThickness = new Thickness(0, 1, 1,2);
        cell.Padding = new Thickness(0, 5, 3, 5);
      }
      tableRow.Cells.Last().BorderThickness = new Thickness(0, 1, 0, 2);
    }



    /// <summary>
    /// On the first page the table is measured before the new row goes in, so an overflow is
    /// detected on the previously added row, and that row is the one moved. The new row always goes
    /// into the last table of currentSection at font size 8.
    /// </summary>
    private void OneStatenemtDraw(IPS_Statements.MailerInformationRow mailerInformationRow) {
      if (firstPage) {
        CheckPageBreak();
      }

      Table table = (Table)currentSection.Blocks.LastBlock;

      StatementDraw(table, mailerInformationRow, 8);
    }

    /// <summary>
    /// Height is the distance from the top of the table's first character position to the bottom of
    /// its last insertion position.
    /// </summary>
    private void CheckPageBreak() {
      var table = (Table)currentSection.Blocks.LastBlock;

      Rect start = table.ElementStart.GetCharacterRect(LogicalDirection.Forward);
      TextPointer xy = table.ElementEnd.GetNextInsertionPosition(LogicalDirection.Backward);
      if (xy != null) {
        Rect end = xy.GetCharacterRect(LogicalDirection.Forward);
        height = end.Bottom - start.Top;
      }

      // Example: a measured 190 exceeds 181. The last row is detached, a page-breaking section
      // with a continuation table is added, and the same row object, with its cells and
      // background, is appended at index 1 after the placeholder.
      if (height > FirstPageTableMaxHeight) {
        TableRow tempTableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

        table.RowGroups[0].Rows.Remove(tempTableRow);

        // If the moved row was shaded, oddNumeration becomes 1, so the next row at index 2 (2 % 2
        // = 0) stays white. Otherwise it remains 0 and that next row is shaded, which keeps the
        // alternation across the break.
        if (Equals(tempTableRow.Background, oddRowsBackground)) {
          oddNumeration = 1;
        }

        currentSection = new Section { BreakPageBefore = true };
        FlowDoc.Blocks.Add(currentSection);

        AddNewTable();

        // No further measuring happens after this; later rows flow onto following pages through
        // normal pagination.
        firstPage = false;

        table = (Table)currentSection.Blocks.LastBlock;
        table.RowGroups[0].Rows.Add(tempTableRow);
      }
    }

    /// <summary>
    /// Appends one 13-cell data row in title order, and the shading test runs before the row is
    /// added. On the first table with oddNumeration 0, the first data row sees Count 1 (1 % 2 = 1,
    /// white) and the second sees Count 2 (0, shaded).
    /// </summary>
    private void StatementDraw( Table table,IPS_Statements.MailerInformationRow mailerInformationRow, double fontSize) {
      TableRowGroup tableRowGroup = table.RowGroups[0];
      TableRow tableRow = new TableRow();

      bool oddRow = (tableRowGroup.Rows.Count % 2 == oddNumeration);

      tableRowGroup.Rows.Add(tableRow);

      tableRow.FontSize = fontSize;
      tableRow.Cells.Add(new TableCell(){BorderBrush = Brushes.Black
                        , BorderThickness = new Thickness(0,0,1,0)
                        ,Padding =new Thickness(0,5,0,5)
      });


      Run runPermitHolder = new Run(mailerInformationRow.PermitHolder11a);
      // Setting 9 on the run overrides the paragraph's size of 8 for the permit holder text only.
      runPermitHolder.FontSize = 9;
      Paragraph paragraphPermitHolder = new Paragraph(runPermitHolder) { FontWeight = FontWeights.Regular, FontSize = fontSize };
      tableRow.Cells.Add(new TableCell(paragraphPermitHolder));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.JobName)) { FontWeight = FontWeights.Regular, FontSize = fontSize }));

    
      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ProductNameID11b)) { FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PostageStatementSequenceNo12a)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PermitNoPaymentType12b)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.NoPalletsType13a)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.NumberOfNonPalletizedContainersType13b)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.NumberOfPieces14a)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PieceWeight14b)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.TotalGrossWeight14c)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ClassOfMail15a)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      tableRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ProcessingCategory15b)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize }));

      foreach (var cell in tableRow.Cells.Skip(1)){
        cell.BorderBrush = Brushes.Black;
        cell.BorderThickness=new Thickness(0,0,1,1);
        cell.Padding = new Thickness(0,5,3,5);
      }

      // The margin cell is set back to white so the shading covers only columns 1 to 12.
      if (oddRow) {
        tableRow.Background = oddRowsBackground;
        tableRow.Cells[0].Background = Brushes.White;
      }

      tableRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
    }
    #endregion

    #region .:: DRAW HEADERS AND FOOTERS ::.

    /// <summary>
    /// Both definitions use an 816 by 1056 page, which is 8.5 by 11 inches at 96 units per inch,
    /// and the same header and footer heights. They differ only in their callbacks. The paginator
    /// receives the document and both definitions, and its output is written to the .xps path.
    /// </summary>
    public void CreateRepeatedHeader(FlowDocument doc )     {

      StatementWithFirstPagePaginator.Definition headerDef = new StatementWithFirstPagePaginator.Definition {
        HeaderHeight = 69.0, // 0.72in.
        Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(HeaderMy),
        Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FooterMy),
        FooterHeight = 37.0,
        PageSize = new Size(816, 1056)
      };
    
      StatementWithFirstPagePaginator.Definition firstPageHeaderDef = new StatementWithFirstPagePaginator.Definition {
        HeaderHeight = 69.0, // 0.72in.
        Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageHeader),
        Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageFooter),
        FooterHeight = 37.0,
        PageSize = new Size(816, 1056)
      };
  
      var dp = new StatementWithFirstPagePaginator(doc, headerDef, firstPageHeaderDef);

      SaveXps(string.Format("{0}.xps", _pathToReportFile), dp);
    }

    /// <summary>
    /// FileMode.Create replaces any existing file at path. The XPS document is disposed before the
    /// package that holds it, and SaveAsXaml writes the pages the paginator produces.
    /// </summary>
    private static void SaveXps(string path, DocumentPaginator dp) {
      using (Package package = Package.Open(path, FileMode.Create)) {
        using (var xpsDoc = new System.Windows.Xps.Packaging.XpsDocument(package, CompressionOption.Maximum)) {
           System.Windows.Xps.Serialization.XpsSerializationManager rsm = new System.Windows.Xps.Serialization.XpsSerializationManager(new System.Windows.Xps.Serialization.XpsPackagingPolicy(xpsDoc), false);
            rsm.SaveAsXaml(dp); 
        }
      }
    }
    #region .:: FOR REPEATED HEADER ::.
    /// <summary>
    /// Draws static items, named items filled from HeaderInfo, figures, a right-aligned page label
    /// at (787, 25) and _headerInfo at (30, 75). Example: with CurrentPage 1 and pageNr 2, the
    /// label reads "Page 3".
    /// </summary>
    public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
      DrawFromStaticXmlData(context, ItemsHeader);
      DrawFromDynamicXmlData(context, ItemsHeader);
      DrawFigures(context, HeaderFiguresCollection);

      int page = pageNr + CurrentPage;
      context.DrawText(new ReportItem { Text = "Page " + page.ToString(CultureInfo.InvariantCulture),  TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 20, 25));
      context.DrawText(new ReportItem { Text = _headerInfo }.AddText(), new Point(30, 75));
    }

    /// <summary>
    /// Only rectangles, lines and checkboxes with an empty Membership are drawn. Rectangles and
    /// Lines must exist, while CheckBoxes may be absent.
    /// </summary>
    private void DrawFigures(DrawingContext context, Figures figures) {
      // Draw the Rectangles
      foreach (XpsRectangle rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership))) {
        rectangle.Draw(context);
      }

      // Draw the Lines
      foreach (Line line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership))) {
        line.Draw(context);
      }

      // Each box with a same-named element under Form8125C is reset to false, then set when the
      // text parses as a bool, so "True" checks it and "1" or "yes" leave it unchecked. Boxes
      // without an element keep their earlier Value, and values stay on the shared objects for
      // later pages.
      if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null && figures.CheckBoxes.AllCheckBoxes.Count > 0) {
        var formInfo = _rootNode.Element("Form8125C");
        if (formInfo != null) {
          foreach (XpsCheckBox checkBox in figures.CheckBoxes.AllCheckBoxes.Where(cb => formInfo.Element(cb.Name) != null)) {
            checkBox.Value = false;
            bool b;
            var formValue = formInfo.Element(checkBox.Name);
            if (formValue != null && Boolean.TryParse(formValue.Value, out b)) {
              checkBox.Value = b;
            }
          }
        }
        // Draw the CheckBoxes
        foreach (XpsCheckBox checkBox in figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership))) {
          checkBox.Draw(context);
        }
      }

    }

    /// <summary>
    /// Items with no Name and not vertical are drawn at their own points. Vertical items, whatever
    /// their Name, are each rotated -90 degrees around their own point so the text reads upward
    /// from there, and Pop removes the rotation before the next item.
    /// </summary>
    private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems) {
      // Draw the ReportItems with no Names (not from dynamic data)
      foreach (ReportItem reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList()) {
        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
      }

      var verticalReportItems = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
      if (verticalReportItems.Count > 0) {
        foreach (ReportItem ri in verticalReportItems)
        {
          var transform = new RotateTransform { Angle = -90, CenterX = ri.PointX, CenterY = ri.PointY };
          context.PushTransform(transform);
          // Draw single
          context.DrawText(ri.AddText(), new Point(ri.PointX, ri.PointY));
          // Restore transform
          (context).Pop();
        }
      }
    }

    /// <summary>
    /// Named items take their text from the same-named element under
    /// MailerInformationTable/HeaderInfo, and items without a match are not drawn at all. The text
    /// is written onto the shared ReportItem and stays there for later pages.
    /// </summary>
    private  void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems) {
      // Draw the ReportItems that have names (from dynamic data)
      var itemsWithNames = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var mailerInformationTableElem = _rootNode.Element("MailerInformationTable");
      if (mailerInformationTableElem != null) {
        var headerInfo = mailerInformationTableElem.Element("HeaderInfo");
        if (headerInfo != null) {
          foreach (ReportItem reportItem in itemsWithNames.Where(reportItem => headerInfo.Element(reportItem.Name) != null)) {
            // Get the value from the xml data
            XElement elem = headerInfo.Element(reportItem.Name);
            if (elem != null) {
              reportItem.Text = elem.Value;
            }
            // Draw the text
            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
          }
        }
      }
    }

    #endregion

    #region .:: FOR FIRST PAGAE ::.
    /// <summary>
    /// Uses the first-page items and figures and takes named values from Form8125C instead of
    /// HeaderInfo. It draws no page label.
    /// </summary>
    public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
      DrawFromStaticXmlData(context, FirstPageItemsHeader);
      DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
      DrawFigures(context, FirstPageHeaderFiguresCollection);
    }

    /// <summary>
    /// Works the same way as DrawFromDynamicXmlData, but values come from direct children of
    /// Form8125C.
    /// </summary>
    private  void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems) {
      // Draw the ReportItems that have names (from dynamic data)
      var itemsWithNames = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var form8125CElem = _rootNode.Element("Form8125C");
      if (form8125CElem != null) {
        foreach (ReportItem reportItem in itemsWithNames.Where(reportItem => form8125CElem.Element(reportItem.Name) != null)) {
          // Get the value from the xml data
          XElement elem = form8125CElem.Element(reportItem.Name);
          if (elem != null) {
            reportItem.Text = elem.Value;
          }
          // Draw the text
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }



    /// <summary>
    /// Draws the general footer first, then the first-page footer figures and items over it, then
    /// the barcode block and the page label. FirstPageItemsFooter also holds the general footer
    /// items, so those items pass through static and Form8125C drawing again here.
    /// </summary>
    public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
      DrawFigures(context, FooterFiguresCollection);
      DrawFromStaticXmlData(context, ItemsFooter);
      DrawDynamicDataForFooter(context, ItemsFooter);
    

      DrawFigures(context, FirstPageFooterFiguresCollection);
      DrawFromStaticXmlData(context, FirstPageItemsFooter);
      DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);

      DrawBarcode(context);

      // The label is 12-point Arial, right-aligned at x = 767 + 25 - 5 = 787, y 1035.
      int page = CurrentPage + pageNr;
      var formattedText = new FormattedText("Page " + page.ToString(), CultureInfo.GetCultureInfo("en-us"),
                                            FlowDirection.LeftToRight, new Typeface("Arial"),
                                            12, Brushes.Black) { TextAlignment = TextAlignment.Right };
      context.DrawText(formattedText, new Point(RightMaxX + TopY - 5, 1035));
    }

    /// <summary>
    /// Fills named footer items from children of Form8125C; an item with no matching element is
    /// skipped.
    /// </summary>
    private  void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter) {
      var itemsWithNames = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var formElem = _rootNode.Element("Form8125C");
      if (formElem != null) {
        foreach (ReportItem reportItem in itemsWithNames.Where(reportItem => formElem.Element(reportItem.Name) != null)) {
          XElement elem = formElem.Element(reportItem.Name);
          if (elem != null) {
            reportItem.Text = elem.Value;
          }
          context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
        }
      }
    }
    #endregion

    /// <summary>
    /// Runs only when GetBarcode produced an image. It draws a bold 20-point caption centred on x
    /// 600 at y 884, two 336 by 5 rounded bars spanning x 440 to 776 at y 876 and 1008, and the
    /// image at (445, 910). The bitmap's pixel width and height are used directly as its drawing
    /// size.
    /// </summary>
    private void DrawBarcode(DrawingContext context) {
      if (BarcodeImage != null) {
        var title = new FormattedText("USPS ASN", CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Arial"), 20, Brushes.Black) { TextAlignment = TextAlignment.Center };
        title.SetFontWeight(FontWeights.Bold);
        context.DrawText(title, new Point(600,884));

        Rect topRectangle = new Rect(new Point(440, 876), new Size(336, 5));
        context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), topRectangle, 3, 3);

        Rect bottomRectangle = new Rect(new Point(440, 1008), new Size(336, 5));
        context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), bottomRectangle, 3, 3);
        Point point = new Point(445, 910);
        Rect drawingRectangle = new Rect(point, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
        context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), drawingRectangle);
      }
    }

    /// <summary>
    /// Draws footer figures, static items, named values from FooterInfo and the page label at (787,
    /// 1035).
    /// </summary>
    public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
      DrawFigures(context, FooterFiguresCollection);
      DrawFromStaticXmlData(context, ItemsFooter);
      DrawDynamicDataForFooter(context, ItemsFooter);

      int page = CurrentPage + pageNr;
      var formattedText = new FormattedText("Page " + page.ToString(), CultureInfo.GetCultureInfo("en-us"),
                                            FlowDirection.LeftToRight, new Typeface("Arial"),
                                            12, Brushes.Black) { TextAlignment = TextAlignment.Right };
      context.DrawText(formattedText, new Point(RightMaxX + TopY - 5, 1035));
    }

    /// <summary>
    /// Same lookup as the header variant, reading MailerInformationTable/FooterInfo. Without a
    /// FooterInfo element, no named item is drawn.
    /// </summary>
    private  void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter) {
      // Draw the ReportItems that have names (from dynamic data)
      var itemsWithNames = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      var mailerInformationTableElem = _rootNode.Element("MailerInformationTable");
      if (mailerInformationTableElem != null) {
        var footerInfo = mailerInformationTableElem.Element("FooterInfo");
        if (footerInfo != null) {
          foreach (ReportItem reportItem in itemsWithNames.Where(reportItem => footerInfo.Element(reportItem.Name) != null)) {
            XElement elem = footerInfo.Element(reportItem.Name);
            if (elem != null) {
              reportItem.Text = elem.Value;
            }
            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
          }
        }
      }
    }
    #endregion
  }
  #endregion
}
