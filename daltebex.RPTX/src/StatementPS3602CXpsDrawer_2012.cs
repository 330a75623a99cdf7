/*
 * Builds a landscape postage statement as an XPS file from XML data, then hands that file to
 * XpsConverter.Convert. The constructor reads the static layout XML (header and footer text items
 * and figures). CreateStatement builds a WPF FlowDocument whose main table gets a heading row plus
 * a block of rows per statement, deserialized from the data root's Statements element. A paginator
 * receives HeaderMy and FooterMy as delegates and calls them per page; they draw fixed texts,
 * texts filled from the Mailer, HeaderInfo and FooterInfo elements, figures and page labels. Those
 * callbacks read ItemsHeader, ItemsFooter, the figure collections and the static _entriesCount, so
 * the constructor must get a non-null root and CreateStatement must set the count before
 * pagination starts.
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
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;
using daltebex.Helpers.Data;
using BasePackagingPolicy = System.Windows.Xps.Serialization.BasePackagingPolicy;
using Block = System.Windows.Documents.Block;
using FlowDocument = System.Windows.Documents.FlowDocument;
using Paragraph = System.Windows.Documents.Paragraph;
using Panel = System.Windows.Controls.Panel;
using Path = System.IO.Path;
using Pen = System.Windows.Media.Pen;
using Point = System.Windows.Point;
using Rectangle = System.Windows.Shapes.Rectangle;
using Size = System.Windows.Size;
using Table = System.Windows.Documents.Table;
using TableCell = System.Windows.Documents.TableCell;
using TableRow = System.Windows.Documents.TableRow;
using Thickness = System.Windows.Thickness;

namespace daltebex.RPTX.Statements
{
  using Table = System.Windows.Documents.Table;
  /// <summary>
  /// Holds the parsed layout and data for one statement run; drawing coordinates are WPF
  /// device-independent units (96 per inch).
  /// </summary>
  public class StatementPS3602CXpsDrawer_2012
    {
        /// <summary>
        /// Output path without extension: the XPS file is written to this plus ".xps", and that
        /// same file is passed to the converter.
        /// </summary>
        readonly string _pathToReportFile;
        /// <summary>
        /// Parsed static layout; it must contain ReportItemsHeader, ReportItemsFooter,
        /// HeaderFigures and FooterFigures elements, each read once by the constructor.
        /// </summary>
        readonly XElement _staticContentElement;
        /// <summary>
        /// Data root: Statements feeds the table, while Mailer, HeaderInfo and FooterInfo are read
        /// again on every page by the header and footer callbacks.
        /// </summary>
        private readonly XElement _rootNode;
        
        public int TopX { set; get; }
        /// <summary>
        /// Set to 25 by the constructor; FooterMy also adds it to RightMaxX, placing the footer
        /// page label at x = 995 + 25 = 1020.
        /// </summary>
        public int TopY { set; get; }

        /// <summary>
        /// Right reference x (995) for header and footer texts, e.g. the total postage sits at 995
        /// + 30 = 1025 and the continuation note at 995 - 20 = 975.
        /// </summary>
        public int RightMaxX { set; get; }

        /// <summary>
        /// Static, so all instances share it and it holds the item total from the most recent
        /// CreateStatement call; FooterMy compares it with 15 on page 0.
        /// </summary>
        static int _entriesCount;

        /// <summary>
        /// First page number: header and footer labels both show CurrentPage + pageNr, so with
        /// pageStart 3 the paginator's page 0 is labelled Page 3.
        /// </summary>
        public int CurrentPage { set; get; }

        
        public int RowStep { set; get; }
        public int CurrentY { set; get; }

        /// <summary>
        /// Deserialized statements, set by CreateStatement; DrawTableContent adds no rows while it
        /// is null or empty.
        /// </summary>
        public StatementTable_2012 StTable { set; get; }

        public ReportItemsHeader ItemsHeader { set; get; }
        public ReportItemsFooter ItemsFooter { set; get; }

        public HeaderFigures HeaderFiguresCollection { set; get; }
        public FooterFigures FooterFiguresCollection { set; get; }

        /// <summary>
        /// Document being built; CreateStatement creates it before any helper appends blocks, and
        /// it is then paginated as a whole.
        /// </summary>
        public FlowDocument FlowDoc { set; get; }
        
        /// <summary>
        /// Parses staticContentResource as XML, so malformed text throws here, then sets layout
        /// defaults. With a null root it stops before reading the header, footer and figure
        /// collections, leaving them null; only an instance built with a non-null root can run
        /// CreateStatement and the page callbacks.
        /// </summary>
        public StatementPS3602CXpsDrawer_2012(XElement root, string path, string staticContentResource, int pageStart)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            _pathToReportFile = path;
            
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
        /// Runs the pipeline in a fixed order: document, leading empty table, column table with
        /// headings, statements, item count, rows, pagination with XPS save, then conversion. The
        /// count must exist before CreateRepeatedHeader because FooterMy reads it while pages
        /// render, and the XPS file must be written before the converter reads it.
        /// </summary>
        public void CreateStatement()
        {
            // Arial is inherited by every block and cell that doesn't set its own family.
            FlowDoc = new FlowDocument {FontFamily = new FontFamily("Arial")};


            FlowAddHeader();
            InitTableColumns();

            StTable = GetStatements();

            // Sums EntryItems over all statements; e.g. two statements with 3 and 4 items give 7,
            // which keeps page 0's footer on the total postage branch.
            _entriesCount = StTable.StatementEntitys.Select(p => p.Entry.EntryItems.Count).Sum();

            DrawTableContent();

            CreateRepeatedHeader(FlowDoc);
          

            // The converter reads the XPS file written by CreateRepeatedHeader; any exception it
            // throws is replaced by a plain Exception whose message names the .pdf file.
            try
            {
                XpsConverter.Convert(_pathToReportFile + ".xps");
            }
            catch (Exception)
            {
                throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
            }
        }


        /// <summary>
        /// Deserializes the data root's Statements element into StatementTable_2012; the root must
        /// be non-null and the element present, since CreateReader is called directly on the lookup
        /// result.
        /// </summary>
        StatementTable_2012 GetStatements()
        {
            var serializer = new XmlSerializer(typeof(StatementTable_2012));
            return (StatementTable_2012)serializer.Deserialize(_rootNode.Element("Statements").CreateReader());
        }

        /// <summary>
        /// Reads the header and footer text items; each element must be present and match its
        /// type's XmlSerializer shape, otherwise Deserialize throws an InvalidOperationException.
        /// </summary>
        void GetReportItems()
        {
            var serializer = new XmlSerializer(typeof(ReportItemsHeader));
            ItemsHeader = (ReportItemsHeader)serializer.Deserialize(_staticContentElement.Element("ReportItemsHeader").CreateReader());


            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            ItemsFooter = (ReportItemsFooter)serializer.Deserialize(_staticContentElement.Element("ReportItemsFooter").CreateReader());

        }

        /// <summary>
        /// Same pattern for the line and rectangle figures later filtered and drawn by DrawFigures.
        /// </summary>
        void GetFigures()
        {
            var serializer = new XmlSerializer(typeof(HeaderFigures));
            HeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(_staticContentElement.Element("HeaderFigures").CreateReader());

            serializer = new XmlSerializer(typeof(FooterFigures));
            FooterFiguresCollection = (FooterFigures)serializer.Deserialize(_staticContentElement.Element("FooterFigures").CreateReader());
        }



        /// <summary>
        /// Appends an empty Table as the document's first block. InitTableColumns then appends the
        /// column table after it, and DrawTableContent always writes into the last block, so this
        /// table receives no rows.
        /// </summary>
        void FlowAddHeader()
        {
            var table = new Table();

            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }

            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Appends the statement table with 13 columns and one bold heading row of 13 cells, one
        /// per column. Entry rows written later by DrawEntry fill the same 13 columns once
        /// ColumnSpan is counted.
        /// </summary>
        void InitTableColumns()
        {

            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }

            var table = new Table();
            var colGroup = new TableColumn();

            FlowDoc.Blocks.Add(table);
            table.Columns.Add(colGroup);

            // Fixed widths for columns 0 to 11 sum to 905.5 units; column 12 (Postage) is added
            // without an explicit width.
            table.Columns[0].Width = new GridLength(15); 
            table.Columns.Add(new TableColumn());
            table.Columns[1].Width = new GridLength(95);
            table.Columns.Add(new TableColumn());
            table.Columns[2].Width = new GridLength(197.5);
            table.Columns.Add(new TableColumn());
            table.Columns[3].Width = new GridLength(55);
            table.Columns.Add(new TableColumn());
            table.Columns[4].Width = new GridLength(40);
            table.Columns.Add(new TableColumn());
            table.Columns[5].Width = new GridLength(50);
            table.Columns.Add(new TableColumn());
            table.Columns[6].Width = new GridLength(71);
            table.Columns.Add(new TableColumn());
            table.Columns[7].Width = new GridLength(90);
            table.Columns.Add(new TableColumn());
            table.Columns[8].Width = new GridLength(96);
            table.Columns.Add(new TableColumn());
            table.Columns[9].Width = new GridLength(59);
            table.Columns.Add(new TableColumn());
            table.Columns[10].Width = new GridLength(68);
            table.Columns.Add(new TableColumn());
            table.Columns[11].Width = new GridLength(69);
            table.Columns.Add(new TableColumn());

            // All heading and entry rows go into this single row group; DrawEntry indexes
            // RowGroups[0] directly.
            table.RowGroups.Add(new TableRowGroup());

            table.RowGroups[0].Rows.Add(new TableRow());

            var currentRow = table.RowGroups[0].Rows[0];

            currentRow.FontSize = 10;
            currentRow.FontWeight = FontWeights.Bold;

            
            // Column 0 is a blank gutter; Skip(1) below leaves it unbordered, matching the
            // unbordered first cell of every entry row.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(string.Empty) {  })));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Statement Sequence No.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("PO & ZIP of Entry")) { TextAlignment = TextAlignment.Center } ));
            // Pushes this single-line heading down 5 units; the Price X, Total, Total Weight and
            // Postage headings get the same top margin.
            currentRow.Cells[2].Blocks.FirstBlock.Margin = new Thickness(0,5,0,0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Piece Weight")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Entry Disc.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Presort Level")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Price X")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[6].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            // The embedded newline breaks this heading onto two lines.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of \nPieces/Lbs.")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[7].Blocks.FirstBlock.TextAlignment = TextAlignment.Center;
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Total")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[8].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0); 
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Containers")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Number of Pieces"))  { TextAlignment = TextAlignment.Center }));
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Total Weight")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[11].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run("Postage")) { TextAlignment = TextAlignment.Center }));
            currentRow.Cells[12].Blocks.FirstBlock.Margin = new Thickness(0, 5, 0, 0);

            foreach (var tableCell in currentRow.Cells.Skip(1))
            {
                // Only right and bottom edges are drawn, so with CellSpacing 0 neighbouring cells
                // share one line instead of doubling it.
                tableCell.BorderThickness = new Thickness(0, 0, 1, 1);
                tableCell.BorderBrush = Brushes.Black;
            }
            
            table.CellSpacing = 0;

            // LastBlock is the table just added; its margin is cleared so no block spacing
            // surrounds it.
            FlowDoc.Blocks.LastBlock.Margin=new Thickness(0);
        }

        /// <summary>
        /// Writes every statement into the document's last block, which after InitTableColumns is
        /// the column table, so entry rows follow the heading row in statement order.
        /// </summary>
        void DrawTableContent()
        {
            if (StTable == null || StTable.StatementEntitys == null || StTable.StatementEntitys.Count() <= 0) return;

            foreach (var t in StTable.StatementEntitys)
            {
                var mailerTable = new Table();
                DrawEntry((Table) FlowDoc.Blocks.LastBlock, t, 12.0);
            }
        }

        /// <summary>
        /// Adds one block of rows per statement: a first row with sequence, PO/ZIP and piece
        /// weight, one more row for each further entry item, and a closing Client Reference ID row,
        /// so EntryItems.Count + 1 rows when there is at least one item. Item cells fill columns 4
        /// to 8, and after the loop the statement totals are appended to the first row for columns
        /// 9 to 12.
        /// </summary>
        static void DrawEntry(Table table, StatementEntity_2012 statement, double fontSize)
        {
            TableRow currentRow;
            table.RowGroups[0].Rows.Add(new TableRow());
            currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            currentRow.FontSize = fontSize;
            // Blank, unbordered cell for gutter column 0.
            currentRow.Cells.Add(new TableCell());

            // The description run is 9 point while the appended sequence number uses the
            // paragraph's fontSize, giving a small caption line above the number.
            var para = new Paragraph(new Run(statement.SequenceDecription) { FontSize = 9.0 })
            {
                FontWeight = FontWeights.Regular,
                FontSize = fontSize
            };
            para.Inlines.Add("\n" + statement.SequenceNo);

            currentRow.Cells.Add(new TableCell(para)
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.PoZipOfEntry)) { FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 0, 0) })
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });

            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.PieceWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });
            
            // Countdown of items still to place; per item it decides whether padding cells are
            // needed and whether the next row is another item row or the client reference row.
            var entriesCount = statement.Entry.EntryItems.Count;
            foreach (var item in statement.Entry.EntryItems)
            {
                currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(item.EntryDisc))
                    {
                        TextAlignment = TextAlignment.Center,
                        FontWeight = FontWeights.Regular,
                        FontSize = fontSize,
                        Padding = new Thickness(0, 10, 0, 0)
                    })
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
                });

                // Fills columns 5 and 6 (Presort Level and Price X) with a two-row nested table.
                AddNestedTable(fontSize, currentRow, item, 2);
                
                currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(item.NumberOfPiecesLbs)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
                });
                
                currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(item.Total)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = fontSize, Padding = new Thickness(0, 10, 2, 0) })
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
                });

                // True for every item after the first: the first row leaves columns 9 to 12 free
                // for the totals added after the loop, while later item rows get four empty
                // bordered cells there.
                if (entriesCount > 0 && entriesCount < statement.Entry.EntryItems.Count)
                {
                    currentRow.Cells.Add(new TableCell(){BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black});
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                }
                // Opens the row for the next item with the gutter and three empty cells under
                // columns 1 to 3. With 3 items the count goes 3, 2, 1, so rows open after items 1
                // and 2 and item 3 takes the else branch.
                if (entriesCount > 1)
                {                  
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

                    currentRow.Cells.Add(new TableCell());

                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    currentRow.Cells.Add(new TableCell() { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    
                    entriesCount--;
                }
                else
                {
                    // After the last item a closing row is added whose single bordered cell spans
                    // columns 1 to 12 with the client reference text.
                    table.RowGroups[0].Rows.Add(new TableRow());
                    currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
                    currentRow.Cells.Add(new TableCell());

                    var clientID = string.Format("Client Reference ID: {0}", statement.ClientReferenceID);
                    currentRow.Cells.Add(new TableCell(
                        new Paragraph(new Run(clientID)) { TextAlignment = TextAlignment.Left, FontSize = fontSize })
                        {
                            BorderThickness = new Thickness(0, 0, 1, 1),
                            BorderBrush = Brushes.Black,
                        });
                    currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 12;
                }
               
            }

            // Steps back to the statement's first row: the block added EntryItems.Count + 1 rows,
            // so with 3 items and the last row at index 10 this lands on index 7.
            currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1 - statement.Entry.EntryItems.Count];

            // The four totals use a fixed 12-point size instead of fontSize; Postage gets a wider
            // right padding of 10.
            currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(statement.NumberOfContainers)) { TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 0, 0) })
            {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
            });

            currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(statement.NumberOfPieces)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) })
            {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
            });
            
            currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(statement.TotalWeight)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 2, 0) })
            {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
            });
            
             currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.Postage)) { TextAlignment = TextAlignment.Right, FontWeight = FontWeights.Regular, FontSize = 12, Padding = new Thickness(0, 10, 10, 0) })
            {
                             BorderThickness = new Thickness(0, 0, 1, 1),
                             BorderBrush = Brushes.Black
            });

           
        }

        /// <summary>
        /// Builds a two-column table whose widths, 50 and 71, match outer columns 5 and 6, and adds
        /// it as one cell spanning columnSpan columns of currentRow. Its first row holds the
        /// 9-point presort description; its second row holds the presort value and PriceX side by
        /// side, each with right and bottom borders.
        /// </summary>
        static void AddNestedTable(double fontSize, TableRow currentRow, EntryItem_2012 item, int columnSpan)
        {
            var nestedTable = new Table
            {
                Margin = new Thickness(0, 0, 0, 0),
                BorderThickness = new Thickness(0),
                BorderBrush = Brushes.Black,
                CellSpacing = 0
            };

            nestedTable.Columns.Add(new TableColumn());
            nestedTable.Columns.Add(new TableColumn());
            nestedTable.Columns[0].Width = new GridLength(50);
            nestedTable.Columns[1].Width = new GridLength(71);

            nestedTable.RowGroups.Add(new TableRowGroup());

            nestedTable.RowGroups[0].Rows.Add(new TableRow());
            var currentRow2 = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];

            currentRow2.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Description) { FontSize = 9.0 })
                                                  {
                                                      TextAlignment = TextAlignment.Left,
                                                      BorderThickness = new Thickness(0, 0, 1, 0),
                                                      BorderBrush = Brushes.Black
                                                  }));
            // The description cell spans columnSpan nested columns, so with DrawEntry's value 2 it
            // covers both.
            currentRow2.Cells[currentRow2.Cells.Count - 1].ColumnSpan = columnSpan;

            nestedTable.RowGroups[0].Rows.Add(new TableRow());
            currentRow2 = nestedTable.RowGroups[0].Rows[nestedTable.RowGroups[0].Rows.Count - 1];
            currentRow2.Cells.Add(new TableCell(new Paragraph(new Run(item.PresortLevel.Value) {FontSize = fontSize})
                                                {
                                                    TextAlignment = TextAlignment.Center
                                                })
                                  {
                                      BorderThickness = new Thickness(0, 0, 1, 1),
                                      BorderBrush = Brushes.Black
                                  });

            currentRow2.Cells.Add(new TableCell(new Paragraph(new Run(item.PriceX) { FontSize = fontSize }) 
                                                { 
                                                    TextAlignment = TextAlignment.Right,
                                                    Padding = new Thickness(0,0,2,0)
                                                }) 
                                  {
                                      BorderThickness = new Thickness(0, 0, 1, 1),
                                      BorderBrush = Brushes.Black
                                  });


            currentRow.Cells.Add(new TableCell(nestedTable));
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = columnSpan;
        }

        /// <summary>
        /// Paginates the document with HeaderMy and FooterMy as callbacks, header height 230 and
        /// footer height 80, then writes the result as XPS. The page size 1056 by 816 is 11 by 8.5
        /// inches at WPF's 96 units per inch, a landscape page.
        /// </summary>
        public void  CreateRepeatedHeader(FlowDocument doc)
        {
            var d = new PimpedPaginator.Definition
                        {
                            HeaderHeight = 230,
                            Header = HeaderMy,
                            Footer = FooterMy,
                            FooterHeight = 80,
                            PageSize = new Size(1056, 816)
                        };

            var pp = new PimpedPaginator(doc, d);
            SaveXps(_pathToReportFile + ".xps", pp);
        }

        

        /// <summary>
        /// Writes the paginator's pages into a new XPS package, overwriting any existing file. A
        /// null or empty path throws ArgumentNullException; a path whose extension isn't .xps in
        /// any letter case gets .xps appended, so report.XPS stays as is while report becomes
        /// report.xps.
        /// </summary>
        static void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path)) throw new ArgumentNullException("path");
            if (Path.GetExtension(path).ToLower() != ".xps") path = path + ".xps";
            using (var package = Package.Open(path, FileMode.Create))
            {
                // The nested using blocks close the XpsDocument before the package it writes into.
                using (var xps = new XpsDocument(package, CompressionOption.Maximum))
                {
                    // Passing false turns batch mode off, so SaveAsXaml serializes the paginator
                    // without a separate commit step.
                    var xsm = new XpsSerializationManager(new XpsPackagingPolicy(xps), false);
                    xsm.SaveAsXaml(dp);
                }
            }
        }

       


        #region "Passed by delegate"

        /// <summary>
        /// Header callback run by the paginator per page: fixed texts, then data-driven texts, then
        /// unassigned figures, so figures are drawn over the text; the page label goes at x =
        /// RightMaxX + 25 = 1020, y = 25.
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);

            var currentPage = pageNr + CurrentPage;
            var report = new ReportItem
                             {
                                 Text = string.Format("Page {0}", currentPage),
                                 TextAlignment = TextAlignment.Right
                             };
            context.DrawText(report.AddText(), new Point(RightMaxX + 25, 25));
        }

        /// <summary>
        /// Draws only lines and rectangles whose Membership is null or empty; all others are
        /// skipped.
        /// </summary>
        static void DrawFigures(DrawingContext context, Figures figures)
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
        /// Unnamed items are fixed labels: their text and position come from the layout XML alone
        /// and are drawn the same on every page.
        /// </summary>
        static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            //Item whithou name - static
            foreach (var reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
            {
                context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
        }

        /// <summary>
        /// Named items take their text from the child of Mailer, then of HeaderInfo, whose element
        /// name equals the item's Name; items matching neither are not drawn. Assigning Text
        /// changes the shared item, so each page refills it from the data, and a name found in both
        /// elements is drawn twice at the same point.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var filteredItems = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            var mailerElement = _rootNode.Element("Mailer");
            if (mailerElement != null)
            {
                foreach (var reportItem in filteredItems.Where(reportItem => mailerElement.Element(reportItem.Name) != null))
                {
                    reportItem.Text = mailerElement.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }

                // When the flag reads as true, a 20 by 20 box is drawn at (590.1, 170) with a
                // cross whose diagonals run about 3 units inside its corners, from (593, 173) to
                // (607, 187) and from (593, 187) to (607, 173).
                if (XmlAccess.GetElementValueBool(mailerElement, "AttachedPostageStatement3602R"))
                {
                    context.DrawRectangle(Brushes.Transparent, new Pen(Brushes.Black, 2), new Rect(new Point(590.1, 170), new Size(20, 20)));
                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 173), new Point(607, 187));
                    context.DrawLine(new Pen(Brushes.Black, 2), new Point(593, 187), new Point(607, 173));
                }
            }

            // HeaderInfo is optional like Mailer; when both are absent only the fixed header texts
            // and figures remain.
            var headerInfoElement = _rootNode.Element("HeaderInfo");
            if (headerInfoElement != null)
            {
                foreach (var reportItem in filteredItems.Where(reportItem => headerInfoElement.Element(reportItem.Name) != null))
                {
                    reportItem.Text = headerInfoElement.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Footer callback per page: figures first, then fixed and FooterInfo-driven texts, then a
        /// total or continuation note at y = 727 and the page label at y = 765. The total postage
        /// appears on the last page, and also on page 0 when the whole run has 15 or fewer entry
        /// items; any other page shows "(continued ...)" at x = 975.
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context,ItemsFooter);

            if (isLastPage)
            {
                // FooterInfo and its TotalPostage child must exist whenever this branch or the
                // page 0 branch runs; a value 1234.56 is drawn as $1234.56 in 15-point bold at x =
                // 1025.
                var totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var totalPostageReportItem = new ReportItem
                                                 {
                                                     Text = string.Format("${0}", totalPostage),
                                                     FontSize = 15,
                                                     FWeight = "Bold",
                                                     TextAlignment = TextAlignment.Right
                                                 };
                context.DrawText(totalPostageReportItem.AddText(),new Point(RightMaxX + 30, 727));
            }
            else if (pageNr == 0 && _entriesCount <= 15)
            {
                var totalPostage = _rootNode.Element("FooterInfo").Element("TotalPostage").Value;
                var totalPostageReportItem = new ReportItem
                                                 {
                                                     Text = string.Format("${0}", totalPostage),
                                                     FontSize = 15,
                                                     FWeight = "Bold",
                                                     TextAlignment = TextAlignment.Right
                                                 };
                context.DrawText(totalPostageReportItem.AddText(),new Point(RightMaxX + 30, 727));
                
            }
            else
            {
                // Not bold, unlike the total, and placed 50 units further left at x = 975.
                var continueReportItem = new ReportItem
                                                 {
                                                     Text = "(continued ...)",
                                                     FontSize = 15,
                                                     TextAlignment = TextAlignment.Right
                                                 };
                context.DrawText(continueReportItem.AddText(), new Point(RightMaxX - 20, 727));
            }

           

            var currentpage = CurrentPage + pageNr;
            // The number is formatted with the invariant culture; with TextAlignment Right and no
            // maximum width set, the text ends at the given x, RightMaxX + TopY = 1020.
            var pageNrWih = new FormattedText("Page " + currentpage.ToString(CultureInfo.InvariantCulture),
                                              CultureInfo.GetCultureInfo("en-us"),
                                              FlowDirection.LeftToRight,
                                              new Typeface("Arial"), 12, Brushes.Black)
                                {TextAlignment = TextAlignment.Right};
            context.DrawText(pageNrWih, new Point(RightMaxX + TopY, 765));
        }

        /// <summary>
        /// Same name-to-element lookup as DrawFromDynamicXmlData, against FooterInfo only; when
        /// FooterInfo is absent only the fixed footer texts and figures remain.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var filteredItems = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            var footerInfoElement = _rootNode.Element("FooterInfo");
            if (footerInfoElement != null)
            {
                foreach (var reportItem in filteredItems.Where(reportItem => footerInfoElement.Element(reportItem.Name) != null))
                {
                    reportItem.Text = footerInfoElement.Element(reportItem.Name).Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }


        #endregion
    }
}
