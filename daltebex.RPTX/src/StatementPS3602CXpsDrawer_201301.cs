/*
 * Renders a mailing postage statement from an XML data tree into a landscape XPS file, then passes
 * that file to PdfSharp's XpsConverter. The constructor loads header and footer text items and
 * line and rectangle figures from a static XML resource. CreateStatement then builds a WPF
 * FlowDocument whose last block is a twelve-column table, filled row by row from the deserialized
 * Statements element. A PimpedPaginator lays the document out, with HeaderMy and FooterMy given as
 * header and footer delegates. Those delegates draw fixed items, values looked up by name under
 * the root's Mailer, HeaderInfo and FooterInfo elements, the page number, and either the total
 * postage or a continuation note.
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
using PdfSharp.Xps;
using daltebex.Helpers.Data;
using Block = System.Windows.Documents.Block;
using FontFamily = System.Windows.Media.FontFamily;
using FontWeights = System.Windows.FontWeights;
using Paragraph = System.Windows.Documents.Paragraph;
using Table = System.Windows.Documents.Table;
using TableCell = System.Windows.Documents.TableCell;
using TableColumn = System.Windows.Documents.TableColumn;
using TableRow = System.Windows.Documents.TableRow;
using TableRowGroup = System.Windows.Documents.TableRowGroup;
using TextAlignment = System.Windows.TextAlignment;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// If the root is null, the constructor returns before loading anything. ItemsHeader,
    /// ItemsFooter and both figure collections then stay null, and the header and footer methods
    /// dereference all of them, so a non-null root is needed before CreateStatement.
    /// </summary>
    public class StatementPS3602CXpsDrawer_201301
    {
        /// <summary>
        /// Base path without an extension; ".xps" is appended both when saving and when converting.
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Must contain ReportItemsHeader, ReportItemsFooter, HeaderFigures and FooterFigures
        /// children. Element returns null for a missing child, and CreateReader would then be
        /// called on null.
        /// </summary>
        private readonly XElement _staticContentElement;

        /// <summary>
        /// Data root that supplies the Statements, Mailer, HeaderInfo and FooterInfo children.
        /// </summary>
        private readonly XElement _rootNode;
        /// <summary>
        /// Total number of entry items across all statement entities, set in CreateStatement.
        /// Because it is static, the most recent CreateStatement call decides what FooterMy sees in
        /// every instance.
        /// </summary>
        private static int _entriesCount;

        public int TopX { get; set; }
        public int TopY { get; set; }
        /// <summary>
        /// Right reference x of 995; the header page number is drawn at 1020 and the total postage
        /// at 1025.
        /// </summary>
        public int RightMaxX { get; set;  }
        /// <summary>
        /// Offset added to the paginator's page number in both the header and the footer; it starts
        /// as pageStart.
        /// </summary>
        public int CurrentPage { get; set; }
        public int RowStep { get; set; }
        public int CurrentY { get; set; }
        public StatementTable_201301 StTable { get; set; }
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public FlowDocument FlowDoc { get; set; }
        public StatementPS3602CXpsDrawer_201301(XElement root, string path, string staticContentResource, int pageStart)
        {
            // Parsed first so that GetReportItems and GetFigures below can read its children.
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            // The chained assignment sets all three values to 25.
            TopY = CurrentY = TopX = 25;
            RowStep = 16;
            RightMaxX = 995;
            _rootNode = root;
            CurrentPage = pageStart;
            if (_rootNode == null) return;
            GetReportItems();
            GetFigures();
        }
        /// <summary>
        /// The steps must run in this order. FlowAddHeader's empty table comes first.
        /// InitTableColumns appends the heading table, which DrawTableContent reaches through
        /// LastBlock. _entriesCount must be set before pagination runs FooterMy. The XPS file must
        /// exist before conversion.
        /// </summary>
        public void CreateStatement()
        {
            FlowDoc = new FlowDocument {FontFamily = new FontFamily("Arial")};
            FlowAddHeader();
            InitTableColumns();
            StTable = GetStatements_201301();
            // Example: two entities with 2 and 1 entry items give 3.
            _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();
            DrawTableContent();
            // Paginates the document and writes the .xps file; the header and footer delegates are
            // invoked during this save.
            CreateRepeatedHeader(FlowDoc);
            try
            {
                // Any failure here is rethrown as a plain Exception whose message names the .pdf
                // path.
                XpsConverter.Convert(_pathToReportFile + ".xps");
            }
            catch (Exception)
            {
                throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
            }
        }

        /// <summary>
        /// Deserializes the root's Statements element; if that element is missing, CreateReader is
        /// called on null.
        /// </summary>
        private StatementTable_201301 GetStatements_201301()
        {
            var serializer = new XmlSerializer(typeof (StatementTable_201301));
            return (StatementTable_201301) serializer.Deserialize(_rootNode.Element("Statements").CreateReader());
        }
        private void GetReportItems()
        {
            // Each section uses its own XmlSerializer for its type; the same pattern is used for
            // both figure collections below.
            var serializer = new XmlSerializer(typeof(ReportItemsHeader));
            ItemsHeader = (ReportItemsHeader)serializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());
            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            ItemsFooter = (ReportItemsFooter)serializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());
        }
        private void GetFigures()
        {
            var serializer = new XmlSerializer( typeof( HeaderFigures ) );
            HeaderFiguresCollection = ( HeaderFigures ) serializer.Deserialize( _staticContentElement
                                                                       .Element( "HeaderFigures" )
                                                                       .CreateReader() );
            serializer = new XmlSerializer( typeof( FooterFigures ) );
            FooterFiguresCollection = ( FooterFigures )serializer.Deserialize(_staticContentElement
                                                                       .Element( "FooterFigures" )
                                                                       .CreateReader() );
        }
        /// <summary>
        /// Appends an empty table as the document's first block; it receives no columns or rows
        /// here.
        /// </summary>
        private void FlowAddHeader()
        {
            var table = new Table();
            if (FlowDoc == null) FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(table);
        }
        /// <summary>
        /// Builds the bordered column-heading row in a new table that stays the document's last
        /// block, so the rows DrawEntry adds land beneath these headings.
        /// </summary>
        private void InitTableColumns()
        {
            if (FlowDoc == null) FlowDoc = new FlowDocument();
            var table = new Table();
            var column1 = new TableColumn();
            FlowDoc.Blocks.Add(table);
            table.Columns.Add(column1);
            // Eleven explicit widths are set, in device-independent units. The twelfth column,
            // under the Postage heading, keeps the default width.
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
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("")))); // first cell empty

            // Heading cells are indexed from 0 (the spacer) to 11 (Postage). The margin fixes
            // below refer to these indices.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center }));
            // A 5-unit top margin pushes this heading down. The same is applied to Presort Level,
            // Total, Total Weight and Postage.
            currentRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[5].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            // The embedded newline splits this heading over two lines.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[6].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[7].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[10].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            // The spacer column gets no border. Every other heading cell gets only right and
            // bottom rules, and with CellSpacing 0 the neighbouring rules meet to form a grid.
            foreach (var cell in currentRow.Cells.Skip(1))
            { cell.BorderThickness = new Thickness(0, 0, 1, 1);
            cell.BorderBrush = Brushes.Black;
            }
            table.CellSpacing = 0;
            // LastBlock is the table just added, so this clears its margin.
            FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }
        private void DrawTableContent()
        {
            // Returns without drawing when there is no table or no entity.
            if (StTable == null || StTable.StatementEntitys == null || StTable.StatementEntitys.Count() <= 0) return;
            foreach (var entity in StTable.StatementEntitys)
            {
                // The cast relies on the last block still being the table from InitTableColumns;
                // each entity is drawn at 12 points.
                DrawEntry((Table)(FlowDoc.Blocks.LastBlock), entity, 12);
            }
        }
        /// <summary>
        /// Adds one row per entry item, plus a Client Reference ID row. Example with 2 items: row A
        /// gets 4 leading cells plus item 1's 4 cells. Row B opens with 4 blank cells, then gets
        /// item 2's 4 cells and 4 fillers. Row C holds the client ID. Rows.Count-1-2 then points
        /// back to row A for the totals.
        /// </summary>
        private static void DrawEntry(Table table, StatementEntity_201301 statement, double fontSize)
        {
            // first row:  SequenceNo, SequenceDecription, PoZipOfEntry, PieceWeight, EntryDisc, NumberOfPieces/Lbs., Total,
            //                         NumberOfContainers, NumberOfPieces, TotalWeight, Postage
            table.RowGroups[0].Rows.Add(new TableRow());
            // The row just added is always the last one in the single row group.
            TableRow currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            currentRow.FontSize = fontSize;
            currentRow.Cells.Add(new TableCell()); // first cell, only for allignment
            // The description is drawn at 9 points, with the sequence number on the next line at
            // the row's font size.
            var run = new Run(statement.SequenceDecription);
            run.FontSize = 9;
            var para = new Paragraph(run)
            {
                FontWeight = FontWeights.Regular,
                FontSize = fontSize
            };
            para.Inlines.Add("\n" + statement.SequenceNo);
            currentRow.Cells.Add(new TableCell(para) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
            
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.PoZipOfEntry))
                {
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize,
                    Padding = new Thickness(0,10,0,0)
                }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            
            currentRow.Cells.Add(new TableCell( new Paragraph( new Run( statement.PieceWeight ) )
            {
                TextAlignment = TextAlignment.Right,
                FontWeight = FontWeights.Regular,
                FontSize = fontSize,
                Padding = new Thickness(0,10,2,0)
            } ){ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});

            // Counts down from the item total. It decides whether fillers are added, and whether
            // another item row or the client ID row follows.
            var entryItemCount = statement.Entry.EntryItems.Count;
            foreach ( var item in statement.Entry.EntryItems )
            {
              currentRow.Cells.Add( new TableCell( new Paragraph( new Run( item.EntryDisc ) )
              {
                  TextAlignment = TextAlignment.Center,
                  FontWeight = FontWeights.Regular,
                  FontSize = fontSize,
                  Padding = new Thickness(0,10,0,0)
              } ){ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
                AddNestedTable(fontSize, currentRow, item, 1);
                currentRow.Cells.Add( new TableCell( new Paragraph( new Run( item.NumberOfPiecesLbs ) )
              {
                  TextAlignment = TextAlignment.Right,
                  FontWeight = FontWeights.Regular,
                  FontSize = fontSize,
                  Padding = new Thickness( 0, 10, 2, 0 )
              } ) { BorderThickness = new Thickness( 0, 0, 1, 1 ), BorderBrush = Brushes.Black } );
                currentRow.Cells.Add( new TableCell( new Paragraph( new Run( item.Total ))
              {
                  TextAlignment = TextAlignment.Right,
                  FontWeight = FontWeights.Regular,
                  FontSize = fontSize,
                  Padding = new Thickness( 0, 10, 2, 0 )
              } ) { BorderThickness = new Thickness( 0, 0, 1, 1 ), BorderBrush = Brushes.Black } );

                // True only for items after the first: the first pass sees the full count, and
                // each later pass follows a decrement. Example with 3 items: the passes see 3, 2
                // and 1, so items 2 and 3 get fillers for the four total columns, which are filled
                // only on the first row.
                if (0 < entryItemCount && entryItemCount < statement.Entry.EntryItems.Count)
                {
                  currentRow.Cells.Add( new TableCell()
                  {
                    BorderThickness = new Thickness( 0, 0, 1, 1
                    ),
                    BorderBrush = Brushes.Black
                  } );
                  currentRow.Cells.Add( new TableCell()
                  {
                    BorderThickness = new Thickness( 0, 0, 1, 1
                    ),
                    BorderBrush = Brushes.Black
                  } );
                  currentRow.Cells.Add( new TableCell()
                  {
                    BorderThickness = new Thickness( 0, 0, 1, 1
                    ),
                    BorderBrush = Brushes.Black
                  } );
                  currentRow.Cells.Add( new TableCell()
                  {
                    BorderThickness = new Thickness( 0, 0, 1, 1 ),
                    BorderBrush = Brushes.Black
                  } );
                }
                // While items remain, open the next item's row with four leading cells, so its
                // item cells line up under the Entry Disc through Total headings. The second of
                // these cells has only a bottom rule.
                if (entryItemCount > 1)
                {
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                    currentRow.Cells.Add(new TableCell());
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    entryItemCount--;
                }
                else
                {
                    // After the last item, close the entity with a row whose second cell spans 11
                    // columns and holds the client reference.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                    currentRow.Cells.Add(new TableCell()); // leftest cell, only for allignment
                    var clientID = $"Client Reference ID: {statement.ClientReferenceID}";
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(clientID))
                    {
                        TextAlignment = TextAlignment.Left, FontSize = fontSize
                    })
                    { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 11;
                }
            }
            // Steps back one row per item to reach the entity's first row. With zero items the
            // loop adds no rows, so this lands on that single row, and no client ID row is
            // written.
            currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];
            // These four totals fill columns 8 to 11 of the first row, after its item block. They
            // use a fixed 12 points rather than fontSize.
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.NumberOfContainers))
                {
                    TextAlignment = TextAlignment.Center,
                    FontWeight = FontWeights.Regular,
                    FontSize = 12,
                    Padding = new Thickness(0,10,0,0)
                } ){ BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.NumberOfPieces))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = 12,
                    Padding = new Thickness(0, 10, 2, 0)
                }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.TotalWeight))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = 12,
                    Padding = new Thickness(0, 10, 2, 0)
                }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.Postage))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = 12,
                    Padding = new Thickness(0, 10, 10, 0)
                }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
        }
        
        /// <summary>
        /// Builds a one-column, two-row table with the presort description at 9 points above its
        /// value. It is appended as a bordered cell of the outer row spanning columnSpan columns;
        /// DrawEntry passes 1, so it fills the Presort Level column.
        /// </summary>
        private static void AddNestedTable(double fontSize,TableRow currentRow, EntryItem_201301 item, int columnSpan)
        {
            var nestedTable = new Table
            {
                Margin = new Thickness(0, 0, 0, 0),BorderThickness = new Thickness(0), BorderBrush = Brushes.Black, CellSpacing = 0
            };
            nestedTable.Columns.Add(new TableColumn());
            nestedTable.RowGroups.Add(new TableRowGroup());

            // First row
            nestedTable.RowGroups[0].Rows.Add(new TableRow());
            TableRow currentNestedRow = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];
            currentNestedRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) {FontSize = 9 } ) { TextAlignment = TextAlignment.Left }));
            currentNestedRow.Cells[currentNestedRow.Cells.Count - 1].ColumnSpan = columnSpan;

            // add second row
            nestedTable.RowGroups[0].Rows.Add(new TableRow());
            currentNestedRow = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];
            currentNestedRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value)
            {
                FontSize = fontSize
            })
            {
                TextAlignment = TextAlignment.Center
            }));

            currentRow.Cells.Add(new TableCell(nestedTable) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
        }
        /// <summary>
        /// Pages are 1056 by 816 units, which at 96 units per inch is 11 by 8.5 inches in
        /// landscape. They have a 230-unit header band and an 80-unit footer band, with HeaderMy
        /// and FooterMy as the header and footer delegates.
        /// </summary>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            var def = new PimpedPaginator.Definition
            {
                HeaderHeight = 230, 
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 80,
                PageSize = new Size(1056, 816)
            };
            var paginator = new PimpedPaginator(doc, def);
            SaveXps(_pathToReportFile + ".xps", paginator);
        }

        /// <summary>
        /// Rejects a null or empty path. It appends .xps when the extension differs, ignoring case,
        /// so "a.XPS" is kept and "a.pdf" becomes "a.pdf.xps".
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            if (Path.GetExtension(path).ToLower() != ".xps")
                path += ".xps";

            // FileMode.Create overwrites an existing file. The package and XPS document are
            // disposed when the using blocks end, which closes the file.
            using (var package = Package.Open(path, FileMode.Create))
            using (var doc = new XpsDocument(package, CompressionOption.Maximum))
            {
                var xsm = new XpsSerializationManager(
                    new XpsPackagingPolicy(doc), false
                    );
                xsm.SaveAsXaml(dp);
            }
        }
        /// <summary>
        /// Draws items without a name, then items filled from the data root, then figures, then the
        /// page number; later drawings paint over earlier ones.
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);
            
            // Example: pageStart 3 and pageNr 2 give "Page 5".
            var number = pageNr + CurrentPage;
            var pageToFormat = new ReportItem
            {
                Text = $"Page {number}",
                TextAlignment = TextAlignment.Right
            };
            // x is RightMaxX + 25, which is 1020, and y is 25.
            context.DrawText(pageToFormat.AddText(), new Point(RightMaxX + 25, 25));
        }

        /// <summary>
        /// Only lines and rectangles with an empty Membership are drawn; those that have one are
        /// skipped here.
        /// </summary>
        private static void DrawFigures(DrawingContext context, Figures figures )
        {
            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw( context );
            }
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
            {
                rectangle.Draw( context );
            }
        }
        private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            // Items without a Name are fixed text, drawn at their own coordinates.
            foreach (var reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
            {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        }
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            // Named items take their text from the same-named child of Mailer, then of HeaderInfo.
            // A name with no matching child is not drawn, and an item matching both is drawn
            // twice. Text is written into the shared ItemsHeader items, so it persists between
            // pages.
            var itemList = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var mailer = _rootNode.Element("Mailer");
            if (mailer != null)
            {
                    foreach (var reportItem in itemList.Where(reportItem => mailer.Element(reportItem.Name) != null))
                    {
                        reportItem.Text = mailer.Element(reportItem.Name).Value;
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                // Draws a 20-by-20 box with an X inset 3 units on each side. The box is at y 170
                // when the 3602R flag is set, or at y 200 when only the 3602N flag is set; R wins
                // if both are set.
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
                    foreach (var reportItem in itemList.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                {
                    reportItem.Text = headerInfo.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draws footer figures, fixed footer items and FooterInfo values, then the total postage
        /// or "(continued ...)", then the page number.
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection );
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);
            // Total postage goes on the last page, and also on page 0 when the statement has at
            // most 15 entry items; other pages get the continuation note. Example: with 12 items,
            // page 0 shows the total even if it is not the last page.
            if (isLastPage)
            {
                // Requires FooterInfo and TotalPostage elements. The value is prefixed with a
                // dollar sign and drawn bold at 15 points, at x 1025 and y 727.
                var text = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var itemToAdd = new ReportItem() { Text = $"${text}", FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right };
                context.DrawText(itemToAdd.AddText(), new Point(RightMaxX + 30, 727));
            }
            else if (pageNr == 0 && _entriesCount <= 15)
            {
                var text = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var itemToAdd = new ReportItem() { Text = $"${text}", FontSize = 15, FWeight = "Bold", TextAlignment = TextAlignment.Right };
                context.DrawText(itemToAdd.AddText(), new Point(RightMaxX + 30, 727));
            }
            else
            {
                var itemToAdd = new ReportItem() { Text = "(continued ...)", FontSize = 15, TextAlignment = TextAlignment.Right };
                // Drawn at x 975, 50 units left of where the total would stand.
                context.DrawText(itemToAdd.AddText(), new Point(RightMaxX - 20, 727));
            }
            // Uses the same pageStart offset as HeaderMy.
            var number = CurrentPage + pageNr;
            // Uses a fixed en-us culture and 12-point Arial, independent of the ReportItem
            // formatting used above.
            var pageToFormat = new FormattedText("Page " + number, CultureInfo.GetCultureInfo("en-us"), FlowDirection.LeftToRight, new Typeface("Arial"), 12, Brushes.Black);
            pageToFormat.TextAlignment = TextAlignment.Right;
            
            // TopY is 25, so x is 1020, and the right-aligned number sits at y 765.
            context.DrawText(pageToFormat, new Point(RightMaxX + TopY, 765));
        }
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            // Uses the same Name lookup as the header, but against FooterInfo only; a missing
            // FooterInfo draws nothing.
            var itemList = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var footerInfo = _rootNode.Element("FooterInfo");
            if (footerInfo != null)
            {
                foreach (var reportItem in itemList.Where(reportItem => footerInfo.Element(reportItem.Name) != null))
                {
                    reportItem.Text = footerInfo.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }
    }
}
