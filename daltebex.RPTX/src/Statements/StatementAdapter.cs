/*
 * Builds a statement as an XPS file, with an optional PDF made from it. The constructor parses the
 * static content resource and deserializes the header and footer items and figures, for the
 * following pages and for the first page. If the page 1 element has CustomBarcodeData2DMatrix, it
 * also prepares that barcode. CreateXps starts a new FlowDocument with an empty block for the form
 * on page one, then adds the tables, texts and lines of DynamicContent in order.
 * CreateRepeatedHeader then paginates the document with StatementWithFirstPagePaginator and saves
 * it, and during the save the header and footer callbacks draw page 1 data or the parts'
 * HeaderInfo and FooterInfo. Set2DBarcode must run before CreateStatement(true) for a Code 128
 * barcode to appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.Helpers;
using PdfSharp.Xps;
using Windows = System.Windows.Documents;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Lays a statement out: the form of page one drawn by the first page header and footer from the
    /// static content of the form version and the page 1 element, then the dynamic content (the parts'
    /// tables, texts and lines of a CompositeReport) as a flow document paginated with the header and
    /// footer of the following pages. Writes the XPS file to the given path and converts it to a PDF of
    /// the same name.
    /// </summary>
    public class StatementAdapter
    {
        /// <summary>
        /// The XPS file is written to this path, and XpsConverter.Convert is given the same path.
        /// </summary>
        protected readonly string _pathToReportFile;
        private readonly XElement _staticContentElement;
        /// <summary>
        /// Supplies the named first-page items, the checkbox values, the stamp fields and the
        /// barcode values; it may be null.
        /// </summary>
        private readonly XElement _page1;
        /// <summary>
        /// Its HeaderInfo and FooterInfo children fill the named items of the following pages. The
        /// form-only constructor passes null, so those pages then draw no named data.
        /// </summary>
        private readonly XElement _parts;
        /// <summary>
        /// Set by CreateXps and read by DrawCode128Barcode while the pages are being saved.
        /// </summary>
        private bool _isCustomBarcode;
        private Bitmap _barcodeDataMatrix;
        /// <summary>
        /// The table CreateTableHeader added last. DrawTable adds its body rows to row group 1 of
        /// this table, so CreateTableHeader must run first.
        /// </summary>
        protected Windows.Table currentTable;

        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }
        public FlowDocument FlowDoc { get; set; }
        public CompositeReport DynamicContent { get; private set; }

        /// <summary>Name of the page 1 element whose value is printed as a Code 128 barcode (see Set2DBarcode).</summary>
        public string barcode2DElement { get; set; }
        /// <summary>
        /// Top-left corner, in page units, where DrawCode128Barcode places the Code 128 image.
        /// </summary>
        public float barcode2DElementX { get; set; } = 480;
        public float barcode2DElementY { get; set; } = 60;
        /// <summary>Code 128 barcode drawn in the first page footer.</summary>
        public Bitmap BarcodeImage128 { get; set; }
        /// <summary>
        /// Added to the stamp's fixed position of (565, 880) in DrawRoundStamp.
        /// </summary>
        public int RoundStampXOffset { get; set; }
        public int RoundStampYOffset { get; set; }

        /// <summary>Pages of the written document, known after CreateStatement.</summary>
        public int PagesCount { get; protected set; }

        /// <summary>
        /// Form-only statement: no parts element and empty dynamic content, so only the placeholder
        /// block for the form is laid out.
        /// </summary>
        public StatementAdapter(XElement psForm, string path, string staticContentResource)
            : this(path, psForm, null, staticContentResource, new CompositeReport())
        {
        }

        public StatementAdapter(string path, XElement page1, XElement parts, string staticContentResource, CompositeReport dynamicContent)
        {
            _pathToReportFile = path;
            _page1 = page1;
            _parts = parts;
            // A null report is replaced by an empty one, so CreateXps can iterate over its
            // elements without a null check.
            DynamicContent = dynamicContent ?? new CompositeReport();
            // The resource must be well-formed XML; XElement.Parse throws otherwise, and nothing
            // is drawn.
            _staticContentElement = XElement.Parse(staticContentResource);

            // Read returns null when the section is missing, and every draw method that receives
            // these sets returns early on null.
            ItemsHeader = Read<ReportItemsHeader>(_staticContentElement, "ReportItemsHeader");
            ItemsFooter = Read<ReportItemsFooter>(_staticContentElement, "ReportItemsFooter");
            HeaderFiguresCollection = Read<HeaderFigures>(_staticContentElement, "HeaderFigures");
            FooterFiguresCollection = Read<FooterFigures>(_staticContentElement, "FooterFigures");
            // FirstPage is optional. When it is missing, the null-conditional calls leave all four
            // first-page sets null, and page one draws no static items or figures.
            var firstPage = _staticContentElement.Element("FirstPage");
            FirstPageItemsHeader = Read<ReportItemsHeader>(firstPage?.Element("Header"), "ReportItemsHeader");
            FirstPageHeaderFiguresCollection = Read<HeaderFigures>(firstPage?.Element("Header"), "HeaderFigures");
            FirstPageItemsFooter = Read<ReportItemsFooter>(firstPage?.Element("Footer"), "ReportItemsFooter");
            FirstPageFooterFiguresCollection = Read<FooterFigures>(firstPage?.Element("Footer"), "FooterFigures");

            // The DataMatrix image is built once, here, from a non-empty CustomBarcodeData2DMatrix
            // value; it is drawn later by DrawDataMatrixBarcode.
            var matrix = _page1?.Element("CustomBarcodeData2DMatrix");
            if (matrix != null && !string.IsNullOrEmpty(matrix.Value))
                _barcodeDataMatrix = MakeBarcode(matrix.Value, "DataMatrix", 1200, 5);
        }

        /// <summary>Makes the Code 128 barcode of the page 1 element named by barcode2DElement, if it has a value.</summary>
        public void Set2DBarcode()
        {
            // Without a configured element name, a page 1 element, or that child element, no
            // barcode is made and BarcodeImage128 keeps its earlier value.
            var element = string.IsNullOrEmpty(barcode2DElement) ? null : _page1?.Element(barcode2DElement);
            if (element != null && !string.IsNullOrEmpty(element.Value))
                BarcodeImage128 = MakeBarcode(element.Value, "Code128", 96, 13.3333333333333);
        }

        /// <summary>
        /// Draws the statement and writes the XPS and PDF files. With isCustomBarcode the Code 128 barcode
        /// (BarcodeImage128, see Set2DBarcode) is printed in the first page footer.
        /// </summary>
        public void CreateStatement(bool isCustomBarcode)
        {
            // The XPS file has to be fully written before the converter reads it from the same
            // path.
            CreateXps(isCustomBarcode);
            XpsConverter.Convert(_pathToReportFile);
        }

        /// <summary>Draws the statement and writes the XPS file only.</summary>
        public void CreateXps(bool isCustomBarcode)
        {
            // Stored in a field because the footer callback that reads it runs later, inside
            // SaveXps.
            _isCustomBarcode = isCustomBarcode;
            // Every call starts a new document, so drawing the statement again does not add to the
            // earlier content.
            FlowDoc = new FlowDocument { FontFamily = new System.Windows.Media.FontFamily("Arial") };
            // The placeholder goes in first, so the form occupies page one before any dynamic
            // content.
            DrawFirstPageTable();
            foreach (ReportElement element in DynamicContent.ReportElements)
            {
                // Only Table, TextArea and LineElement are drawn; any other ReportElement is
                // passed over without output.
                if (element is Table)
                    DrawTable((Table)element);
                else if (element is TextArea)
                    DrawText((TextArea)element);
                else if (element is LineElement)
                    DrawLine((LineElement)element);
            }
            // Pagination, the header and footer callbacks and the XPS write all happen in this
            // call.
            CreateRepeatedHeader(FlowDoc);
        }

        private static T Read<T>(XElement parent, string name) where T : class
        {
            var element = parent?.Element(name);
            // XmlSerializer reads the element as T, so the element's name and content must match
            // T's XML mapping.
            return element == null ? null : (T)new XmlSerializer(typeof(T)).Deserialize(element.CreateReader());
        }

        private static Bitmap MakeBarcode(string value, string type, int resolution, double dimension)
        {
            // Builds the XML request the barcode service reads, with text display off and zero
            // quiet zone.
            XElement request = new XElement("BarcodeRequest",
                new XAttribute("useCheckCode", true),
                new XAttribute("showText", "false"),
                new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                new XAttribute("barcodetype", type),
                type == "Code128" ? new XAttribute("code128", "B") : null,
                new XElement("Text",
                    new XElement("Value", value),
                    new XElement("Font", new XAttribute("FontStyle", "Regular"), new XAttribute("Size", "10"), new XAttribute("FamilyName", "Microsoft Sans Serif"))),
                new XElement("Drawer", new XAttribute("unit", "Inch1000s"), new XAttribute("barcodeHeight", 750),
                    new XElement("Resolution", new XAttribute("height", resolution), new XAttribute("width", resolution)),
                    new XElement("Dimension", new XAttribute("height", dimension), new XAttribute("width", dimension)),
                    new XElement("QuiteZone", new XAttribute("height", 0), new XAttribute("width", 0))));
            // Removes every "amp;" from the serialized request, so an escaped "&amp;" from
            // XElement.ToString becomes a bare "&" before the service reads it.
            return new BarCodeServiceLayer().RestoreBarcodeFromXML(request.ToString().Replace("amp;", "")).GetBarcode();
        }

        #region pagination and pages

        protected virtual void CreateRepeatedHeader(FlowDocument doc)
        {
            // Both definitions reserve 50 at the top and 27 at the bottom of a 1056-high page, so
            // every page has 979 units of flow content; only the drawing callbacks differ.
            var paginator = new StatementWithFirstPagePaginator(doc,
                new StatementWithFirstPagePaginator.Definition { HeaderHeight = 50, FooterHeight = 27, Header = HeaderMy, Footer = FooterMy, PageSize = new System.Windows.Size(816, 1056) },
                new StatementWithFirstPagePaginator.Definition { HeaderHeight = 50, FooterHeight = 27, Header = FirstPageHeader, Footer = FirstPageFooter, PageSize = new System.Windows.Size(816, 1056) });
            SaveXps(_pathToReportFile, paginator);
        }

        protected void SaveXps(string path, DocumentPaginator paginator)
        {
            // FileMode.Create replaces an existing file. The XPS document is disposed before the
            // package, which completes the file.
            using (Package package = Package.Open(path, FileMode.Create))
            using (var xpsDocument = new XpsDocument(package, CompressionOption.Maximum))
                new XpsSerializationManager(new XpsPackagingPolicy(xpsDocument), false).SaveAsXaml(paginator);
        }

        protected virtual void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            // Figures are drawn first and text after them, so the text appears on top of
            // rectangles and lines.
            DrawFigures(context, HeaderFiguresCollection);
            DrawFromStaticXmlData(context, ItemsHeader, 0, PageVariables(pageNr, totalPages));
            // Named header items of the following pages take their values from the attachment's
            // HeaderInfo element.
            DrawNamedItems(context, ItemsHeader, _parts?.Element("HeaderInfo"));
        }

        protected virtual void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter, 0, PageVariables(pageNr, totalPages));
            DrawDynamicDataForFooter(context, ItemsFooter);
        }

        protected virtual void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageHeaderFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsHeader, 0, PageVariables(pageNr, totalPages));
            DrawNamedItems(context, FirstPageItemsHeader, _page1);
            // The stamp is drawn after the text, so it lies over the header items.
            DrawRoundStamp(context);
        }

        protected virtual void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            // The total is known only while pages are rendered, so PagesCount is set only when
            // page 0 is drawn during SaveXps.
            PagesCount = totalPages;
            DrawFigures(context, FirstPageFooterFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsFooter, 0, PageVariables(pageNr, totalPages));
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
            DrawDataMatrixBarcode(context);
            DrawCode128Barcode(context);
        }

        /// <summary>
        /// pageNr is zero-based; for pageNr 2 of 5 the placeholders become "3" and "5".
        /// </summary>
        private static Dictionary<string, string> PageVariables(int pageNr, int totalPages)
        {
            return new Dictionary<string, string>
            {
                {"{TEMPLATE:PAGE_NUMBER}", (pageNr + 1).ToString()},
                {"{TEMPLATE:PAGE_COUNT}", totalPages.ToString()}
            };
        }

        /// <summary>
        /// Draws the figures without a Membership; a checkbox is set from the page 1 element of its name
        /// ("true"/"false").
        /// </summary>
        protected void DrawFigures(DrawingContext context, Figures figures)
        {
            if (figures == null)
                return;
            // Figures with a Membership are left out here; only figures without one belong to the
            // fixed layout.
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(r => string.IsNullOrEmpty(r.Membership)))
                rectangle.Draw(context);
            foreach (var line in figures.Lines.AllLines.Where(l => string.IsNullOrEmpty(l.Membership)))
                line.Draw(context);
            foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(c => string.IsNullOrEmpty(c.Membership)))
            {
                bool value;
                var element = _page1?.Element(checkBox.Name ?? string.Empty);
                // A checkbox is ticked only when its page 1 element parses as a bool with the
                // value true; a missing element, "1" or other text leaves it unticked.
                checkBox.Value = element != null && bool.TryParse(element.Value, out value) && value;
                checkBox.Draw(context);
            }
        }

        /// <summary>
        /// Draws the fixed (unnamed) items of the static content, with the template variables of their text
        /// replaced; pp moves them down by that many units.
        /// </summary>
        protected void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp, Dictionary<string, string> variables)
        {
            if (reportItems == null)
                return;
            // Only unnamed items are handled here; named items get their text from data in
            // DrawNamedItems.
            foreach (var item in reportItems.ReportItemList.Where(i => string.IsNullOrEmpty(i.Name)))
            {
                string text = item.Text ?? string.Empty;
                // Each variable is replaced in turn, so a text with both placeholders gets both
                // the page number and the page count.
                foreach (var variable in variables)
                    text = text.Replace(variable.Key, variable.Value);
                // Drawing a new ReportItem leaves the static item's text, with its placeholders,
                // unchanged for the next page.
                var drawn = new ReportItem { Text = text, FontSize = item.FontSize, FWeight = item.FWeight, TextAlignment = item.TextAlignment, PointX = item.PointX, PointY = item.PointY + pp, IsVertical = item.IsVertical, IsMirrored = item.IsMirrored };
                DrawItem(context, drawn);
            }
        }

        /// <summary>Footer items of the following pages named after the attachment's FooterInfo elements.</summary>
        protected void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            DrawNamedItems(context, itemsFooter, _parts?.Element("FooterInfo"));
        }

        /// <summary>First page footer items named after page 1 elements.</summary>
        protected void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            DrawNamedItems(context, itemsFooter, _page1);
        }

        private static void DrawNamedItems(DrawingContext context, ReportItems items, XElement data)
        {
            if (items == null || data == null)
                return;
            // Named items whose data element is missing are skipped, so a missing field prints
            // nothing instead of its template text.
            foreach (var item in items.ReportItemList.Where(i => !string.IsNullOrEmpty(i.Name)))
            {
                var element = data.Element(item.Name);
                if (element == null)
                    continue;
                // The shared item's Text is replaced by the trimmed element value before it is
                // drawn.
                item.Text = element.Value.Trim();
                DrawItem(context, item);
            }
        }

        /// <summary>A vertical item is turned by -90 degrees (+90 when mirrored) about its anchor.</summary>
        private static void DrawItem(DrawingContext context, ReportItem item)
        {
            if (item.IsVertical)
                context.PushTransform(new RotateTransform(item.IsMirrored ? 90 : -90, item.PointX, item.PointY));
            // AddText returns the FormattedText that is drawn at the anchor point.
            context.DrawText(item.AddText(), new System.Windows.Point(item.PointX, item.PointY));
            if (item.IsVertical)
                context.Pop();
        }

        protected void DrawDataMatrixBarcode(DrawingContext context)
        {
            if (_barcodeDataMatrix == null)
                return;
            // Placed at the fixed point (480, 85), at the bitmap's pixel size taken as page units.
            context.DrawImage(StaticDataHelper.GetBitmapSource(_barcodeDataMatrix),
                new Rect(new System.Windows.Point(480, 85), new System.Windows.Size(_barcodeDataMatrix.Width, _barcodeDataMatrix.Height)));
        }

        protected void DrawCode128Barcode(DrawingContext context)
        {
            // Both conditions are needed: the flag given to CreateXps and an image made by
            // Set2DBarcode.
            if (!_isCustomBarcode || BarcodeImage128 == null)
                return;
            context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage128),
                new Rect(new System.Windows.Point(barcode2DElementX, barcode2DElementY), new System.Windows.Size(BarcodeImage128.Width, BarcodeImage128.Height)));
        }

        /// <summary>The round stamp of the page 1 Stamp fields, moved by RoundStampXOffset/YOffset; none when all are empty.</summary>
        private void DrawRoundStamp(DrawingContext context)
        {
            var names = new[] { "StampJobID", "StampMailingGroupID", "StampPSID", "StampSite" };
            // Missing fields, or a missing page 1 element, become empty strings; when all four are
            // empty no stamp is drawn.
            var values = names.Select(n => (string)_page1?.Element(n) ?? string.Empty).ToArray();
            if (values.All(string.IsNullOrEmpty))
                return;
            var bitmap = RoundStampBuilder.MakeRoundStamp(values[0], values[1], values[2], values[3]);
            context.DrawImage(StaticDataHelper.GetBitmapSource(bitmap),
                new Rect(new System.Windows.Point(565 + RoundStampXOffset, 880 + RoundStampYOffset), new System.Windows.Size(120, 120)));
        }

        #endregion

        #region dynamic content

        /// <summary>Page one holds only the form drawn by the first page header and footer.</summary>
        protected virtual void DrawFirstPageTable()
        {
            // A one-cell table holding an empty, transparent Figure 850 units high. It takes up
            // space in the flow on page one, where the first-page header and footer callbacks draw
            // the form in page coordinates.
            Windows.Table tbl = new Windows.Table();
            tbl.RowGroups.Add(new TableRowGroup());
            tbl.RowGroups[0].Rows.Add(new TableRow());
            tbl.RowGroups[0].Rows[0].Cells.Add(new TableCell(DrawerHelper.NewParagraph(new Figure
            {
                Height = new FigureLength(850),
                Width = new FigureLength(200),
                Background = System.Windows.Media.Brushes.Transparent
            })));
            FlowDoc.Blocks.Add(tbl);
        }

        protected virtual void DrawText(TextArea text)
        {
            // The whole text goes into a single run, styled by the paragraph's alignment and font.
            var par = DrawerHelper.NewParagraph(new Run(text.Text));
            par.Margin = text.Margin;
            par.TextAlignment = ConvertToPdfCellAligment(text.Appearance.HorizontalAlignment);
            SetFontProperties(par, text.Appearance);
            // A text marked with a page break starts on a new page.
            par.BreakPageBefore = text.HasPageBreak;
            FlowDoc.Blocks.Add(par);
        }

        protected virtual void DrawLine(LineElement line)
        {
            // An empty paragraph whose top border is the line: line.Width sets the thickness and
            // line.Color the brush.
            var par = DrawerHelper.NewParagraph(null);
            par.BorderBrush = ConvertColor(line.Color);
            par.BorderThickness = new Thickness(0, line.Width, 0, 0);
            FlowDoc.Blocks.Add(par);
        }

        protected virtual void FlowAddHeader(string code)
        {
            FlowDoc.Blocks.Add(new Windows.Section { Name = code, BreakPageBefore = true });
        }

        protected virtual void CreateTableHeader(Table table, float defColWidth)
        {
            // The new table gets two row groups: group 0 holds the optional column header row, and
            // group 1 the body rows added by DrawTable.
            currentTable = DrawerHelper.NewTable();
            currentTable.CellSpacing = 0;
            currentTable.Margin = table.Margin;
            foreach (var column in table.Columns)
                currentTable.Columns.Add(new Windows.TableColumn { Width = new GridLength(column.Width == 0 ? defColWidth : column.Width, GridUnitType.Star) });
            currentTable.RowGroups.Add(new TableRowGroup());
            currentTable.RowGroups.Add(new TableRowGroup());
            if (table.HasColumnHeader)
            {
                var row = new TableRow();
                currentTable.RowGroups[0].Rows.Add(row);
                // Columns with DontDrawHeaderCell get no header cell, which lets a previous header
                // cell's MergeAcross span them.
                foreach (var column in table.Columns.Where(c => !c.DontDrawHeaderCell))
                {
                    var attr = AppearanceAttributes.MergeAttributes(column.HeaderAppearance, table.ColumnHeaderAppearance);
                    var cell = TableDecorHelper.Add_Cell(attr, ConvertToPdfCellAligment(attr.HorizontalAlignment), row, column.Caption);
                    SetFontProperties(cell, attr);
                    if (column.MergeAcross > 0)
                        cell.ColumnSpan = column.MergeAcross + 1;
                }
            }
            currentTable.BreakPageBefore = table.HasPageBreak;
            FlowDoc.Blocks.Add(currentTable);
        }

        protected virtual Windows.Table CreateNestedTable(Table table)
        {
            var tbl = DrawerHelper.NewTable();
            foreach (var column in table.Columns)
                tbl.Columns.Add(new Windows.TableColumn { Width = new GridLength(column.Width == 0 ? 50 : column.Width, GridUnitType.Star) });
            tbl.RowGroups.Add(new TableRowGroup());
            foreach (var row in table.Rows)
            {
                var tblRow = new TableRow();
                tbl.RowGroups[0].Rows.Add(tblRow);
                foreach (var cell in row.Cells)
                    TableDecorHelper.Add_Cell(table.Appearance, ConvertToPdfCellAligment(table.Appearance.HorizontalAlignment), tblRow, cell.Value);
            }
            return tbl;
        }

        protected virtual void DrawTable(Table table)
        {
            // A table with no rows adds nothing to the document, not even its column header.
            if (table.Rows.Count == 0)
                return;
            CreateTableHeader(table, GetDefColumnWidth(table.Columns));
            foreach (var row in table.Rows)
            {
                var tableRow = new TableRow();
                currentTable.RowGroups[1].Rows.Add(tableRow);
                var attr = AppearanceAttributes.MergeAttributes(row.Appearance, table.Appearance);
                foreach (var cell in row.Cells)
                {
                    // Appearance is merged in layers: the cell, then its column, then the row
                    // merged with the table.
                    var cellAttr = AppearanceAttributes.MergeAttributes(cell.Appearance, AppearanceAttributes.MergeAttributes(cell.Column.Appearance, attr));
                    var tblCell = TableDecorHelper.Add_Cell(cellAttr, ConvertToPdfCellAligment(cellAttr.HorizontalAlignment), tableRow, cell.Value);
                    tblCell.Padding = cell.Padding;
                    SetFontProperties(tblCell, cellAttr);
                    if (cell.NestedTable != null)
                        tblCell.Blocks.Add(CreateNestedTable(cell.NestedTable));
                    if (cell.MergeAcross > 0)
                        tblCell.ColumnSpan = cell.MergeAcross + 1;
                    if (cell.MergeDown > 0)
                        tblCell.RowSpan = cell.MergeDown + 1;
                    if (cell.Image != null)
                        tblCell.Blocks.Add(GetImage(cell.Image));
                }
            }
            // Borders are applied after all rows exist, so the header row and body rows get them
            // alike.
            CellBorders(currentTable, table);
        }

        /// <summary>A bordered table gets a thin black border on every cell.</summary>
        protected void CellBorders(Windows.Table wpfTable, Table table)
        {
            // Nothing is drawn for tables without a border or with DrawBordersManually.
            if (!table.HasBorder || table.DrawBordersManually)
                return;
            // An unset border colour, Color.Empty, draws in black.
            var brush = table.BorderColor == System.Drawing.Color.Empty ? System.Windows.Media.Brushes.Black : ConvertColor(table.BorderColor);
            foreach (var cell in wpfTable.RowGroups.SelectMany(g => g.Rows).SelectMany(r => r.Cells))
            {
                cell.BorderBrush = brush;
                cell.BorderThickness = new Thickness(0.5);
            }
        }

        /// <summary>Width of the columns with no width of their own: an equal share of what the set widths leave of 100, at least 10.</summary>
        protected float GetDefColumnWidth(ColumnDefList columns)
        {
            float fixedWidth = columns.Sum(c => c.Width);
            int free = columns.Count(c => c.Width == 0);
            // Example: widths 30, 20, 0, 0 give max(50, 20) / 2 = 25 each. With 80, 0, 0, 0 the
            // result is max(20, 30) / 3 = 10. With no free columns the result is 0.
            return free == 0 ? 0 : Math.Max(100 - fixedWidth, free * 10) / free;
        }

        protected Block GetImage(Bitmap image)
        {
            // Stretch.None shows the bitmap at its own size instead of scaling it to the cell.
            return new BlockUIContainer(new System.Windows.Controls.Image { Source = StaticDataHelper.GetBitmapSource(image), Stretch = Stretch.None });
        }

        protected static TextAlignment ConvertToPdfCellAligment(HAlignment alignment)
        {
            switch (alignment)
            {
                case HAlignment.Right: return TextAlignment.Right;
                case HAlignment.Center: return TextAlignment.Center;
                default: return TextAlignment.Left;
            }
        }

        protected static System.Windows.Media.Brush ConvertColor(System.Drawing.Color color)
        {
            return new SolidColorBrush(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        protected static void SetFontProperties(TextElement element, AppearanceAttributes appearance)
        {
            if (appearance?.Font == null)
                return;
            element.FontFamily = new System.Windows.Media.FontFamily(appearance.Font.FontFamily.Name);
            // Converts points to device-independent units at 96 per inch; 10 pt becomes about
            // 13.33.
            element.FontSize = appearance.Font.SizeInPoints * 96 / 72;
            element.FontWeight = appearance.Font.Bold ? FontWeights.Bold : FontWeights.Normal;
            element.FontStyle = appearance.Font.Italic ? FontStyles.Italic : FontStyles.Normal;
            // An unset colour leaves the inherited foreground in place.
            if (appearance.Color != System.Drawing.Color.Empty)
                element.Foreground = ConvertColor(appearance.Color);
        }

        #endregion
    }
}
