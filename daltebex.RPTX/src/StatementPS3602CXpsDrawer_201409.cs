/*
 * Builds a landscape XPS postage statement from two XML sources. A static template string supplies
 * fixed header and footer text items and figures. A data element supplies the variable parts
 * through its Statements, Mailer, HeaderInfo and FooterInfo children. The constructor loads the
 * template objects once; CreateStatement then builds a FlowDocument table with one group of rows
 * per statement and hands it to a paginator, with HeaderMy and FooterMy as the callbacks that
 * paint each page's header and footer. The static entry count that FooterMy reads is set in
 * CreateStatement before the paginator is created and the file is saved.
 */
namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    using System;
    using daltebex.RPTX.Statements;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Xps.Packaging;
    using System.Windows.Xps.Serialization;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using daltebex.Helpers.Data;

    /// <summary>
    /// Each instance renders one statement file. The page offset, template objects and data root
    /// are fixed at construction; FlowDoc and StTable are filled by CreateStatement.
    /// </summary>
    public class StatementPS3602CXpsDrawer_201409
    {
        /// <summary>
        /// Target file for SaveXps, whose extension is normalized to .xps there.
        /// </summary>
        private readonly String _pathToReportFile;
        /// <summary>
        /// Parsed template whose ReportItemsHeader, ReportItemsFooter, HeaderFigures and
        /// FooterFigures children are deserialized once in the constructor.
        /// </summary>
        private readonly XElement _staticContentElement;
        /// <summary>
        /// Statement data. It is read when the table is built and again in every header and footer
        /// callback, so it must stay available until the file is saved.
        /// </summary>
        private readonly XElement _rootNode;
        /// <summary>
        /// Total number of entry items across all statements, set in CreateStatement and read by
        /// FooterMy to decide whether the page-0 footer shows the total. Being static, it is shared
        /// by every instance and holds the value from the most recent CreateStatement call.
        /// </summary>
        private static int _entriesCount;

        public int TopX { get; set; }
        /// <summary>
        /// Added to RightMaxX to place the footer page number horizontally.
        /// </summary>
        public int TopY { get; set; }
        /// <summary>
        /// Right-hand anchor for right-aligned header and footer text, which is placed a fixed
        /// distance from it; for example, 995 + 30 = 1025 for the total postage.
        /// </summary>
        public int RightMaxX { get; set; }
        /// <summary>
        /// Page-number offset: the printed number is CurrentPage plus the paginator's page number,
        /// so numbering can continue from an earlier document.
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


        /// <summary>
        /// XElement.Parse throws on malformed template text. With a null root the template is still
        /// parsed, but no header, footer or figure objects are loaded, so ItemsHeader, ItemsFooter
        /// and both figure collections stay null.
        /// </summary>
        public StatementPS3602CXpsDrawer_201409(XElement root, String path, string staticContentResource, int pageStart)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            TopY = TopX = CurrentY = 25;
            RowStep = 16;
            RightMaxX = 995;
            _rootNode = root;
            CurrentPage = pageStart;
            if (_rootNode == null)
                return;
            GetReportItems();
            GetFigures();
        }

        /// <summary>
        /// Order matters here. The column table must be the last block when DrawTableContent runs,
        /// and _entriesCount must be set before CreateRepeatedHeader passes the footer callback to
        /// the paginator. A second call replaces FlowDoc and rewrites the file.
        /// </summary>
        public void CreateStatement()
        {
            // Arial set on the document is inherited by every table cell that does not override
            // the font.
            FlowDoc = new FlowDocument {FontFamily = new FontFamily("Arial")};
            FlowAddHeader();
            InitTableColumns();
            StTable = GetStatements();
            // Example: two statements with 3 and 1 entry items give 4.
            _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();
            DrawTableContent();
            CreateRepeatedHeader(FlowDoc);
        }

        #region data initialization
        /// <summary>
        /// Deserializes the Statements child of the data root into the statement objects drawn by
        /// DrawTableContent.
        /// </summary>
        private StatementTable_201307 GetStatements()
        {
            var serializer = new XmlSerializer(typeof(StatementTable_201307));
            return (StatementTable_201307)serializer.Deserialize(_rootNode.Element("Statements").CreateReader());
        }

        /// <summary>
        /// Both objects hold positioned report items. Items without a Name are fixed text; named
        /// items get their text from the data root when they are drawn.
        /// </summary>
        private void GetReportItems()
        {
            var serializer = new XmlSerializer(typeof(ReportItemsHeader));
            ItemsHeader =
                (ReportItemsHeader)serializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());
            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            ItemsFooter =
                (ReportItemsFooter)serializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
        }

        /// <summary>
        /// The collections hold the lines and rectangles that DrawFigures paints on every header or
        /// footer.
        /// </summary>
        private void GetFigures()
        {
            var serializer = new XmlSerializer(typeof(HeaderFigures));
            HeaderFiguresCollection =
                (HeaderFigures)serializer.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());
            serializer = new XmlSerializer(typeof(FooterFigures));
            FooterFiguresCollection =
                (FooterFigures)serializer.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
        }
        #endregion

        #region table initialization and creating

        /// <summary>
        /// Adds an empty table with no columns as the first block, so the statement table built
        /// next becomes the second and last block.
        /// </summary>
        private void FlowAddHeader()
        {
            var table = new Table();

            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Builds the statement table with 12 columns. The first 11 get fixed pixel widths
        /// totalling 925.5, and the 12th keeps its default width. A bold header row follows, with
        /// 12 cells that line up with the columns.
        /// </summary>
        private void InitTableColumns()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            var table = new Table();

            var firstColumn = new TableColumn();
            FlowDoc.Blocks.Add(table);
            table.Columns.Add(firstColumn);

            #region Columns width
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
            #endregion

            // Row group 0 holds the header row and every row that DrawEntry later appends.
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            var headRow = table.RowGroups[0].Rows[0];
            headRow.FontSize = 10;
            headRow.FontWeight = FontWeights.Bold;
            // Column 0 is an empty spacer cell and is the only header cell the border loop below
            // skips.
            headRow.Cells.Add(new TableCell(new Paragraph(new Run(""))));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
            // Labels given a 5-unit top margin start lower in the header row than the ones without
            // it.
            headRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            headRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
            headRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            // Only right and bottom borders are drawn; neighbouring cells supply the other edges,
            // and the zero CellSpacing below lets the edges meet.
            foreach (var tableCell in headRow.Cells.Skip(1))
            {
                tableCell.BorderThickness = new Thickness(0, 0, 1, 1);
                tableCell.BorderBrush = Brushes.Black;
            }

            table.CellSpacing = 0;
            // LastBlock is the table just added, so this clears that table's margin.
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Every statement is appended to the last block, which CreateStatement leaves as the
        /// InitTableColumns table. The cast to Table would throw if any other block were added
        /// after it.
        /// </summary>
        private void DrawTableContent()
        {
            if ((StTable == null) || (StTable.StatementEntitys == null) || (StTable.StatementEntitys.Count() <= 0))
                return;

            foreach (var statement in StTable.StatementEntitys)
            {
                DrawEntry((Table)FlowDoc.Blocks.LastBlock, statement, 12);
            }
        }

        /// <summary>
        /// Writes one statement with N entry items as N + 1 rows. Each item fills four cells (disc,
        /// presort, pieces/lbs, total) on its own row. The first row also holds sequence, PO/ZIP
        /// and piece weight, and the four statement totals are appended to it at the end. Example
        /// with N = 3: row 0 gets the lead cells and item 1. Rows 1 and 2 each get lead
        /// placeholders, their item and four empty total cells. Row 3 holds the client reference,
        /// and row 0 then receives the totals.
        /// </summary>
        private static void DrawEntry(Table table, StatementEntity_201307 statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());
            var row = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            row.FontSize = fontSize;
            row.Cells.Add(new TableCell());
            // The description run keeps font size 9, while the sequence number, added after a line
            // break, takes the paragraph size.
            var p = new Paragraph(new Run(statement.SequenceDecription) { FontSize = 9 }) { FontWeight = FontWeights.Regular, FontSize = fontSize };
            p.Inlines.Add("\n" + statement.SequenceNo);
            row.Cells.Add(new TableCell(p) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.PoZipOfEntry)) { FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.PieceWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });

            // This counter is decremented as continuation rows are opened. It equals the full item
            // count only on the first item, which is how later rows are told apart from the first.
            var entryItemsCount = statement.Entry.EntryItems.Count;

            foreach (var item in statement.Entry.EntryItems)
            {
                row.Cells.Add(new TableCell(new Paragraph(new Run(item.EntryDisc)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                AddNestedTable(fontSize, row, item, 1);
                row.Cells.Add(new TableCell(new Paragraph(new Run(item.NumberOfPiecesLbs)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                row.Cells.Add(new TableCell(new Paragraph(new Run(item.Total)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });

                // True for every item after the first. Those rows get four empty bordered cells
                // under the totals columns, because the real totals are written only once, on the
                // first row.
                if ((0 < entryItemsCount) && (entryItemsCount < statement.Entry.EntryItems.Count))
                {
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                }

                // When more items follow, the next row is opened and columns 0 to 3 get empty
                // cells; the sequence cell has only a bottom border.
                if (entryItemsCount > 1)
                {
                    table.RowGroups[0].Rows.Add(new TableRow());
                    row = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                    row.Cells.Add(new TableCell());
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    row.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    entryItemsCount--;
                }
                else
                {
                    // On the last item a trailing row is added even when it stays empty, because
                    // the index arithmetic after the loop relies on exactly N + 1 rows per
                    // statement.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    row = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                    // A non-empty client reference fills the trailing row with a blank spacer cell
                    // and then one cell spanning the remaining 11 columns.
                    if (!String.IsNullOrEmpty(statement.ClientReferenceID))
                    {
                        row.Cells.Add(new TableCell());
                        var text = String.Format("Client Reference ID: {0}", statement.ClientReferenceID);
                        row.Cells.Add(new TableCell(new Paragraph(new Run(text)) { TextAlignment = TextAlignment.Left, FontSize = fontSize }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                        row.Cells[row.Cells.Count - 1].ColumnSpan = 11;
                    }
                }
            }

            // Steps back N rows from the last to reach this statement's first row. With no entry
            // items this is the row just created, so the totals follow piece weight directly.
            row = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];
            // The totals cells use a fixed size of 12 rather than the fontSize argument.
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfContainers)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfPieces)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.TotalWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            row.Cells.Add(new TableCell(new Paragraph(new Run(statement.Postage)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 10, 0) }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
        }

        /// <summary>
        /// Builds a one-column, two-row inner table: the presort description at size 9,
        /// left-aligned, above its value centred at fontSize. The table is appended to currentRow
        /// as one bordered cell spanning columnSpan columns; DrawEntry passes 1.
        /// </summary>
        private static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_201307 item, int columnSpan)
        {
            var nestedWrapper = new Table
                                    {
                                        Margin = new Thickness(0, 0, 0, 0),
                                        BorderThickness = new Thickness(0),
                                        BorderBrush = Brushes.Black,
                                        CellSpacing = 0
                                    };
            nestedWrapper.Columns.Add(new TableColumn());
            nestedWrapper.RowGroups.Add(new TableRowGroup());
            nestedWrapper.RowGroups[0].Rows.Add(new TableRow());
            var innerRow = nestedWrapper.RowGroups[0].Rows[nestedWrapper.RowGroups[0].Rows.Count - 1];
            innerRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9 }) { TextAlignment = TextAlignment.Left }));
            innerRow.Cells[innerRow.Cells.Count - 1].ColumnSpan = columnSpan;

            nestedWrapper.RowGroups[0].Rows.Add(new TableRow());
            innerRow = nestedWrapper.RowGroups[0].Rows[nestedWrapper.RowGroups[0].Rows.Count - 1];
            innerRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value) { FontSize = fontSize }) { TextAlignment = TextAlignment.Center }));

            currentRow.Cells.Add(new TableCell(nestedWrapper) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
        }

        public void CreateRepeatedHeader(FlowDocument doc)
        {
            // 1056 by 816 device-independent units is 11 by 8.5 inches, landscape, at 96 units per
            // inch. The header and footer bands are 230 and 80 units tall, with HeaderMy and
            // FooterMy as their drawing callbacks.
            var pageDef = new PimpedPaginator.Definition
            {
                HeaderHeight = 230,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 80,
                PageSize = new Size(1056, 816)
            };

            // The paginator is not run here; SaveXps serializes it to the path given to the
            // constructor.
            var pag = new PimpedPaginator(doc, pageDef);
            SaveXps(_pathToReportFile, pag);
        }

        /// <summary>
        /// Normalizes the extension before writing. For example, "report" becomes "report.xps" and
        /// "report.pdf" becomes "report.xps", while an .xps extension in any letter case is kept as
        /// given.
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp)
        {
            //XML Paper Specification (XPS) Viewer

            if (string.IsNullOrEmpty(path)) throw new ArgumentNullException("path");
            string extension = Path.GetExtension(path);
            if (string.IsNullOrEmpty(extension)) path += ".xps";
            else if (extension.ToLower() != ".xps") path = path.Replace(extension, ".xps");

            //save xps
            using (var package = Package.Open(path, FileMode.Create))
            {
                // The nested using blocks close the XPS document before the package it writes
                // into. FileMode.Create above overwrites any existing file.
                using (var doc = new XpsDocument(package, CompressionOption.Maximum))
                {
                    // The false argument selects non-batch mode. SaveAsXaml then writes the
                    // paginated pages into the package.
                    var xpsSm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
                    xpsSm.SaveAsXaml(dp);
                }
            }
        }

        /// <summary>
        /// Paints the header band in this order: fixed template text, data-filled text, template
        /// figures, and finally "Page n" right-aligned at x 1020, y 25. Example: pageStart 3 and
        /// paginator page 0 print "Page 3".
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);
            var totalPageNr = pageNr + CurrentPage;
            context.DrawText(new ReportItem { Text = $"Page {totalPageNr}", TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 25, 25));
        }

        /// <summary>
        /// Only lines and rectangles with an empty Membership are drawn.
        /// </summary>
        private static void DrawFigures(DrawingContext context, Figures figures)
        {
            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw(context);
            }
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
            {
                rectangle.Draw(context);
            }
        }

        /// <summary>
        /// Items without a Name are fixed template text, drawn at their own coordinates with their
        /// stored text.
        /// </summary>
        private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            foreach (var reportItem in reportItems.ReportItemList.Where(reportItem => String.IsNullOrEmpty(reportItem.Name)).ToList())
            {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        }

        /// <summary>
        /// Named items take their text from the same-named child of Mailer, then of HeaderInfo.
        /// Each item's Text is overwritten in place, so the header objects keep the last drawn
        /// values into later pages. A name present under both elements is drawn twice, with the
        /// HeaderInfo value drawn last.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            List<ReportItem> editableReportItems = reportItems.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();

            var mailer = _rootNode.Element("Mailer");
            if (mailer != null)
            {
                foreach (var reportItem in editableReportItems.Where(reportItem => mailer.Element(reportItem.Name) != null))
                {
                    reportItem.Text = mailer.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
                // The two checkbox marks are exclusive, and the 3602R flag wins when both are set.
                // Each mark is a 20-unit box with an X whose diagonals are inset 3 units; the N
                // box sits 30 units below the R box.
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

            var headerInfo = _rootNode.Element("HeaderInfo");
            if (headerInfo != null)
            {
                foreach (var reportItem in editableReportItems.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                {
                    reportItem.Text = headerInfo.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Figures are drawn first here, unlike in the header, so the footer text paints over them.
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);
            // The total postage from FooterInfo is shown on the last page, and also on page 0 when
            // there are at most 15 entry items. Every other page shows "(continued ...)" instead.
            if (isLastPage)
            {
                // FooterInfo and its TotalPostage child are dereferenced directly, so the data
                // root must contain both whenever this branch runs.
                var totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                context.DrawText(new ReportItem { Text = $"${totalPostage}", FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 30, 727));
            }
            else if (pageNr == 0 && _entriesCount <= 15)
            {
                var totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                context.DrawText(new ReportItem { Text = $"${totalPostage}", FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX + 30, 727));
            }
            else
            {
                // The continuation note is placed 50 units left of the total's position: x 975
                // instead of 1025.
                context.DrawText(new ReportItem { Text = $"(continued ...)", FontSize = 15, TextAlignment = TextAlignment.Right }.AddText(), new Point(RightMaxX - 20, 727));
            }

            // The footer page number uses the same offset as the header's, and is drawn at x 995 +
            // 25 = 1020, y 765.
            var ci = CultureInfo.GetCultureInfo("en-us");
            var pageIndex = CurrentPage + pageNr;

            var newFormattedText = new FormattedText("Page " + pageIndex.ToString(),
                ci,
                FlowDirection.LeftToRight,
                new Typeface("Arial"),
                12,
                Brushes.Black) {TextAlignment = TextAlignment.Right};

            context.DrawText(newFormattedText, new Point(RightMaxX + TopY, 765));
        }

        /// <summary>
        /// Same lookup as the header's named items, but against FooterInfo only. Named footer items
        /// with no matching element are not drawn.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            List<ReportItem> editableReportItems = itemsFooter.ReportItemList.Where(reportItem => !String.IsNullOrEmpty(reportItem.Name)).ToList();

            var footerInfo = _rootNode.Element("FooterInfo");
            if (footerInfo != null)
            {
                foreach (var reportItem in editableReportItems.Where(reportItem => footerInfo.Element(reportItem.Name) != null))
                {
                    reportItem.Text = footerInfo.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }
        #endregion
    }
}
