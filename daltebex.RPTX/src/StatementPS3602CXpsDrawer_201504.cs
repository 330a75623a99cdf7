/*
 * Builds a landscape statement table from XML and writes it to disk as an XPS document. The
 * constructor parses the static layout XML and loads the header and footer text items and figures
 * from it. CreateStatement then builds a FlowDocument whose last block is a bordered table with
 * one row group. It fills that table with one block of rows per statement entity, then paginates
 * the document with per-page header and footer drawing callbacks and saves it. The header and
 * footer callbacks fill named text items from the Mailer, HeaderInfo and FooterInfo elements of
 * the root node, so that node must stay available until saving ends.
 */
using System;
using daltebex.RPTX.Statements;
using System.Globalization;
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
using daltebex.Helpers.Data;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Each instance renders one statement document; construct it, then call CreateStatement once
    /// to produce the file.
    /// </summary>
    public class StatementPS3602CXpsDrawer_201504
    {

        /// <summary>
        /// Target file path; SaveXps forces its extension to .xps before writing.
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Parsed static layout XML, which supplies the ReportItemsHeader, ReportItemsFooter,
        /// HeaderFigures and FooterFigures elements.
        /// </summary>
        private readonly XElement _staticContentElement;
        /// <summary>
        /// Data root; its Statements element feeds the table, and Mailer, HeaderInfo and FooterInfo
        /// feed the header and footer text on each page.
        /// </summary>
        private readonly XElement _rootNode;
        /// <summary>
        /// Total entry items across all statements, set in CreateStatement. It is static, so it is
        /// shared by every instance and holds the value from the most recent CreateStatement call;
        /// FooterMy reads it to decide whether page zero shows the total.
        /// </summary>
        private static int _entriesCount;

        /// <summary>
        /// RightMaxX and TopY act as horizontal anchors for the page numbers and totals drawn in
        /// the header and footer.
        /// </summary>
        public int TopX { get; set; }
        public int TopY { get; set; }
        public int RightMaxX { get; set; }
        /// <summary>
        /// Offset added to the paginator's page number, so a statement can continue numbering from
        /// an earlier document.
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
        /// staticContentResource must be XML text, because it is parsed right away. When root is
        /// null the constructor returns early, and the header and footer item and figure properties
        /// are left unset.
        /// </summary>
        public StatementPS3602CXpsDrawer_201504(XElement root, string path, string staticContentResource, int pageStart)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            TopY = CurrentY = 25;
            TopX = 25;
            RowStep = 16;
            RightMaxX = 995;
            _rootNode = root;
            CurrentPage = pageStart;

            if (_rootNode == null) return;
            GetReportItems();
            GetFigures();
        }

        /// <summary>
        /// The steps run in a fixed order. The two table blocks must exist before rows are drawn,
        /// because DrawTableContent writes into the last block. _entriesCount must be set before
        /// pagination, because the footer callback reads it.
        /// </summary>
        public void CreateStatement()
        {
            FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };

            FlowAddHeader();
            InitTableColumns();
            StTable = GetStatements();
            // Counts entry items, not statements; for example, two statements with 3 and 2 items
            // give 5.
            _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();
            DrawTableContent();
            CreateRepeatedHeader(FlowDoc); 
        }

        /// <summary>
        /// Deserializes the Statements child of the root node into the table model. A missing
        /// element would make the Element call return null before the reader is created.
        /// </summary>
        private StatementTable_201307 GetStatements()
        {
            var serializer = new XmlSerializer(typeof (StatementTable_201307));
            return (StatementTable_201307) serializer.Deserialize(_rootNode.Element("Statements").CreateReader());
        }

        /// <summary>
        /// Each section is deserialized from its own child element of the static XML, using a
        /// serializer built for that exact type.
        /// </summary>
        private void GetReportItems()
        {
            var serializer = new XmlSerializer(typeof (ReportItemsHeader));
            ItemsHeader = (ReportItemsHeader) serializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());

            serializer = new XmlSerializer(typeof (ReportItemsFooter));
            ItemsFooter = (ReportItemsFooter) serializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
        }

        private void GetFigures()
        {
            var serializer = new XmlSerializer(typeof (HeaderFigures));
            HeaderFiguresCollection = (HeaderFigures) serializer.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());

            serializer = new XmlSerializer(typeof(FooterFigures));
            FooterFiguresCollection = (FooterFigures)serializer.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
        }

        //Not sure why, but for some reason the DataDrid disapears if we don't put it on top of flowdocument blocks (when printing blocks)
        private void FlowAddHeader()
        {
            // An empty table is added as the first block, ahead of the data table.
            var table = new Table();

            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }
            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Builds the data table, which becomes the document's last block. It has 12 columns:
        /// widths are set on columns 0 to 10, and column 11 keeps its default width. It also gets a
        /// single bold header row.
        /// </summary>
        private void InitTableColumns()
        {
            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }

            var table = new Table();
            var col = new TableColumn();

            FlowDoc.Blocks.Add(table);
            table.Columns.Add(col);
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

            TableRow currentRow = table.RowGroups[0].Rows[0];

            currentRow.FontSize = 10;
            currentRow.FontWeight = FontWeights.Bold;

            // The first header cell is left blank and gets no border, because the loop below skips
            // it. It lines up with the narrow 15-unit first column.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(""))));

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
            // A top margin of 5 on some single-line captions pushes them down slightly within the
            // bold header row.
            currentRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Piece Weight")) { TextAlignment = TextAlignment.Center }));

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Entry Disc.")) { TextAlignment = TextAlignment.Center }));

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Presort Level")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Number of Containers")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Number of Pieces")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Total Weight")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(@"Postage")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            // Right and bottom borders only, so neighbouring cells share one line instead of
            // doubling it.
            foreach (TableCell cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 };
                cell.BorderBrush = Brushes.Black;
            }

            table.CellSpacing = 0;
            // LastBlock is the table just added, so its default block margin is removed.
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Does nothing when there are no statements. Otherwise every statement appends its rows to
        /// the same last-block table.
        /// </summary>
        private void DrawTableContent()
        {
            if (StTable == null || StTable.StatementEntitys == null || StTable.StatementEntitys.Count() <= 0) return;

            foreach (var st in StTable.StatementEntitys)
            {
                DrawEntry((Table)FlowDoc.Blocks.LastBlock, st, 12);
            }
        }


        /// <summary>
        /// Writes one statement as 1 + n rows, where n is the number of entry items. The first row
        /// holds the statement-level columns and the first item. Each further item gets its own
        /// row, which starts with four spacer cells. A final row holds the client reference. The
        /// statement totals are appended to the first row last, which is why the row count matters.
        /// </summary>
        private static void DrawEntry(Table table, StatementEntity_201307 statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());

            var currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            currentRow.FontSize = fontSize;

            currentRow.Cells.Add(new TableCell());

            // The description is drawn at 9 points, and the sequence number follows on its own
            // line at the row font size.
            var run = new Run(statement.SequenceDecription)
                {
                    FontSize = 9
                };

            var par = new Paragraph(run) { FontWeight = FontWeights.Regular, FontSize = fontSize };
            par.Inlines.Add("\n" + statement.SequenceNo);

            currentRow.Cells.Add(new TableCell(par) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.PoZipOfEntry)) { FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.PieceWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });

            // The counter starts at the item count and drops by one for each item that opens a
            // continuation row. Only the first item sees it equal to the count.
            int forBordersCount = statement.Entry.EntryItems.Count;
            foreach (EntryItem_201307 item in statement.Entry.EntryItems)
            {
                // Each item fills columns 4 to 7: entry discount, the nested presort cell, pieces
                // or pounds, and total.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.EntryDisc)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });

                AddNestedTable(fontSize, currentRow, item, 1);

                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.NumberOfPiecesLbs)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.Total)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });

                // True only for items after the first. These rows fill the four total columns with
                // empty bordered cells so the grid stays at 12 cells. The first item's row gets
                // its totals after the loop instead.
                if (0 < forBordersCount && forBordersCount < statement.Entry.EntryItems.Count)
                {
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                }
                // While items remain, a continuation row is opened. Its four leading cells sit
                // under columns 0 to 3. The second cell has only a bottom border, so the sequence
                // and ZIP columns look merged across rows.
                if (forBordersCount > 1)
                {
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

                    currentRow.Cells.Add(new TableCell());

                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 0, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });

                    forBordersCount -= 1;
                }
                else
                {
                    // After the last item a closing row is always added. It gets content only when
                    // ClientReferenceID is not empty; otherwise it stays empty but still counts
                    // toward the index below.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

                    if (!string.IsNullOrEmpty(statement.ClientReferenceID))
                    {
                        currentRow.Cells.Add(new TableCell());
                        string clientRefIdString = string.Format("Client Reference ID: {0}", statement.ClientReferenceID);
                        currentRow.Cells.Add(new TableCell(new Paragraph(new Run(clientRefIdString)) { TextAlignment = TextAlignment.Left, FontSize = fontSize }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
                        // The blank first cell plus a span of 11 covers all 12 columns.
                        currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 11;
                    }
                }
            }

            // Steps back past the n rows added for the items to reach this statement's first row.
            // For example, with 2 items the rows are the first row, one continuation row and the
            // client reference row, so Count - 1 - 2 points to the first row. With no items the
            // index is the first row itself.
            currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];
            // The four total cells are appended after that row's first item, so they fill columns
            // 8 to 11. Their font size is fixed at 12 and does not follow the fontSize argument.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfContainers)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 0, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.NumberOfPieces)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.TotalWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Postage)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 10, 0) }) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
        }

        /// <summary>
        /// Wraps the presort level in a one-column, two-row table: the description at 9 points on
        /// the left, and the value centered at the row font size below it. The columnSpan value is
        /// applied both inside the nested table and to the outer cell.
        /// </summary>
        private static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_201307 item, int columnSpan)
        {
            var nestedTbl = new Table { Margin = new Thickness(0, 0, 0, 0), BorderThickness = new Thickness(0), BorderBrush = Brushes.Black, CellSpacing = 0 };
            nestedTbl.Columns.Add(new TableColumn());

            nestedTbl.RowGroups.Add(new TableRowGroup());
            nestedTbl.RowGroups[0].Rows.Add(new TableRow());
            var nestedCurRow = nestedTbl.RowGroups[0].Rows[nestedTbl.RowGroups[0].Rows.Count - 1];
            nestedCurRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9 }) { TextAlignment = TextAlignment.Left }));
            nestedCurRow.Cells[nestedCurRow.Cells.Count - 1].ColumnSpan = columnSpan;

            nestedTbl.RowGroups[0].Rows.Add(new TableRow());
            nestedCurRow = nestedTbl.RowGroups[0].Rows[nestedTbl.RowGroups[0].Rows.Count - 1];
            nestedCurRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value) { FontSize = fontSize }) { TextAlignment = TextAlignment.Center }));

            currentRow.Cells.Add(new TableCell(nestedTbl) { BorderThickness = new Thickness { Right = 1, Top = 0, Left = 0, Bottom = 1 }, BorderBrush = Brushes.Black });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
        }

        /// <summary>
        /// The header and footer heights are reserved on every page. A size of 1056 by 816
        /// device-independent units is 11 by 8.5 inches in landscape. HeaderMy and FooterMy are
        /// passed in as the drawing callbacks.
        /// </summary>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            var def = new PimpedPaginator.Definition
                {
                    HeaderHeight = 230,
                    Header = new PimpedPaginator.DrawHeaderFooter(HeaderMy),
                    Footer = new PimpedPaginator.DrawHeaderFooter(FooterMy),
                    FooterHeight = 80,
                    PageSize = new Size(1056, 816)
                };

            var paginator = new PimpedPaginator(doc, def);
            SaveXps(_pathToReportFile, paginator);
        }

        /// <summary>
        /// An empty or null path raises ArgumentNullException. The extension is forced to .xps:
        /// "report" becomes "report.xps", "report.pdf" becomes "report.xps", and ".XPS" is kept
        /// because the comparison is case-insensitive. FileMode.Create overwrites an existing file.
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            string ext = System.IO.Path.GetExtension(path);
            if (String.IsNullOrEmpty(ext))
                path += ".xps";
            else if (ext.ToLower() != ".xps")
                path = System.IO.Path.ChangeExtension(path, ".xps");
            using (Package container = Package.Open(path, FileMode.Create))
            using (XpsDocument xpsDoc = new XpsDocument(container, CompressionOption.Maximum))
            {
                // The paginator's pages are serialized into the package opened with maximum
                // compression. Disposing the document and then the package completes the file.
                XpsSerializationManager xpsSm =
                    new XpsSerializationManager(new XpsPackagingPolicy(xpsDoc), false);
                xpsSm.SaveAsXaml(dp);
            }
        }

        /// <summary>
        /// The header is drawn in a fixed order: static text, then data-driven text, then figures,
        /// then the page number.
        /// </summary>
        public void HeaderMy(System.Windows.Media.DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);

            // For example, when CurrentPage is 1 and pageNr is 0, the header prints "Page 1"
            // right-aligned at x = 995 + 25 = 1020.
            var i = pageNr + CurrentPage;
            var pageNrRep = new ReportItem
                            {
                                Text = String.Format("Page {0}", i),
                                TextAlignment = TextAlignment.Right
                            };

            context.DrawText(pageNrRep.AddText(), new Point(RightMaxX + 25, 25));
        }

        /// <summary>
        /// Only lines and rectangles with an empty Membership are drawn; the others are skipped.
        /// </summary>
        private static void DrawFigures(DrawingContext context, Figures figures)
        {
            foreach (Line line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw(context);
            }
            foreach (XpsRectangle rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
            {
                rectangle.Draw(context);
            }
        }

        /// <summary>
        /// Items without a Name are treated as fixed labels and drawn with the text they already
        /// hold.
        /// </summary>
        private static void DrawFromStaticXmlData(System.Windows.Media.DrawingContext context, ReportItems reportItems)
        {
            foreach (ReportItem reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
            {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        }

        /// <summary>
        /// Named items take their text from a child element with the same name, looked up first
        /// under Mailer and then under HeaderInfo. The shared item objects are overwritten on each
        /// call. An item whose name exists under both parents is drawn twice, the second time with
        /// the HeaderInfo value.
        /// </summary>
        private void DrawFromDynamicXmlData(System.Windows.Media.DrawingContext context, ReportItems reportItems)
        {
            var headerItems = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement mailer = _rootNode.Element("Mailer");
            if (mailer != null)
            {
                foreach (ReportItem reportItem in headerItems.Where(reportItem => mailer.Element(reportItem.Name) != null))
                {
                    reportItem.Text = mailer.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
                // The 3602R flag takes precedence. It draws a 20-unit box with an X at y 170; the
                // 3602N box sits 30 units lower at y 200. When neither flag is set, no box is
                // drawn.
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
                foreach (ReportItem reportItem in headerItems.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                {
                    reportItem.Text = headerInfo.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// The footer draws figures first and text over them. Then, on the right, it draws either
        /// the total postage or a continuation note, and finally the page number.
        /// </summary>
        public void FooterMy(System.Windows.Media.DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);
            // draw some page content
            FormattedText footerText;
            // The total is shown on the last page, or on page zero when there are at most 15 entry
            // items across all statements. Both branches need FooterInfo/TotalPostage in the data;
            // for example, a value of 120.50 is drawn as "$120.50" at x 1025.
            if (isLastPage)
            {
                string postage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var reportItem = new ReportItem { Text = String.Format("${0}", postage), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right};
                context.DrawText(reportItem.AddText(), new Point(RightMaxX + 30, 727));
            }
            else if (pageNr == 0 && _entriesCount <= 15)
            {
                string postage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var reportItem = new ReportItem { Text = String.Format("${0}", postage), FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right};
                context.DrawText(reportItem.AddText(), new Point(RightMaxX + 30, 727));
            }
            else
            {
                // The continuation note is anchored at x 975, 50 units left of where the total is
                // placed.
                var reportItem = new ReportItem { Text = @"(continued ...)", FontSize = 15, TextAlignment = TextAlignment.Right };
                context.DrawText(reportItem.AddText(), new Point(RightMaxX - 20, 727));
            }

            // The page number uses the same offset as the header. Its x position is RightMaxX plus
            // TopY, that is 995 + 25 = 1020, the same x as the header's number, drawn at y 765.
            var i = CurrentPage + pageNr;
            footerText = new FormattedText(@"Page " + i.ToString(), CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black) { TextAlignment = TextAlignment.Right };
            context.DrawText(footerText, new Point(RightMaxX + TopY, 765));
        }

        /// <summary>
        /// Fills named footer items from the matching children of FooterInfo. It returns without
        /// drawing any of them when that element is absent.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var footerItems = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement footerinfo = _rootNode.Element("FooterInfo");
            if (footerinfo == null) return;
            foreach (ReportItem reportItem in footerItems.Where(reportItem => footerinfo.Element(reportItem.Name) != null))
            {
                reportItem.Text = footerinfo.Element(reportItem.Name).Value;
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        } 
    }
}
