/*
 * Renders a landscape statement report to an XPS file from two XML sources: a per-report data tree
 * passed as an XElement, and a layout template passed as an XML string. The constructor parses the
 * template and deserializes its header and footer text items and figures. CreateStatement builds a
 * FlowDocument whose last table holds a column-header row followed by rows for every statement and
 * its entry items. It then paginates that document with HeaderMy and FooterMy as repeating
 * callbacks, which overlay template text, values bound from the Mailer, HeaderInfo and FooterInfo
 * elements, page numbers and the postage total. The entry count and the final page count live in
 * static fields, so all instances share them and they reflect the most recent run.
 */
namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    #region Using Directives

    using System;

    using daltebex.RPTX.Statements;
    using System.Collections.Generic;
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

    #endregion

    /// <summary>
    /// Expected call order is the constructor, then CreateStatement, which writes the file and sets
    /// PageCount.
    /// </summary>
    public class StatementPS3602CXpsDrawer_201701
    {
        /// <summary>
        /// Destination of the XPS file; SaveXps adds or replaces the extension so the written file
        /// ends in .xps in some letter case.
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Total number of entry items across all statements, set by CreateStatement and read by
        /// FooterMy to decide whether page 0 shows the postage total; being static, a later
        /// instance's run overwrites it for every instance.
        /// </summary>
        private static int _entriesCount;
        /// <summary>
        /// Page count of the most recently saved document, set after serialization in SaveXps and
        /// shared across instances.
        /// </summary>
        private static int _pageCount;
        /// <summary>
        /// Per-report data tree; the children read by name are Statements, Mailer, HeaderInfo and
        /// FooterInfo.
        /// </summary>
        private readonly XElement _rootNode;
        /// <summary>
        /// Parsed layout template holding the ReportItemsHeader, ReportItemsFooter, HeaderFigures
        /// and FooterFigures elements.
        /// </summary>
        private readonly XElement _staticContentElement;

        #region Properties

        /// <summary>
        /// Header lines and rectangles deserialized in the constructor; DrawFigures draws only
        /// those with an empty Membership.
        /// </summary>
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public FlowDocument FlowDoc { get; set; }
        /// <summary>
        /// TopX and TopY both start at 25; TopY is also added to RightMaxX to place the footer page
        /// number at x 1020.
        /// </summary>
        public int TopX { get; set; }
        public int TopY { get; set; }
        /// <summary>
        /// Right-hand reference (995) for the right-aligned header and footer texts, which are
        /// drawn at offsets of -20, +25 and +30 from it.
        /// </summary>
        public int RightMaxX { get; set; }
        /// <summary>
        /// Page number offset: header and footer print pageNr + CurrentPage, so a pageNr of 0 with
        /// a pageStart of 1 prints Page 1.
        /// </summary>
        public int CurrentPage { get; set; }

        public int RowStep { get; set; }
        public int CurrentY { get; set; }

        /// <summary>
        /// Meaningful only after CreateStatement has saved the file; before that it holds 0 or the
        /// count left by another instance.
        /// </summary>
        public int PageCount => _pageCount;
        public StatementTable_201307 StTable { get; set; }
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }

        #endregion

        /// <summary>
        /// The template string is parsed first, so malformed XML throws here; with a null root the
        /// constructor returns before deserializing, leaving ItemsHeader, ItemsFooter and both
        /// figure collections null for the header and footer callbacks.
        /// </summary>
        public StatementPS3602CXpsDrawer_201701(XElement root, string path, string staticContentResource, int pageStart)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            TopY = CurrentY = TopX = 25;
            RowStep = 16;
            RightMaxX = 995;
            _rootNode = root;
            CurrentPage = pageStart;

            if (_rootNode == null)
                return;

            // Both calls read only from the template, yet they are skipped when root is null.
            GetReportItems();
            GetFigures();
        }

        /// <summary>
        /// Order matters: the column-header table must be the last block before DrawTableContent
        /// appends entry rows to it, and pagination and saving happen only after every row exists.
        /// </summary>
        public void CreateStatement()
        {
            // Arial set on the document is inherited by every table, row and run that does not set
            // its own font.
            FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };

            // The rowless table added here is followed by the column-header table, which therefore
            // becomes the last block.
            FlowAddHeader();
            InitTableColumns();

            StTable = GetStatements();

            // Counts entry items, not statements: two statements with 3 and 5 items give 8, which
            // FooterMy compares with 15.
            _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();

            DrawTableContent();

            // Paginates FlowDoc with the header and footer callbacks and writes the XPS file,
            // which also sets PageCount.
            CreateRepeatedHeader(FlowDoc);
        }

        /// <summary>
        /// Deserializes the root's Statements child; if that element is absent, Element returns
        /// null and the CreateReader call throws.
        /// </summary>
        private StatementTable_201307 GetStatements()
        {
            var serializer = new XmlSerializer(typeof(StatementTable_201307));
            return (StatementTable_201307)serializer.Deserialize(_rootNode.Element("Statements").CreateReader());
        }

        /// <summary>
        /// Each template element must exist, otherwise CreateReader is called on null and throws.
        /// </summary>
        private void GetReportItems()
        {
            var serializer = new XmlSerializer(typeof(ReportItemsHeader));
            ItemsHeader = (ReportItemsHeader)serializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());

            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            ItemsFooter = (ReportItemsFooter)serializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
        }

        /// <summary>
        /// Same pattern as GetReportItems, for the header and footer line and rectangle
        /// collections.
        /// </summary>
        private void GetFigures()
        {
            var serializer = new XmlSerializer(typeof(HeaderFigures));
            HeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());

            serializer = new XmlSerializer(typeof(FooterFigures));
            FooterFiguresCollection = (FooterFigures)serializer.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
        }
        #region Drawing

        /// <summary>
        /// Creates FlowDoc when it is missing so the block can always be added.
        /// </summary>
        private void FlowAddHeader()
        {
            var table = new Table();
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Builds the table that carries the whole statement grid: twelve columns, the first a
        /// 15-unit spacer and the last (Postage) with no width set, plus a bold 10-point header row
        /// with one cell per column. DrawEntry later appends rows to this same row group, so every
        /// data row must also add up to twelve cells or spans.
        /// </summary>
        private void InitTableColumns()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();

            var table = new Table();
            var c = new TableColumn();
            FlowDoc.Blocks.Add(table);

            table.Columns.Add(c);
            // Widths are in device-independent units; columns 0 to 10 add up to 925.5.
            table.Columns[0].Width = new GridLength(15);

            //Column for Seq. No.
            table.Columns.Add(new TableColumn());
            table.Columns[1].Width = new GridLength(95);

            //Column for PO/Zip
            table.Columns.Add(new TableColumn());
            table.Columns[2].Width = new GridLength(197.5);

            //Column for Piecewt.
            table.Columns.Add(new TableColumn());
            table.Columns[3].Width = new GridLength(55);

            //Column for Entry Desc.
            table.Columns.Add(new TableColumn());
            table.Columns[4].Width = new GridLength(50);

            //Column for Presort.
            table.Columns.Add(new TableColumn());
            table.Columns[5].Width = new GridLength(111);

            //Column for NumberOfPieces/IBs
            table.Columns.Add(new TableColumn());
            table.Columns[6].Width = new GridLength(90);

            //Column for Total
            table.Columns.Add(new TableColumn());
            table.Columns[7].Width = new GridLength(96);

            //Column for Num. of Containers
            table.Columns.Add(new TableColumn());
            table.Columns[8].Width = new GridLength(69);

            //Column for Num. of Pieces
            table.Columns.Add(new TableColumn());
            table.Columns[9].Width = new GridLength(68);

            //Column for Total Weight
            table.Columns.Add(new TableColumn());
            table.Columns[10].Width = new GridLength(79);

            //Column for Postage
            table.Columns.Add(new TableColumn());

            // No space between the table and page content

            table.RowGroups.Add(new TableRowGroup());
            // A single row group holds both the header row and all data rows.
            table.RowGroups[0].Rows.Add(new TableRow());

            TableRow curRow = table.RowGroups[0].Rows[0];

            curRow.FontSize = 10;
            curRow.FontWeight = FontWeights.Bold;

            // Blank caption over the spacer column; the border loop below skips it, so it stays
            // unbordered.
            curRow.Cells.Add(new TableCell(new Paragraph(new Run(""))));

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
            // A top margin of 5 pushes this caption down; the same margin is applied to several
            // captions below.
            curRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            // The explicit newline forces this caption onto two lines; the alignment set on the
            // next line repeats the initializer.
            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of " + "\n" + "Pieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces")) { TextAlignment = TextAlignment.Center }));

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            curRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
            curRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            // Right and bottom borders only; with CellSpacing 0 neighbouring cells meet, so each
            // pair of edges forms one grid line.
            foreach (var tableCell in curRow.Cells.Skip(1))
            {
                tableCell.BorderThickness = new Thickness(0, 0, 1, 1);
                tableCell.BorderBrush = Brushes.Black;
            }
            table.CellSpacing = 0;

            // LastBlock is this header table, so its default block margin is removed.
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Returns without adding rows when there are no statements; otherwise each statement is
        /// written at 12 points.
        /// </summary>
        private void DrawTableContent()
        {
            if (StTable == null || StTable.StatementEntitys == null || StTable.StatementEntitys.Count() <= 0)
                return;

            // LastBlock is the table from InitTableColumns; the cast throws if any other kind of
            // block was appended after it.
            foreach (StatementEntity_201307 statement in StTable.StatementEntitys)
                DrawEntry((Table)FlowDoc.Blocks.LastBlock, statement, 12);
        }

        /// <summary>
        /// Appends 1 + n rows for a statement with n entry items. The first row holds the spacer,
        /// sequence, PO/ZIP and piece weight, the first item's four cells, and, added after the
        /// loop, the four statement totals. Each further item fills a row that begins with four
        /// filler cells and ends with four blank cells. The last row appended holds only the client
        /// reference, or nothing when that is empty.
        /// </summary>
        private static void DrawEntry(Table table, StatementEntity_201307 statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());

            var curRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            curRow.FontSize = fontSize;

            curRow.Cells.Add(new TableCell());
            // The sequence description is set at 9 points, with the sequence number added on a
            // second line at the row size.
            var sequenceNoParagraph = new Paragraph(new Run(statement.SequenceDecription) { FontSize = 9 })
            {
                FontWeight = FontWeights.Regular,
                FontSize = fontSize
            };
            sequenceNoParagraph.Inlines.Add("\n" + statement.SequenceNo);

            var sequenceNoCell = new TableCell(sequenceNoParagraph)
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            };
            curRow.Cells.Add(sequenceNoCell);

            var poZipCell = new TableCell(new Paragraph(new Run(statement.PoZipOfEntry))
            {
                FontWeight = FontWeights.Regular,
                FontSize = fontSize,
                Padding = new Thickness(0, 10, 0, 0)
            }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
            curRow.Cells.Add(poZipCell);

            var pieceWtCell = new TableCell(new Paragraph(new Run(statement.PieceWeight))
            {
                TextAlignment = TextAlignment.Right,
                FontWeight = FontWeights.Regular,
                FontSize = fontSize,
                Padding = new Thickness(0, 10, 2, 0)
            })
            { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
            curRow.Cells.Add(pieceWtCell);

            // counter starts at the item count and drops by one for every item except the last,
            // which separates the first item (counter equals the count), middle items, and the
            // last item (counter 1).
            int counter = statement.Entry.EntryItems.Count;

            foreach (EntryItem_201307 item in statement.Entry.EntryItems)
            {
                var entryDiscCell = new TableCell(new Paragraph(new Run(item.EntryDisc))
                {
                    TextAlignment = TextAlignment.Center,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize,
                    Padding = new Thickness(0, 10, 0, 0)
                })
                { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
                curRow.Cells.Add(entryDiscCell);

                // The Presort Level column is a nested table of description and value; a span of 1
                // keeps it in a single column.
                AddNestedTable(fontSize, curRow, item, 1);

                var numberOfPieces = new TableCell(new Paragraph(new Run(item.NumberOfPiecesLbs))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize,
                    Padding = new Thickness(0, 10, 2, 0)
                })
                { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
                curRow.Cells.Add(numberOfPieces);

                var total = new TableCell(new Paragraph(new Run(item.Total))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize,
                    Padding = new Thickness(0, 10, 2, 0)
                })
                { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
                curRow.Cells.Add(total);

                // Rows after the first entry get four blank cells on the right side,
                // the statement data is added to the first entry row.

                if (0 < counter && counter < statement.Entry.EntryItems.Count)
                {
                    // Example with three items: counter is 3, 2, 1 on successive passes, so these
                    // four blanks go on the rows of the second and third items only, under
                    // containers, pieces, total weight and postage.
                    var zeroCell = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(zeroCell);
                    var firstCell = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(firstCell);
                    var secondCell = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(secondCell);

                    var thirdCell = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(thirdCell);
                }

                if (counter > 1)
                {
                    // Opens the row for the next item, pre-filled with four cells under spacer,
                    // sequence, PO/ZIP and piece weight, so that item's cells start in the Entry
                    // Disc. column.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    curRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

                    // Offset for sequence no cell
                    var offsetCell = new TableCell();
                    curRow.Cells.Add(offsetCell);

                    // Bottom border only, so no vertical line separates the sequence column from
                    // PO/ZIP on continuation rows.
                    var blankCell = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 0, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(blankCell);

                    var blankCell1 = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(blankCell1);

                    var blankCell2 = new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    };
                    curRow.Cells.Add(blankCell2);

                    --counter;
                }
                else
                {
                    // Last item: appends a closing row under the statement, which stays empty when
                    // there is no client reference.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    curRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

                    if (!string.IsNullOrEmpty(statement.ClientReferenceID))
                    {
                        // Offset for sequence no cell
                        curRow.Cells.Add(new TableCell());

                        string clientRefIdText = string.Format("Client Reference ID: {0}", statement.ClientReferenceID);
                        var clientRefCell = new TableCell(new Paragraph(new Run(clientRefIdText))
                        {
                            TextAlignment = TextAlignment.Left,
                            FontSize = fontSize
                        })
                        { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };

                        curRow.Cells.Add(clientRefCell);

                        // A span of 11 covers columns 1 to 11, filling the rest of the
                        // twelve-column grid after the spacer cell.
                        curRow.Cells[curRow.Cells.Count - 1].ColumnSpan = 11;
                    }
                }
            }

            // Steps back n rows from the last row to reach the statement's first row: with two
            // items the rows are first, continuation and closing, and Count - 1 - 2 points at the
            // first. With no items the loop adds no rows, so this is the first row itself.
            curRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];

            // The statement totals complete the first row's twelve cells; they use a fixed 12
            // points rather than fontSize.
            var numberOfContainers = new TableCell(new Paragraph(new Run(statement.NumberOfContainers))
            {
                TextAlignment = TextAlignment.Center,
                FontWeight = FontWeights.Regular,
                FontSize = 12,
                Padding = new Thickness(0, 10, 0, 0)
            })
            { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
            curRow.Cells.Add(numberOfContainers);

            var numberOfPiecesTablePart = new TableCell(new Paragraph(new Run(statement.NumberOfPieces))
            {
                TextAlignment = TextAlignment.Right,
                FontWeight = FontWeights.Regular,
                FontSize = 12,
                Padding = new Thickness(0, 10, 2, 0)
            })
            { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
            curRow.Cells.Add(numberOfPiecesTablePart);

            var totalWeight = new TableCell(new Paragraph(new Run(statement.TotalWeight))
            {
                TextAlignment = TextAlignment.Right,
                FontWeight = FontWeights.Regular,
                FontSize = 12,
                Padding = new Thickness(0, 10, 2, 0)
            })
            { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black };
            curRow.Cells.Add(totalWeight);

            // Postage gets a right padding of 10, against 2 on the other right-aligned numbers.
            var postage = new TableCell(new Paragraph(new Run(statement.Postage))
            {
                TextAlignment = TextAlignment.Right,
                FontWeight = FontWeights.Regular,
                FontSize = 12,
                Padding = new Thickness(0, 10, 10, 0)
            })
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black,
            };
            curRow.Cells.Add(postage);
        }

        /// <summary>
        /// Builds a one-column, two-row inner table (presort description at 9 points, then its
        /// value centered at fontSize) and adds it to currentRow as one bordered cell. columnSpan
        /// is applied to both the description cell and the outer cell.
        /// </summary>
        private static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_201307 item, int columnSpan)
        {
            var nestedTable = new Table
            {
                Margin = new Thickness(0, 0, 0, 0),
                BorderThickness = new Thickness(0),
                BorderBrush = Brushes.Black,
                CellSpacing = 0
            };
            nestedTable.Columns.Add(new TableColumn());

            nestedTable.RowGroups.Add(new TableRowGroup());
            nestedTable.RowGroups[0].Rows.Add(new TableRow());

            var nestedCurRow = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];

            nestedCurRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9 })
                    {
                        TextAlignment = TextAlignment.Left
                    }));
            nestedCurRow.Cells[nestedCurRow.Cells.Count - 1].ColumnSpan = columnSpan;

            nestedTable.RowGroups[0].Rows.Add(new TableRow());

            nestedCurRow = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];

            nestedCurRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(item.PresortLevel.Value) { FontSize = fontSize })
                    {
                        TextAlignment = TextAlignment.Center
                    }));

            currentRow.Cells.Add(new TableCell(nestedTable)
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });

            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
        }

        #endregion

        #region PDF Creation
        /// <summary>
        /// The page is landscape letter, 11 x 8.5 inches at 96 units per inch, which gives 1056 x
        /// 816; the header and footer bands are 230 and 80 high.
        /// </summary>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            // HeaderMy and FooterMy are handed over as callbacks whose parameters carry the
            // drawing context, bounds, page index and a last-page flag.
            var definition = new PimpedPaginator.Definition
            {
                HeaderHeight = 230,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 80,
                PageSize = new Size(11 * 96, 8.5 * 96),
            };
            var paginator = new PimpedPaginator(doc, definition);
            SaveXps(_pathToReportFile, paginator);
        }

        /// <summary>
        /// Throws ArgumentNullException for a null or empty path, then normalizes the extension:
        /// "report" becomes "report.xps", "report.pdf" becomes "report.xps" through a string
        /// replace, and ".xps" in any letter case is kept.
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp)
        {
            if (String.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // добавляем расширение .xps автоматически, в некоторых случаях немного глупо, но очень удобно.
            string extension = System.IO.Path.GetExtension(path);

            if (String.IsNullOrEmpty(extension))
                path += ".xps";
            else
                if (extension.ToLower() != ".xps")
                    path = path.Replace(extension, ".xps");

            // сохраняем открытый документ в xps файл
            using (Package container = System.IO.Packaging.Package.Open(path, FileMode.Create))
                using (XpsDocument xpsDoc = new XpsDocument(container, CompressionOption.Maximum))
                {
                    // FileMode.Create overwrites any existing file; SaveAsXaml writes every page
                    // the paginator produces, and disposing the document and package at the end of
                    // the using blocks completes the file.
                    var manager = new XpsSerializationManager(new XpsPackagingPolicy(xpsDoc), false);
                    manager.SaveAsXaml(dp);
                }

            // Read after serialization, when pagination has finished; stored in the static field
            // behind PageCount.
            _pageCount = dp.PageCount;
        }

        /// <summary>
        /// Per page it draws template labels, data-bound items and figures, then the page number
        /// right-aligned at x 1020, y 25; pageNr 2 with a CurrentPage of 1 prints Page 3.
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);

            var currentHeaderPage = pageNr + CurrentPage;

            context.DrawText(new ReportItem
            {
                Text = string.Format("Page {0}", currentHeaderPage),
                TextAlignment = TextAlignment.Right
            }.AddText(),
            new Point(RightMaxX + 25, 25));
        }

        /// <summary>
        /// Draws only figures with no Membership; those that have a Membership value are never
        /// drawn here.
        /// </summary>
        private static void DrawFigures(DrawingContext context, Figures figures)
        {
            foreach (Line line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
                line.Draw(context);

            foreach (XpsRectangle rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
                rectangle.Draw(context);
        }

        /// <summary>
        /// Unnamed items are fixed labels: their template text is drawn at their own coordinates.
        /// </summary>
        private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            foreach (ReportItem item in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
                context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
        }

        /// <summary>
        /// Named items are bound by element name: an item named X takes the value of Mailer/X, then
        /// of HeaderInfo/X, and is drawn once per match. item.Text is overwritten on the shared
        /// ItemsHeader objects, so they keep the last value assigned.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            List<ReportItem> itemsList = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name) ).ToList();

            XElement mailer = _rootNode.Element("Mailer");

            if (mailer != null)
            {
                foreach (ReportItem item in itemsList.Where(reportItem => mailer.Element(reportItem.Name) != null))
                {
                    item.Text = mailer.Element(item.Name).Value;
                    context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                }

                // The 3602R flag wins when both are set; its box is at y 170, and the 3602N box is
                // 30 units lower at y 200. Each mark is a 20 x 20 square with an X drawn about 3
                // units inside its corners.
                if (daltebex.Helpers.Data.XmlAccess.GetElementValueBool(mailer, "AttachedPostageStatement3602R"))
                {
                    context.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, 2), new Rect(new Point(590.1, 170), new Size(20, 20)));
                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 173), new Point(607, 187));
                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 187), new Point(607, 173));
                }
                else if (daltebex.Helpers.Data.XmlAccess.GetElementValueBool(mailer, "AttachedPostageStatement3602N"))
                {
                    context.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, 2), new Rect(new Point(590.1, 200), new Size(20, 20)));

                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 203), new Point(607, 217));
                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 217), new Point(607, 203));
                }
            }

            XElement headerInfo = _rootNode.Element("HeaderInfo");

            if (headerInfo != null)
            {
                foreach (ReportItem item in itemsList.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                {
                    item.Text = headerInfo.Element(item.Name).Value;
                    context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                }
            }
        }

        /// <summary>
        /// Draws the footer's figures, template labels and FooterInfo-bound items, then either the
        /// postage total or a continuation note, and finally the page number.
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);

            // The total appears on the last page, and also on page 0 when there are at most 15
            // entry items: with 12 items page 0 shows it even when more pages follow, while with
            // 20 items only the last page does.
            if (isLastPage)
            {
                // Requires FooterInfo/TotalPostage in the data; a missing element makes this line
                // throw.
                string totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;

                context.DrawText(new ReportItem
                {
                    Text = string.Format("${0}", totalPostage),
                    FontSize = 15,
                    FWeight = "Bold",
                    TextAlignment = TextAlignment.Right
                }.AddText(),
                new Point(RightMaxX + 30, 727));
            }
            else if (pageNr == 0 && _entriesCount <= 15)
            {
                string totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;

                context.DrawText(new ReportItem
                {
                    Text = string.Format("${0}", totalPostage),
                    FontSize = 15,
                    FWeight = "Bold",
                    TextAlignment = TextAlignment.Right
                }.AddText(),
                new Point(RightMaxX + 30, 727));
            }
            else
            {
                // Anchored at x 975, 50 units left of the total's anchor at 1025.
                context.DrawText(new ReportItem
                {
                    Text = "(continued ...)",
                    FontSize = 15,
                    TextAlignment = TextAlignment.Right
                }.AddText(),
                new Point(RightMaxX - 20, 727));
            }

            var currentFooterPage = CurrentPage + pageNr;

            // The culture and typeface are fixed; the x of RightMaxX + TopY = 1020 matches the
            // header's page number.
            var formattedText = new FormattedText("Page " + currentFooterPage.ToString(), System.Globalization.CultureInfo.GetCultureInfo("en-us"),
            System.Windows.FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black) { TextAlignment = TextAlignment.Right };

            context.DrawText(formattedText, new Point(RightMaxX + TopY, 765));
        }

        /// <summary>
        /// Same binding as DrawFromDynamicXmlData, but against FooterInfo only; named footer items
        /// with no matching element are not drawn, and nothing is drawn when FooterInfo is absent.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            List<ReportItem> itemsList = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            XElement data = _rootNode.Element("FooterInfo");

            if (data != null)
            {
                foreach (ReportItem item in itemsList.Where(reportItem => data.Element(reportItem.Name) != null))
                {
                    item.Text = data.Element(item.Name).Value;
                    context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                }
            }
        }
        #endregion
    }
}
