/*
 * Builds a statement as a WPF FlowDocument, writes it to an XPS file through a paginator that
 * draws page headers and footers, and then converts that file with PdfSharp.Xps. The constructor
 * deserializes the header, footer and figure layouts from a static XML resource. The detail rows
 * and the header, footer and form values come from the root element passed in. CreateStatement
 * drives the work: it lays out the document, adds a spacer table, and fills a detail table item by
 * item, moving rows to a page-breaking section once the first-page table grows past a fixed
 * height. The header and footer callbacks run during pagination; they read the shared layout
 * objects and overwrite item texts and checkbox values as they draw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;
using Glyphs = System.Windows.Documents.Glyphs;

namespace daltebex.RPTX.Statements {
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// One instance serves one report path. The constructor and CreateStatement fill the layout and
    /// flow-document state in its fields, and the paginator callbacks then read it.
    /// </summary>
    public class StatementMPXpsDrawer {
        /// <summary>
        /// Added to the paginator's page number in every header and footer; the constructor sets it
        /// to 1 and nothing changes it afterwards.
        /// </summary>
        private int CurrentPage { get; set; }
        private const double DetailFontSize = 11;
        private Details Details { get; set; }
        /// <summary>
        /// True until DoPageBreak first moves a row to a new section; the table height is measured
        /// before each item only while it is true.
        /// </summary>
        private bool _firstPage = true;
        private readonly string _pathToReportFile;
        private readonly XElement _rootNode;

        private ReportItemsHeader ItemsHeader { get; set; }
        private ReportItemsFooter ItemsFooter { get; set; }
        private HeaderFigures HeaderFiguresCollection { get; set; }
        private FooterFigures FooterFiguresCollection { get; set; }

        #region First Page Form
        /// <summary>
        /// Used only by the first-page header and footer callbacks; the footer list also holds the
        /// regular footer items, which GetReportItems appends to it.
        /// </summary>
        private ReportItemsHeader FirstPageItemsHeader { get; set; }
        private ReportItemsFooter FirstPageItemsFooter { get; set; }
        private HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        private FooterFigures FirstPageFooterFiguresCollection { get; set; }
        #endregion

        /// <summary>
        /// Height the first-page detail table may reach before rows move to a new section. It is
        /// measured from the table's start to its last insertion position.
        /// </summary>
        private const double FirstPageTableMaxHeight = 430;
        /// <summary>
        /// Y position of the page number drawn by HeaderMy.
        /// </summary>
        private const int TopY = 25;
        private const int RightMaxX = 767;
        /// <summary>
        /// Thickness of every cell border drawn in the detail tables.
        /// </summary>
        private const double LineWidth = 0.472;

        private FlowDocument FlowDoc {get; set; }

        /// <summary>
        /// The section that receives new detail tables; DoPageBreak replaces it with a
        /// page-breaking section.
        /// </summary>
        private Section _currentSection;
        /// <summary>
        /// Shading for alternate detail rows; DoPageBreak compares rows against this very instance.
        /// It stays null when the constructor receives a null root.
        /// </summary>
        private readonly Brush _oddRowsBackground;

        /// <summary>
        /// Height from the last measurement in DoPageBreak; it keeps the previous value when no end
        /// position is found.
        /// </summary>
        double _height;

        private readonly XElement _staticContentElement;

        /// <summary>
        /// The static resource is parsed before the null check, so a malformed resource throws even
        /// without a root. With a null root, the layouts and the row brush are left unset.
        /// </summary>
        public StatementMPXpsDrawer(XElement root, string path, string staticContentResource) {
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            _rootNode = root;
            CurrentPage = 1;
            if (_rootNode == null) {
                return;
            }

            GetReportItems();
            GetFigures();

            var bc = new BrushConverter();
            _oddRowsBackground = (Brush)bc.ConvertFromString("#FFE6E7E8");
        }

        private void GetReportItems() {
            // Each layout element is optional, and a missing element leaves its property null. The
            // first-page layouts are looked up under FirstPage/Header and FirstPage/Footer.
            var xmlSerializer = new XmlSerializer(typeof(ReportItemsHeader));
            var itemsHeader = _staticContentElement.Element("ReportItemsHeader");
            if (itemsHeader != null) {
                ItemsHeader = (ReportItemsHeader)xmlSerializer.Deserialize(itemsHeader.CreateReader());
            }

            var itemsFooter = _staticContentElement.Element("ReportItemsFooter");
            if (itemsFooter != null) {
                xmlSerializer = new XmlSerializer(typeof(ReportItemsFooter));
                ItemsFooter = (ReportItemsFooter)xmlSerializer.Deserialize(itemsFooter.CreateReader());
            }

            var firstPageInfo = _staticContentElement.Element("FirstPage");
            if (firstPageInfo != null) {
                var headerInfo = firstPageInfo.Element("Header");
                if (headerInfo != null) {
                    var reportItemsHeaderInfo = headerInfo.Element("ReportItemsHeader");
                    if (reportItemsHeaderInfo != null) {
                        xmlSerializer = new XmlSerializer(typeof(ReportItemsHeader));
                        FirstPageItemsHeader = (ReportItemsHeader)xmlSerializer.Deserialize(reportItemsHeaderInfo.CreateReader());
                    }
                }

                var footerInfo = firstPageInfo.Element("Footer");
                if (footerInfo != null) {
                    var reportItemsFooterInfo = footerInfo.Element("ReportItemsFooter");
                    if (reportItemsFooterInfo != null) {
                        xmlSerializer = new XmlSerializer(typeof(ReportItemsFooter));
                        FirstPageItemsFooter = (ReportItemsFooter)xmlSerializer.Deserialize(reportItemsFooterInfo.CreateReader());

                        // The regular footer items are appended to the first-page list, so
                        // ItemsFooter must already be deserialized whenever a first-page footer
                        // exists.
                        FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors GetReportItems for the rectangle, line and checkbox layouts: the top-level
        /// HeaderFigures and FooterFigures, plus the first-page ones under FirstPage/Header and
        /// FirstPage/Footer.
        /// </summary>
        private void GetFigures() {
            var xmlSerializer = new XmlSerializer(typeof(HeaderFigures));
            var headerFigures = _staticContentElement.Element("HeaderFigures");
            if (headerFigures != null) {
                HeaderFiguresCollection = (HeaderFigures)xmlSerializer.Deserialize(headerFigures.CreateReader());
            }

            var footerFigures = _staticContentElement.Element("FooterFigures");
            if (footerFigures != null) {
                xmlSerializer = new XmlSerializer(typeof(FooterFigures));
                FooterFiguresCollection = (FooterFigures)xmlSerializer.Deserialize(footerFigures.CreateReader());
            }

            var firstPageInfo = _staticContentElement.Element("FirstPage");
            if (firstPageInfo != null) {
                var headerInfo = firstPageInfo.Element("Header");
                if (headerInfo != null) {
                    var headerFiguresInfo = headerInfo.Element("HeaderFigures");
                    if (headerFiguresInfo != null) {
                        xmlSerializer = new XmlSerializer(typeof(HeaderFigures));
                        FirstPageHeaderFiguresCollection = (HeaderFigures)xmlSerializer.Deserialize(headerFiguresInfo.CreateReader());
                    }
                }

                var footerInfo = firstPageInfo.Element("Footer");
                if (footerInfo != null) {
                    var footerFiguresInfo = footerInfo.Element("FooterFigures");
                    if (footerFiguresInfo != null) {
                        xmlSerializer = new XmlSerializer(typeof(FooterFigures));
                        FirstPageFooterFiguresCollection = (FooterFigures)xmlSerializer.Deserialize(footerFiguresInfo.CreateReader());
                    }
                }
            }
        }

        public void CreateStatement() {

            try {
                // The order matters: the layout comes first, then the spacer table, then the
                // detail section, and finally pagination and saving.
                FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
                var dv = new FlowDocumentScrollViewer {
                    Document = FlowDoc
                };

                // Arranging the viewer at a width of 824 lays the document out. DoPageBreak needs
                // that layout when it reads character rectangles to measure the table height.
                dv.Arrange(new Rect(new Size(824, 0d)));
                // Adds an empty table as the document's first block.
                FlowDoc = FlowAddHeader(FlowDoc);
                // The spacer table reserves room at the top of the first page before the details
                // start.
                DrawFirstPageTable();

                // The detail tables go into their own section, so a later page break can start a
                // new section.
                _currentSection = new Section();
                FlowDoc.Blocks.Add(_currentSection);
                DrawDetails();

                CreateRepeatedHeader(FlowDoc);
            } catch (Exception ex) {
                throw new Exception("[CreateStatement] method Error. ", ex);
            }

            try {
                // Converts the XPS file written by CreateRepeatedHeader. Any failure is replaced
                // by an exception naming the .pdf file, without the inner exception.
                XpsConverter.Convert(_pathToReportFile + ".xps");
            } catch (Exception) {
                throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
            }
        }

        private void DrawDetails() {
            Details = GetStatements();

            // When there is no Details element or no items, neither the DETAIL title nor the table
            // is added.
            if (Details != null && Details.ItemsList != null && Details.ItemsList.Count > 0) {
                _currentSection.Blocks.Add(new Paragraph(new Run("DETAIL")) { TextAlignment = TextAlignment.Center });

                // InitTableColumns adds an empty header row that AddTableHeader then fills; both
                // work on the last block of the section.
                InitTableColumns();
                AddTableHeader();
                DrawTableContent();
            }
        }

        /// <summary>
        /// Builds a one-cell table holding a transparent figure, 400 high and 200 wide. It draws
        /// nothing but takes that room in the flow.
        /// </summary>
        private void DrawFirstPageTable() {
            if (FlowDoc == null) FlowDoc = new FlowDocument();

            var table = new Table();
            table.RowGroups.Add(new TableRowGroup());
            var row = new TableRow();
            table.RowGroups[0].Rows.Add(row);
            row.Cells.Add(new TableCell(new Paragraph(
                new Figure
                {
                    Height = new FigureLength(400d),
                    Width = new FigureLength(200d),
                    Background = Brushes.Transparent
                }
                )));

            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Adds an empty table as a block, creating the document first if it is null, and returns
        /// the document.
        /// </summary>
        private static FlowDocument FlowAddHeader(FlowDocument fDoc) {
            var docTable = new Table();
            if (fDoc == null) fDoc = new FlowDocument();

            fDoc.Blocks.Add(docTable);
            return fDoc;
        }

        /// <summary>
        /// Appends a five-column table to the current section. Its first column is 44 units wide
        /// and serves as a blank left margin, and the other four share the rest. The single row has
        /// no cells yet, so callers fill it as either a header or a spacer.
        /// </summary>
        private void InitTableColumns() {
            var table = new Table();
            var firstColumn = new TableColumn();
            _currentSection.Blocks.Add(table);
            table.Columns.Add(firstColumn);
            table.Columns[0].Width = new GridLength(44d);
            table.Columns.Add(new TableColumn());
            table.Columns.Add(new TableColumn());
            table.Columns.Add(new TableColumn());
            table.Columns.Add(new TableColumn());
            //Let's create TableRowGroup to contain TableRows.
            table.RowGroups.Add(new TableRowGroup());

            //The table will have one TableRow with no cells.
            table.RowGroups[0].Rows.Add(new TableRow());
        }

        /// <summary>
        /// Used after a page break, where the new table gets no titled header. Its first row holds
        /// five empty cells at font size 0.1, so it takes almost no height, yet the row parity of
        /// later rows still counts it.
        /// </summary>
        private void AddNewTable() {
            //Let's create Table control.
            InitTableColumns();
            //Let's adding a TavleRow to the table.
            var table = (Table)_currentSection.Blocks.LastBlock;
            var headerRow = table.RowGroups[0].Rows[0];

            //Initial values.
            headerRow.FontSize = 0.1;

            //Let's add five columns.
            for (var j = 0; j < 5; j++) {
                headerRow.Cells.Add(new TableCell());
            }
            //Setting CellSpacing to 0, you'll get a grid like paper.
            table.CellSpacing = 0;
            // FlowDoc's last block is the current section, so this clears the section's margin
            // rather than the table's.
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        private void AddTableHeader() {
            var table = (Table)_currentSection.Blocks.LastBlock;
            var headerRow = table.RowGroups[0].Rows[0];

            //Initial values.
            headerRow.FontSize = DetailFontSize;
            headerRow.FontWeight = FontWeights.Bold;

            // The blank margin cell has only a right border. Cells 1 to 4 get right and bottom
            // borders, and the last cell then loses its right border, so the grid has no outer
            // right edge.
            headerRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, LineWidth, 0) });
            headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Code")) { TextAlignment = TextAlignment.Center }));
            headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Description")) { TextAlignment = TextAlignment.Center }));
            headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Pieces")) { TextAlignment = TextAlignment.Center }));
            headerRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));

            foreach (var tableCell in headerRow.Cells.Skip(1)) {
                tableCell.BorderThickness = new Thickness(0, 0, LineWidth, LineWidth);
                tableCell.BorderBrush = Brushes.Black;
            }

            headerRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, LineWidth);
            table.CellSpacing = 0;
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Reads the root's Details element through XmlSerializer; returns null when the element is
        /// absent.
        /// </summary>
        private Details GetStatements() {
            var xmlSerializer = new XmlSerializer(typeof(Details));
            var detailsElement = _rootNode.Element("Details");
            if (detailsElement != null) {
                return (Details)xmlSerializer.Deserialize(detailsElement.CreateReader());
            }

            return null;
        }

        private void DrawTableContent() {
            if (Details == null || Details.ItemsList == null || !Details.ItemsList.Any()) {
                return;
            }

            foreach (var item in Details.ItemsList) {
                OneStatenemtDraw(item);
            }
        }

        /// <summary>
        /// While still on the first page, the table is measured before each item. After a break,
        /// the last block is read again, so the item goes into the new table.
        /// </summary>
        private void OneStatenemtDraw(Item item) {
            if (_firstPage) {
                DoPageBreak();
            }

            var table = (Table)_currentSection.Blocks.LastBlock;
            StatementDraw(table, item);
        }

        /// <summary>
        /// Measures the table from its first character rectangle to the position just before its
        /// end. The check runs before the next item is added, so the row that pushed the table past
        /// 430 is the last one. That row is removed and appended to a fresh table in a new section
        /// with BreakPageBefore, and later pages are left to the paginator's own breaking. For
        /// example, if the table ends at 445, the last row moves and the next item follows it on
        /// the new page.
        /// </summary>
        private void DoPageBreak() {
            var table = ((Table)(_currentSection.Blocks.LastBlock));
            var startCoordinates = table.ElementStart.GetCharacterRect(LogicalDirection.Forward);
            var endPointer = table.ElementEnd.GetNextInsertionPosition(LogicalDirection.Backward);

            if (endPointer != null) {
                var endCoordinates = endPointer.GetCharacterRect(LogicalDirection.Forward);
                _height = endCoordinates.Bottom - startCoordinates.Top;
            }

            if (_height > FirstPageTableMaxHeight) {
                var row = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                table.RowGroups[0].Rows.Remove(row);
                // StatementDraw assigns this same brush instance to shaded rows. If the moved row
                // was shaded, parity becomes 1: the row sits at index 1 after the spacer row, and
                // the next row, at count 2, gives 2 % 2 = 0, not 1, so it is plain and the
                // alternation continues.
                if (Equals(row.Background, _oddRowsBackground)) {
                    _oddNumeration = 1;
                }

                _currentSection = new Section { BreakPageBefore = true };
                FlowDoc.Blocks.Add(_currentSection);
                AddNewTable();
                _firstPage = false;

                table = ((Table)(_currentSection.Blocks.LastBlock));
                table.RowGroups[0].Rows.Add(row);
            }
        }

        /// <summary>
        /// Parity is taken from the row count before the new row is added. In the first table, row
        /// 0 is the header, so the first item (count 1, 1 % 2 = 1, not 0) is plain and the second
        /// (count 2) is shaded.
        /// </summary>
        private void StatementDraw(Table table, Item item) {
            var rowGroup = table.RowGroups[0];
            var dataRow = new TableRow();

            bool odd = rowGroup.Rows.Count % 2 == _oddNumeration;

            rowGroup.Rows.Add(dataRow);
            dataRow.FontSize = DetailFontSize;
            // The first cell is the blank margin column; it has only a right border and supplies
            // the row's vertical padding.
            dataRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, LineWidth, 0), Padding = new Thickness(0, 5, 0, 5) });
            var pr = new Paragraph(new Run(item.EntryCode)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular };
            dataRow.Cells.Add(new TableCell(pr));
            dataRow.Cells.Add(new TableCell(new Paragraph(new Run(item.Description)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular }));
            dataRow.Cells.Add(new TableCell(new Paragraph(new Run(item.NumberOfPieces)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular }));
            // Postage is right-aligned, with 30 units of right padding keeping it off the grid
            // line.
            dataRow.Cells.Add(new TableCell(new Paragraph(new Run(item.Postage)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, Padding = new Thickness(0, 5, 30, 5), BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, LineWidth, LineWidth) }));

            // The code, description and pieces cells get right and bottom borders and a small
            // right padding.
            foreach (var tableCell in dataRow.Cells.Skip(1).Take(3)) {
                tableCell.BorderBrush = Brushes.Black;
                tableCell.BorderThickness = new Thickness(0, 0, LineWidth, LineWidth);
                tableCell.Padding = new Thickness(0, 5, 3, 5);
            }

            if (odd) {
                dataRow.Background = _oddRowsBackground;
                // The margin cell stays white, so the shading covers only the four data columns.
                dataRow.Cells[0].Background = Brushes.White;
            }

            // The postage cell keeps only its bottom border, matching the header row.
            dataRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, LineWidth);
        }

        private void CreateRepeatedHeader(FlowDocument doc) {
            // Regular pages and the first page get separate definitions with the same 40-unit
            // header, 37-unit footer and 816 by 1056 page, which is 8.5 by 11 inches at 96 units
            // per inch. The two definitions differ only in their header and footer callbacks.
            var headerDefinition = new StatementWithFirstPagePaginator.Definition {
                HeaderHeight = 40,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var firstPageDefinition = new StatementWithFirstPagePaginator.Definition {
                HeaderHeight = 40,
                Header = FirstPageHeader,
                Footer = FirstPageFooter,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var source = new StatementWithFirstPagePaginator(doc, headerDefinition, firstPageDefinition);
            // Writes the file that CreateStatement then converts.
            SaveXps(_pathToReportFile + ".xps", source);
        }

        /// <summary>
        /// An extension other than .xps, compared case-insensitively, gets .xps appended. So
        /// report.XPS is kept, report.pdf becomes report.pdf.xps, and a path with no extension also
        /// gets .xps.
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp) {
            if (string.IsNullOrEmpty(path)) {
                throw new ArgumentNullException("path");
            }

            string extension = Path.GetExtension(path);

            if (extension != null) {
                if (extension.ToLower() != ".xps") {
                    path += ".xps";
                }
            }

            // FileMode.Create overwrites an existing file. The nested usings close the XPS
            // document before its package, after the serializer has pulled the pages from the
            // paginator.
            using (Package package = Package.Open(path, FileMode.Create)) {
                using (var xpsDocument = new XpsDocument(package, CompressionOption.Maximum)) {
                    var xsm = new XpsSerializationManager(new XpsPackagingPolicy(xpsDocument), false);
                    xsm.SaveAsXaml(dp);
                }
            }
        }

        /// <summary>
        /// Row parity for shading: a detail row is shaded when the row count before it, modulo 2,
        /// equals this value. It starts at 0, and DoPageBreak sets it to 1.
        /// </summary>
        private int _oddNumeration;

        #region Repeated Headers
        /// <summary>
        /// Header callback of the regular definition: static and named texts from the regular
        /// header layout, its figures, then the page number. pageNr plus CurrentPage (1) gives the
        /// printed number, so pageNr 2 shows Page 3.
        /// </summary>
        private void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);

            var pageNumber = (pageNr + CurrentPage);
            var pageNrText = new ReportItem { Text = string.Format("Page {0}", pageNumber), TextAlignment = TextAlignment.Right }.AddText();

            context.DrawText(pageNrText, new Point(787, TopY));
        }

        /// <summary>
        /// Only figures with an empty Membership are drawn. Rectangles and Lines are read without
        /// null checks, so the layout must contain both, while checkboxes are optional.
        /// </summary>
        private void DrawFigures(DrawingContext context, Figures figures) {
            foreach (var xpsRectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership))) {
                xpsRectangle.Draw(context);
            }

            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership))) {
                line.Draw(context);
            }

            if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null && figures.CheckBoxes.AllCheckBoxes.Count > 0) {
                var formInfo = _rootNode.Element("PSForm");
                if (formInfo != null) {
                    // Each checkbox with a matching PSForm child is reset to false and then set
                    // from that child's text parsed as a bool, so "True" or "true" checks it and
                    // anything else leaves it unchecked. Checkboxes without a matching child keep
                    // whatever Value they already hold, and the values stay on the shared layout
                    // objects between pages.
                    foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(cb => formInfo.Element(cb.Name) != null)) {
                        checkBox.Value = false;
                        bool exists;
                        var checkBoxInfo = formInfo.Element(checkBox.Name);

                        if (checkBoxInfo != null && bool.TryParse(checkBoxInfo.Value, out exists)) {
                            checkBox.Value = exists;
                        }
                    }
                }

                foreach (var xpsCheckBox in figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership))) {
                    xpsCheckBox.Draw(context);
                }
            }
        }

        /// <summary>
        /// Vertical items are drawn here whether or not they have a Name. Each one is rotated -90
        /// degrees around its own point, so its text reads bottom to top from there.
        /// </summary>
        private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems) { // Draws Xml information which doesn't have Name attribute. i.e. Static information which seen on Image only and doesn't get from Database
            foreach (var reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList()) {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }

            var rotItems = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
            if (rotItems.Count > 0) {
                foreach (var reportItem in rotItems) {
                    var transform = new RotateTransform { Angle = -90, CenterX = reportItem.PointX, CenterY = reportItem.PointY };
                    // Each PushTransform is paired with a Pop, so the rotation does not carry over
                    // to the next item or to later drawing on the page.
                    context.PushTransform(transform);
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    context.Pop();
                }
            }
        }

        /// <summary>
        /// Named items are matched by element name against Details/HeaderInfo in the root. A match
        /// overwrites the item's Text with the element value before drawing, and unmatched items
        /// are not drawn.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems) { // Draws Xml information which has Name attribute. i.e. Invoice specific, information which comes from database
            var list = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var detailsElement = _rootNode.Element("Details");
            if (detailsElement != null) {
                var data = detailsElement.Element("HeaderInfo");

                if (data != null) {

                    foreach (var reportItem in list.Where(reportItem => data.Element(reportItem.Name) != null)) {
                        var element = data.Element(reportItem.Name);
                        if (element != null) {
                            reportItem.Text = element.Value;
                            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Header callback of the first-page definition, using the first-page layouts with values
        /// from the PSForm element; it draws no page number.
        /// </summary>
        private void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
            DrawFromStaticXmlData(context, FirstPageItemsHeader);
            DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
            DrawFigures(context, FirstPageHeaderFiguresCollection);
        }

        /// <summary>
        /// Works like DrawFromDynamicXmlData, but takes the values from the root's PSForm element.
        /// </summary>
        private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems) {
            var list = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var data = _rootNode.Element("PSForm");
            if (data != null) {
                foreach (var reportItem in list.Where(reportItem => data.Element(reportItem.Name) != null)) {
                    var element = data.Element(reportItem.Name);
                    if (element != null) {
                        reportItem.Text = element.Value;
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the full regular footer, then the first-page footer layout over it, then the page
        /// number.
        /// </summary>
        private void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);

            DrawFigures(context, FirstPageFooterFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsFooter);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);

            // Add page number
            var pageNumber = CurrentPage + pageNr;

            // The page number goes at y 1035, near the bottom of the 1056-high page, right-aligned
            // against x 787.
            var pageNrText = new FormattedText("Page " + pageNumber.ToString(), CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black) { TextAlignment = TextAlignment.Right };
            context.DrawText(pageNrText, new Point(787, 1035));
        }

        /// <summary>
        /// Fills named first-page footer items from PSForm, as DrawFirstPageFromDynamicXmlData does
        /// for the header.
        /// </summary>
        private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter) {
            var list = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            var psFormInfo = _rootNode.Element("PSForm");
            if (psFormInfo != null) {
                foreach (var reportItem in list.Where(reportItem => psFormInfo.Element(reportItem.Name) != null)) {
                    var element = psFormInfo.Element(reportItem.Name);
                    if (element != null) {
                        reportItem.Text = element.Value;
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }
            }
        }

        /// <summary>
        /// Footer callback of the regular definition: figures, static texts and Details/FooterInfo
        /// texts, then the page number computed as in HeaderMy.
        /// </summary>
        private void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage) {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);

            // Add page number
            var pageNumber = CurrentPage + pageNr;

            var pageNrText = new FormattedText("Page " + pageNumber.ToString(), CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black) { TextAlignment = TextAlignment.Right };
            context.DrawText(pageNrText, new Point(787, 1035));
        }

        /// <summary>
        /// Named footer items are filled from Details/FooterInfo; unmatched items are skipped.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter) {
            var list = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var detailsElement = _rootNode.Element("Details");
            if (detailsElement != null) {
                var data = detailsElement.Element("FooterInfo");

                if (data != null) {
                    foreach (var reportItem in list.Where(reportItem => data.Element(reportItem.Name) != null)) {
                        var element = data.Element(reportItem.Name);
                        if (element != null) {
                            reportItem.Text = element.Value;
                            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                        }
                    }
                }
            }
        }
        #endregion
    }
}
