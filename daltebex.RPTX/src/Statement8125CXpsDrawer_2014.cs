// This is a C# source file
namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    using System;
    using daltebex.RPTX.Statements;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Xps.Packaging;
    using System.Windows.Xps.Serialization;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using IPS_Statements;

    /// <summary>
    /// Turns an XML statement (the root node) and an XML layout resource into an XPS file and then
    /// a PDF. A WPF FlowDocument table holds one row per mailer record. Page header and footer
    /// callbacks draw positioned text, figures, check boxes and a barcode. The constructor loads
    /// all layout data; CreateStatement builds the table, splits page one at a fixed height and
    /// writes the files.
    /// </summary>
    public class Statement8125CXpsDrawer_2014
     {
        /// <summary>
        /// root is the statement data and path is the output path without extension.
        /// staticContentResource is parsed as XML layout text, and headerInfo is the text HeaderMy
        /// repeats at (30, 75). XElement.Parse runs first, so malformed layout text makes the
        /// constructor throw before any other field is set.
        /// </summary>
        public Statement8125CXpsDrawer_2014(XElement root, string path, string staticContentResource , string headerInfo)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            _headerInfo = headerInfo;
            _pathToReportFile = path;
            // TopY and RightMaxX together place the footer page number at x = 767 + 25 - 5 = 787.
            // That is the same x as the header's RightMaxX + 20.
            TopY = CurrentY = 25;
            TopX = 25;
            RowStep = 16;
            RightMaxX = 767;
            _rootNode = root;
            // Every header and footer callback adds CurrentPage to the page index it receives;
            // with 1, an index of 0 prints "Page 1".
            CurrentPage = 1;
            // With a null root node the constructor stops here, so the item lists, figures,
            // barcode and odd-row brush all stay null.
            if (_rootNode == null)
            {
                return;
            }
            // GetReportItems and GetFigures read only the layout XML, while GetBarcode reads the
            // statement root, so it has to come after the null check.
            GetReportItems();
            GetFigures();
            BarcodeImage = GetBarcode();
            var brushConverter = new BrushConverter();
            // StatementDraw gives this same brush instance to shaded rows. CheckPageBreak spots a
            // shaded row by comparing against it, so the brush is created once here and never
            // replaced.
            this.oddRowsBackground = (Brush)brushConverter.ConvertFromString("#FFE6E7E8");
        }

        /// <summary>
        /// Returns null when Form8125C, its Barcode child or the barcode text is missing or empty;
        /// DrawBarcode then draws nothing.
        /// </summary>
        private System.Drawing.Bitmap GetBarcode()
        {
            System.Drawing.Bitmap barCode = null;
            XElement form8125C = _rootNode.Element("Form8125C");
            if (form8125C != null)
            {
                XElement barCodeElement = form8125C.Element("Barcode");
                if (barCodeElement != null)
                {
                    if (!string.IsNullOrEmpty(barCodeElement.Value))
                    {
                        string asnValue = barCodeElement.Value;
                        // Describes a Code128 set B barcode of the Barcode text with check code on
                        // and text display off. It also sets no rotation, a 96 by 96 resolution,
                        // barcodeHeight 750 in unit Inch1000s and a zero QuiteZone, with attribute
                        // names passed through as written.
                        XElement barcodeRequest = new XElement("BarcodeRequest",
                            new XAttribute("useCheckCode", true),
                            new XAttribute("showText", "false"),
                            new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                            new XAttribute("barcodetype", "Code128"),
                            new XAttribute("code128", "B"),
                            new XElement("Text",
                                new XElement("Value", asnValue),
                                new XElement("Font",
                                    new XAttribute("FontStyle", "Regular"),
                                    new XAttribute("Size", "10"),
                                    new XAttribute("FamilyName", "Microsoft Sans Serif")
                                    )
                                ),
                            new XElement("Drawer",
                                new XAttribute("unit", "Inch1000s"),
                                new XAttribute("barcodeHeight",750),
                                new XElement("Resolution",
                                    new XAttribute("height", 96),
                                    new XAttribute("width", 96)
                                ),
                                new XElement("Dimension",
                                    new XAttribute("height", 13.333333333333300),
                                    new XAttribute("width", 13.333333333333300)
                                ),
                                new XElement("QuiteZone",
                                    new XAttribute("height", 0),
                                    new XAttribute("width", 0)
                                 )
                            )
                         );
                        // The request is handed over as an XML string, and the object the service
                        // builds from it yields the bitmap kept in BarcodeImage.
                        var barcodeService = new daltebex.DABOX.BarCodeServiceLayer.BarCodeServiceLayer();
                        // XElement.ToString escapes an ampersand in the value as "&amp;". Removing
                        // "amp;" leaves a bare "&" in the text handed to the barcode service.
                        string xml = barcodeRequest.ToString().Replace("amp;", "");
                        barCode = barcodeService.RestoreBarcodeFromXML(xml).GetBarcode();
                    }
                }
            }
            return barCode;
        }

        /// <summary>
        /// Uses XmlSerializer to deserialize four lists from the layout XML: the general page
        /// header and footer items and the first-page header and footer items. A serializer is
        /// created for the matching type before each read, and a missing section leaves its
        /// property null.
        /// </summary>
        private void GetReportItems()
        {
            var xs = new XmlSerializer(typeof(ReportItemsHeader));
            XElement itemsHeaderElement = this._staticContentElement.Element("ReportItemsHeader");
            if (itemsHeaderElement != null)
            {
                this.ItemsHeader = (ReportItemsHeader)xs.Deserialize(itemsHeaderElement.CreateReader());
            }
            xs = new XmlSerializer(typeof(ReportItemsFooter));
            XElement itemsFooterElement = this._staticContentElement.Element("ReportItemsFooter");
            if (itemsFooterElement != null)
            {
                this.ItemsFooter = (ReportItemsFooter)xs.Deserialize(itemsFooterElement.CreateReader());
            }
            // First-page items sit one level deeper, under FirstPage/Header/ReportItemsHeader and
            // FirstPage/Footer/ReportItemsFooter.
            xs = new XmlSerializer(typeof(ReportItemsHeader));
            XElement firstPageElement = this._staticContentElement.Element("FirstPage");
            if (firstPageElement != null)
            {
                XElement headerItemsElement = firstPageElement.Element("Header");
                if (headerItemsElement != null)
                {
                    XElement firstPageHeaderItemsElement = headerItemsElement.Element("ReportItemsHeader");
                    if (firstPageHeaderItemsElement != null)
                    {
                        this.FirstPageItemsHeader = (ReportItemsHeader)xs.Deserialize(firstPageHeaderItemsElement.CreateReader());
                    }
                }
            }

            xs = new XmlSerializer(typeof(ReportItemsFooter));
            firstPageElement = this._staticContentElement.Element("FirstPage");
            if (firstPageElement != null)
            {
                XElement headerItemsElement = firstPageElement.Element("Footer");
                if (headerItemsElement != null)
                {
                    XElement firstPageHeaderItemsElement = headerItemsElement.Element("ReportItemsFooter");
                    if (firstPageHeaderItemsElement != null)
                    {
                        this.FirstPageItemsFooter = (ReportItemsFooter)xs.Deserialize(firstPageHeaderItemsElement.CreateReader());
                    }
                }
            }
            // Appends every general footer item to the first-page footer list. AddRange copies the
            // references, so both lists share the same ReportItem objects. This line needs both
            // footer lists to have been found above.
            this.FirstPageItemsFooter.ReportItemList.AddRange(this.ItemsFooter.ReportItemList);
        }

        /// <summary>
        /// Follows the same pattern for figure sets: HeaderFigures and FooterFigures at the top
        /// level, then their FirstPage/Header and FirstPage/Footer counterparts. A missing section
        /// leaves its property null.
        /// </summary>
        private void GetFigures()
        {
            var xs = new XmlSerializer(typeof(HeaderFigures));
            XElement headerFiguresElement = this._staticContentElement.Element("HeaderFigures");
            if (headerFiguresElement != null)
            {
                this.HeaderFiguresCollection = (HeaderFigures)xs.Deserialize(headerFiguresElement.CreateReader());
            }
            xs = new XmlSerializer(typeof(FooterFigures));
            XElement footerFiguresElement = this._staticContentElement.Element("FooterFigures");
            if (footerFiguresElement != null)
            {
                this.FooterFiguresCollection = (FooterFigures)xs.Deserialize(footerFiguresElement.CreateReader());
            }
            xs = new XmlSerializer(typeof(HeaderFigures));
            XElement firstPageElement = this._staticContentElement.Element("FirstPage");
            if (firstPageElement != null)
            {
                XElement headerFiguresLocalElement = firstPageElement.Element("Header");
                if (headerFiguresLocalElement != null)
                {
                    XElement firstPageHeaderFiguresElement = headerFiguresLocalElement.Element("HeaderFigures");
                    if (firstPageHeaderFiguresElement != null)
                    {
                        this.FirstPageHeaderFiguresCollection = (HeaderFigures)xs.Deserialize(firstPageHeaderFiguresElement.CreateReader());
                    }
                }
            }

            xs = new XmlSerializer(typeof(FooterFigures));
            firstPageElement = this._staticContentElement.Element("FirstPage");
            if (firstPageElement != null)
            {
                XElement footerFiguresLocalElement = firstPageElement.Element("Footer");
                if (footerFiguresLocalElement != null)
                {
                    XElement firstPageFooterFiguresElement = footerFiguresLocalElement.Element("FooterFigures");
                    if (firstPageFooterFiguresElement != null)
                    {
                        this.FirstPageFooterFiguresCollection = (FooterFigures)xs.Deserialize(firstPageFooterFiguresElement.CreateReader());
                    }
                }
            }
        }

        /// <summary>
        /// Order matters here. The spacer blocks come first, then a new section whose table gets
        /// its columns before its header row, because AddTableHeader reads the section's last block
        /// as that table. Rows come next, then pagination to XPS, then conversion to PDF.
        /// </summary>
        public void CreateStatement()
        {
            this.FlowDoc = new FlowDocument
            {
                FontFamily = new FontFamily("Arial")
            };
            // Attaching the document to a viewer arranged 824 wide gives the content a layout
            // width. CheckPageBreak reads character rectangles from that layout.
            var scrollViewer = new FlowDocumentScrollViewer
            {
                Document = this.FlowDoc
            };
            scrollViewer.Arrange(new Rect(0, 0, 824, 0));
            // FlowAddHeader adds an empty table, and DrawFirstPageTable adds one holding a
            // transparent 194 by 200 figure. Both sit ahead of the data section on page one.
            this.FlowDoc = FlowAddHeader(this.FlowDoc);
            DrawFirstPageTable();
            // Data tables always live inside currentSection; every later method finds the active
            // table as that section's last block.
            this.currentSection = new Section();
            this.FlowDoc.Blocks.Add(this.currentSection);
            InitTableColumns();
            AddTableHeader();
            // When the root has no MailerInformationTable, GetStatements returns null and the run
            // ends here with an exception, before any file is written.
            this.MailerInformationTable = GetStatements();
            if (this.MailerInformationTable == null)
            {
                throw new Exception("ERROR: [MailerInformationTable] can not be NULL");
            }
            DrawTableContent();  //for element in list
           
            // This call writes path + ".xps", which the conversion below reads, so it must come
            // first.
            CreateRepeatedHeader(this.FlowDoc);

            try
            {
                // PdfSharp.Xps converts the XPS file written above; the catch replaces any failure
                // with an exception that names the .pdf path.
                PdfSharp.Xps.XpsConverter.Convert(_pathToReportFile + ".xps");
            }
            catch
            {
                throw new Exception("Can not create " + _pathToReportFile + ".pdf File.");
            }
            
        }

        /// <summary>
        /// Creates FlowDoc when it is null, then adds a one-row, one-cell table. Its paragraph
        /// holds a transparent Figure 194 high and 200 wide, which takes space at the top of the
        /// document with no visible content.
        /// </summary>
        private void DrawFirstPageTable()
        {
            if (this.FlowDoc == null)
            {
                this.FlowDoc = new FlowDocument();
            }
            var resultTable = new Table();
            resultTable.RowGroups.Add(new TableRowGroup()); ;
            var resultTableRow = new TableRow();
            resultTable.RowGroups[0].Rows.Add(resultTableRow);
            resultTableRow.Cells.Add(new TableCell(new Paragraph(new Figure
            {
                Height = new FigureLength(194),
                Width = new FigureLength(200),
                Background = Brushes.Transparent
            })));
            FlowDoc.Blocks.Add(resultTable);
        }

        /// <summary>
        /// Works only on the document passed in, creating one when it is null. It appends an empty
        /// Table and returns the document, which CreateStatement stores back into FlowDoc.
        /// </summary>
        private static FlowDocument FlowAddHeader(FlowDocument fDoc)
        {
            var table = new Table();
            if (fDoc == null)
            {
                fDoc = new FlowDocument();
            }
            fDoc.Blocks.Add(table);
            return fDoc;
        }

        /// <summary>
        /// Appends a new 13-column Table to currentSection, with one empty row in its only row
        /// group. Callers fill that row with header cells (AddTableHeader) or empty alignment cells
        /// (AddNewTable). Columns 2 and 3 get no explicit width; the fixed widths add up to 659.7.
        /// </summary>
        private void InitTableColumns() //init table columns
        {
            var table = new Table(); //create instance
            var tableColumn0 = new TableColumn();
            this.currentSection.Blocks.Add(table);

            table.Columns.Add(tableColumn0); //create first column --EMPTY column
            table.Columns[0].Width = new GridLength(26.7);

            table.Columns.Add(new TableColumn()); //create second column --Permit Holder column
            table.Columns[1].Width = new GridLength(40);

            table.Columns.Add(new TableColumn()); //create third column --Job column

            table.Columns.Add(new TableColumn()); //create forthd column -- Product Name/ID column

            table.Columns.Add(new TableColumn()); //create fivetd column -- Postage Statement Sequence No column
            table.Columns[4].Width = new GridLength(75.0);

            table.Columns.Add(new TableColumn()); //create sixth column --
            table.Columns[5].Width = new GridLength(80.0);

            table.Columns.Add(new TableColumn()); //create seventh column --
            table.Columns[6].Width = new GridLength(55.0);

            table.Columns.Add(new TableColumn()); //create eigth column --
            table.Columns[7].Width = new GridLength(95.0);

            table.Columns.Add(new TableColumn()); //create nineth column --
            table.Columns[8].Width = new GridLength(55.0);

            table.Columns.Add(new TableColumn()); //create ten column --
            table.Columns[9].Width = new GridLength(45.0);

            table.Columns.Add(new TableColumn()); //create eleven column --
            table.Columns[10].Width = new GridLength(80.0);

            table.Columns.Add(new TableColumn()); //create twelve column --
            table.Columns[11].Width = new GridLength(50.0);

            table.Columns.Add(new TableColumn()); //create thirteen column --
            table.Columns[12].Width = new GridLength(58.0);


            table.RowGroups.Add(new TableRowGroup()); //creating rowGroup items
            table.RowGroups[0].Rows.Add(new TableRow());  //creating row
        }

        /// <summary>
        /// Used after a page break. It builds a fresh 13-column table in the new section and fills
        /// the first row with 13 empty cells at a 0.1 font size. The continuation table keeps the
        /// same columns, and this near-invisible row counts as row 0 for striping.
        /// </summary>
        private void AddNewTable() //init table columns
        {
            InitTableColumns();
            var currentTable = (Table)this.currentSection.Blocks.LastBlock;
            TableRow rowEmt = currentTable.RowGroups[0].Rows[0]; //get instance of row in first table 

            rowEmt.FontSize = 0.1; //in second we add empty string to align tables
            for (int i = 0; i < 13; i++)
            {
                rowEmt.Cells.Add(new TableCell());
            }
            // Zero cell spacing lets neighbouring cell borders meet, as in the first table.
            currentTable.CellSpacing = 0;
            // The document's last block is the section holding the table, not the table itself, so
            // this clears the section's margin.
            this.FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Fills row 0 of the section's last table with 13 header cells in column order. The count
        /// matches the 13 cells StatementDraw and DrowTotalRow add per row, which keeps the columns
        /// aligned.
        /// </summary>
        private void AddTableHeader()
        {
            var currentTable = (Table)this.currentSection.Blocks.LastBlock;
            TableRow row = currentTable.RowGroups[0].Rows[0]; //get instance of row in table

            row.FontSize = 10;//font size attribute. The same for all section
            row.FontWeight = FontWeights.Bold; //bold text for all row

            row.Cells.Add(new TableCell(new Paragraph(new Run(""))) //create first table header item
            {
                BorderBrush = Brushes.Black, //set border properties
                BorderThickness = new Thickness(0, 0, 1, 0)
            });

            row.Cells.Add(new TableCell(new Paragraph(new Run("11a. Permit Holder")) //create second table header item
            {
                TextAlignment = TextAlignment.Left//text alignment rather in paragraph in this case
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("Job")) //create third table header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("11b. Product Name/ID")) //create fourth table header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("12a. Postage Statement Sequence No.")) //create fifth table header item
            {
                TextAlignment = TextAlignment.Left
            }));
            // The 12b and 14c headers mix two styles. The paragraph is italic and regular, but its
            // first run overrides that to normal bold, so the label is bold and the bracketed note
            // is italic.
            var startXlmHeader12B = new Run("12b. Permit No. & Payment Type ")
            {
                FontStyle = FontStyles.Normal
            };
            startXlmHeader12B.FontWeight = FontWeights.Bold;
            var firstPartXlmHeader12B = new Paragraph((startXlmHeader12B))
            {
                TextAlignment = TextAlignment.Left,
                FontStyle = FontStyles.Italic,
                FontWeight = FontWeights.Regular

            };
            firstPartXlmHeader12B.Inlines.Add(new Run("(Except PER)"));
            row.Cells.Add(new TableCell(firstPartXlmHeader12B)
            {

            });
            row.Cells.Add(new TableCell(new Paragraph(new Run("13a. No. Pallets & Type")) //create 13a. No. Pallets & Type table header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("13b. Number of Non-Palletized Containers & Type")) //create 13b. Number of Non-Palletized Containers & Type header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("14a. Number of Pieces")) //create 14a. Number of Pieces header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("14b. Piece Weight")) //create 14b. Piece Weight header item
            {
                TextAlignment = TextAlignment.Left
            }));
            var startXlmHeader14c = new Run("14c. Total Gross Weight ")
            {
                FontStyle = FontStyles.Normal
            };
            startXlmHeader14c.FontWeight = FontWeights.Bold;
            var firstPartXlmHeader14C = new Paragraph((startXlmHeader14c))
            {
                TextAlignment = TextAlignment.Left,
                FontStyle = FontStyles.Italic,
                FontWeight = FontWeights.Regular
            };
            firstPartXlmHeader14C.Inlines.Add(new Run("(Verified at origin office)"));

            row.Cells.Add(new TableCell(firstPartXlmHeader14C)
            {

            });

            row.Cells.Add(new TableCell(new Paragraph(new Run("15a. Class of Mail")) //create 15a. Class of Mail header item
            {
                TextAlignment = TextAlignment.Left
            }));
            row.Cells.Add(new TableCell(new Paragraph(new Run("15b. Processing Category")) //create 15b. Processing Category header item
            {
                TextAlignment = TextAlignment.Left
            }));

            // Skip(1) leaves the margin cell with only its right border. Every labelled cell gets
            // right and bottom borders, and the last one then loses its right border so the
            // table's right edge has none.
            foreach (var cell in row.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(0, 0, 1, 1);
                cell.BorderBrush = Brushes.Black;
            }

            row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
            currentTable.CellSpacing = 0; //in order to table occupy space from margin to margin
            this.FlowDoc.Blocks.LastBlock.Margin = new Thickness(0);
        }

        /// <summary>
        /// Deserializes the root's MailerInformationTable child into MailerInformation, or returns
        /// null when it is absent.
        /// </summary>
        private MailerInformation GetStatements()
        {
            var xs = new XmlSerializer(typeof(MailerInformation));
            XElement statementsElement = _rootNode.Element("MailerInformationTable");
            if (statementsElement != null)
            {
                return (MailerInformation) xs.Deserialize(statementsElement.CreateReader());
            }
            return null;
        }

        private void DrawTableContent() //implement logic of rows displaying
        {
            // With no statement or an empty row list nothing is drawn, not even the totals row.
            if (MailerInformationTable == null ||
                MailerInformationTable.MailerInformationRowsList == null ||
                !MailerInformationTable.MailerInformationRowsList.Any())
            {
                return;
            }

            // Each record goes through OneStatenemtDraw. While still on page one, that first
            // measures the table and may push the previously drawn row onto a new page. The totals
            // row follows all records.
            for (int i = 0; i < MailerInformationTable.MailerInformationRowsList.Count; i++)
            {
                if (i == 3)
                {
                    OneStatenemtDraw(MailerInformationTable.MailerInformationRowsList[i]);
                }
                else
                {
                    OneStatenemtDraw(MailerInformationTable.MailerInformationRowsList[i]);
                }
            }
            DrowTotalRow(MailerInformationTable);
        }

        //width must be same in all Tables 
        
        private void DrowTotalRow(MailerInformation mailerInformationTable)
        {
            if (this.firstPage)
            {
                CheckPageBreak();
            }
            if (this.firstPage && this.height + 46 > FirstPageTableMaxHeight)
            {
                // Re-measures the same table and moves its last data row only when the height
                // exceeds 181; in that case firstPage is already false and the block below is
                // skipped.
                CheckPageBreak();
                if (this.firstPage)
                {
                    this.currentSection = new Section {BreakPageBefore = true};
                    this.FlowDoc.Blocks.Add(this.currentSection);
                    AddNewTable();
                    this.firstPage = false;
                }
            }
            // Gives the margin cell of the table's current last row a right border before the
            // totals row is added. After a fresh table, that last row is the alignment row.
            var currentTable = (Table)this.currentSection.Blocks.LastBlock;
            TableRow lastRow = currentTable.RowGroups[0].Rows[currentTable.RowGroups[0].Rows.Count - 1];
            lastRow.Cells[0].BorderBrush = Brushes.Black;
            lastRow.Cells[0].BorderThickness = new Thickness(0, 0, 1, 0);
            currentTable.RowGroups[0].Rows.Add(new TableRow()); //add new row with TOTAL row
            lastRow = currentTable.RowGroups[0].Rows[currentTable.RowGroups[0].Rows.Count - 1];

            lastRow.FontSize = 10;
            lastRow.FontWeight = FontWeights.Bold;

            // Cell 0 is the margin column; the styling loop below skips it.
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run(""))
            {
                BorderBrush = Brushes.Black, //create first Row cell with borders
                BorderThickness = new Thickness(0, 0, 1, 0),
                Padding = new Thickness(0, 5, 5, 5)
            }));
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run("Totals"))
            {
                TextAlignment = TextAlignment.Left
            } //aligning text to left
            )
            {
                BorderBrush = Brushes.Black, //create second cell with borders
                BorderThickness = new Thickness(0, 1, 1, 2)
            });
            // Silver cells cover the Job, Product, 12a and 12b columns, which carry no total.
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run("")))
            {
                Background = Brushes.Silver //create third cell with silver background
            });
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run("")))
            {
                Background = Brushes.Silver //create fourth cell with silver background
            });   
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run("")))
            {
                Background = Brushes.Silver //create fifth cell with silver background
            });
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run("")))
            {
                Background = Brushes.Silver //create sixth cell with silver background
            });
            // The totals arrive as ready-made strings on MailerInformation; nothing is summed
            // here.
            var paragraphTotalNoPallets13a = new Paragraph(new Run(mailerInformationTable.NoPalletsType13aTotals));
            lastRow.Cells.Add(new TableCell(paragraphTotalNoPallets13a)
            {
                TextAlignment = TextAlignment.Center //seventh text aligned to Center
            });

            var paragraphTotalNumberOfNonPalletizedContainersType13b = new Paragraph(new Run(mailerInformationTable.NumberOfNonPalletizedContainersType13bTotals));
            lastRow.Cells.Add(new TableCell(paragraphTotalNumberOfNonPalletizedContainersType13b)
            {
                TextAlignment = TextAlignment.Center //eighth text aligned to Center
            });
            var paragraphTotalNumberOfPieces14a = new Paragraph(new Run(mailerInformationTable.NumberOfPieces14aTotals));
            lastRow.Cells.Add(new TableCell(paragraphTotalNumberOfPieces14a) //create ninth cell
            {
                TextAlignment = TextAlignment.Right//text aligned to right
            });
            // Column 14b, piece weight, has no total and stays blank without shading.
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) //create tenth cell
            {
                BorderBrush = Brushes.Black
            });

            var paragraphTotalGrossWeight14c = new Paragraph(new Run(mailerInformationTable.TotalGrossWeight14cTotals));
            lastRow.Cells.Add(new TableCell(paragraphTotalGrossWeight14c) //create eleventh cell
            {
                TextAlignment = TextAlignment.Right//text aligned to right
            });

            // Silver cells also cover 15a and 15b.
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) //create twelve
            {
                Background = Brushes.Silver /////create twelve cell with silver background
            });
            lastRow.Cells.Add(new TableCell(new Paragraph(new Run(""))) //create thirteen
            {
                Background = Brushes.Silver /////create thirteen cell with silver background
            });

            // Totals cells get a top border and a bottom border 2 thick, and the last cell loses
            // its right border, so the row is framed as a block.
            foreach (var cell in lastRow.Cells.Skip(1))
            {
                cell.BorderBrush = Brushes.Black; //set borders
                cell.BorderThickness = new Thickness(0, 1, 1, 2);
                cell.Padding = new Thickness(0, 5, 3, 5); //line alignment with upper line
            }

            lastRow.Cells.Last().BorderThickness = new Thickness(0, 1, 0, 2);
        }

        /// <summary>
        /// Checks for a page break only while on page one, then draws the record into whatever
        /// table is current, at font size 8.
        /// </summary>
        private void OneStatenemtDraw(MailerInformationRow mailerInformationRow)
        {
            if (this.firstPage)
            {
                CheckPageBreak();
            }
            var currentTable = (Table)this.currentSection.Blocks.LastBlock;
            StatementDraw(currentTable, mailerInformationRow, 8.0);            
        }

        /// <summary>
        /// Height limit for the data table on page one, in the same units GetCharacterRect returns;
        /// CheckPageBreak and DrowTotalRow compare the measured height against it.
        /// </summary>
        const double FirstPageTableMaxHeight = 181; //max height of statement table
        /// <summary>
        /// Parity, 0 or 1, that StatementDraw matches against the row count to decide shading.
        /// CheckPageBreak sets it to 1 when the row it moves was shaded, so striping carries on
        /// across the break.
        /// </summary>
        int oddNumeration = 0;

        private Brush oddRowsBackground;
        /// <summary>
        /// Measures the current table from its start to its last insertion position using layout
        /// rectangles. Above 181 it removes the last row, starts a page-break section, builds a
        /// continuation table via AddNewTable, clears firstPage and re-adds the row there. When no
        /// insertion position exists, height keeps its previous value.
        /// </summary>
        private void CheckPageBreak()
        {
            var table = (Table) this.currentSection.Blocks.LastBlock;
            Rect startPoint = table.ElementStart.GetCharacterRect(LogicalDirection.Forward);
            TextPointer endPoint = table.ElementEnd.GetNextInsertionPosition(LogicalDirection.Backward);
            if (endPoint != null)
            {
                Rect endR = endPoint.GetCharacterRect(LogicalDirection.Forward);
                this.height = endR.Bottom - startPoint.Top;
            }
            if (this.height > FirstPageTableMaxHeight)
            {
                TableRow lastRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];//delete last row               
                table.RowGroups[0].Rows.Remove(lastRow); //remove from source table

                // Striping trace: on page one, rows 1, 2 and 3 come out unshaded, shaded,
                // unshaded. A moved shaded row becomes row 1 of the new table. With oddNumeration
                // 1, the next row (Count 2, 2 % 2 = 0, which is not 1) is unshaded, so the stripes
                // keep alternating. If the moved row was unshaded, oddNumeration stays 0 and the
                // next row is shaded.
                if (object.Equals(lastRow.Background, this.oddRowsBackground))
                {
                    this.oddNumeration = 1;
                }
                this.currentSection = new Section {BreakPageBefore = true}; // force section to page break before
                FlowDoc.Blocks.Add(this.currentSection);
                AddNewTable();  //rebuild first table in section
                this.firstPage = false;
                table = (Table) this.currentSection.Blocks.LastBlock; //get first table in new section
                // The removed row object is re-attached unchanged, keeping its cells and
                // background.
                table.RowGroups[0].Rows.Add(lastRow);  //add last row from paged table in new section table
            }
           
        }

        /// <summary>
        /// Appends one record row of 13 cells in the header's column order: the margin cell, then
        /// permit holder through 15b. The shading decision uses the row count before the row is
        /// added, so the header or alignment row counts as row 0.
        /// </summary>
        private void StatementDraw(Table table, MailerInformationRow mailerInformationRow, double fontSize)
        {
            TableRowGroup group = table.RowGroups[0];//get first row group
            var newRow = new TableRow();//creating new rows object
            bool odd = group.Rows.Count%2 == this.oddNumeration;
            group.Rows.Add(newRow); //adding new row to table
            newRow.FontSize = fontSize; //default font size of one row

            //adding row cells
            newRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,//set borders
                BorderThickness = new Thickness(0, 0, 1, 0),
                Padding = new Thickness(0, 5, 0, 5) //line alignment with upper line
            });
            //adding Permit Holder cell
            var run = new Run(mailerInformationRow.PermitHolder11a);
            run.FontSize = 9; //this line -- specially for HOLDER NAME. there is NO way  to  make it smaller, it can be longer             
            // The run's own size of 9 wins over the paragraph's fontSize, so the holder name
            // prints at 9 while the other cells use fontSize.
            var paragraph = new Paragraph((run)) { FontWeight = FontWeights.Regular, FontSize = fontSize};
            newRow.Cells.Add(new TableCell(paragraph));
            //adding Job cell
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.JobName))
            {
                FontWeight =  FontWeights.Regular,  FontSize = fontSize
            }));
            //adding Product Name/ID cell
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ProductNameID11b))
            {
                FontWeight = FontWeights.Regular,  FontSize = fontSize
            }));
            //adding 12 postage statement cell
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PostageStatementSequenceNo12a)) //add 
            {
                TextAlignment = TextAlignment.Center,  FontWeight = FontWeights.Regular,  FontSize = fontSize
            }));
            //adding 12b Permit No. & Payment Type cell
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PermitNoPaymentType12b)) //add 
            {
                TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular,  FontSize = fontSize
            }));
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.NoPalletsType13a))
            {
                TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular,  FontSize = fontSize

            }//adding 13a No. Pallets & Type cell
            ));
            newRow.Cells.Add(new TableCell(                                              //adding 13b Number of Nonpalletized Containers & Type cell
                new Paragraph(new Run(mailerInformationRow.
                    NumberOfNonPalletizedContainersType13b))
            {
                TextAlignment = TextAlignment.Center, FontWeight = FontWeights.Regular,  FontSize = fontSize
            }               
                )
                 );    
        
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.NumberOfPieces14a))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize
                }
                ));
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.PieceWeight14b))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize
                }
                ));
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.TotalGrossWeight14c))
                {
                    TextAlignment = TextAlignment.Right,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize
                }
                ));
            newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ClassOfMail15a))
                {
                    TextAlignment = TextAlignment.Center,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize
                }
                )); newRow.Cells.Add(new TableCell(new Paragraph(new Run(mailerInformationRow.ProcessingCategory15b))
                {
                    TextAlignment = TextAlignment.Center,
                    FontWeight = FontWeights.Regular,
                    FontSize = fontSize
                }
                ));
            // Uses the header's border scheme: the margin cell keeps only its right border, the
            // others get right and bottom borders, and the last cell has no right border. The
            // padding matches the totals row.
            foreach (var cell in newRow.Cells.Skip(1))
            {
                    cell.BorderBrush = Brushes.Black; //set borders
                    cell.BorderThickness = new Thickness(0, 0, 1, 1);
                    cell.Padding = new Thickness(0, 5, 3, 5); //line alignment with upper line
            }
            // Shaded rows keep the margin cell white, so the stripe starts at the first labelled
            // column.
            if (odd)
            {
                newRow.Background = this.oddRowsBackground;
                newRow.Cells[0].Background = Brushes.White;
            }
            newRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
        }

        #region FlowDocument Paginator

        public void CreateRepeatedHeader(FlowDocument doc)
        {
            // Both definitions use an 816 by 1056 page, which is 8.5 by 11 inches at 96 WPF units
            // per inch. Both also have a 69-high header and a 37-high footer; they differ only in
            // their header and footer callbacks. The paginator gets both with the document, and
            // its pages are saved to path + ".xps".
            var headerFooterDefinition = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = 69,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var firstPageDefinition = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = 69,
                Header = FirstPageHeader,
                Footer = FirstPageFooter,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var dp = new StatementWithFirstPagePaginator(doc, headerFooterDefinition, firstPageDefinition);
            SaveXps(string.Format("{0}.xps", this._pathToReportFile), dp);
          
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file. SaveAsXaml writes the paginator's pages,
        /// and leaving the using blocks disposes the XpsDocument and then the Package, which
        /// completes the file.
        /// </summary>
        private static void SaveXps(string path, DocumentPaginator dp)
        {
            using (Package package = Package.Open(path, FileMode.Create))
            using (XpsDocument xpsDoc = new XpsDocument(package, CompressionOption.Maximum))
            {
                XpsSerializationManager rsm = new XpsSerializationManager(
                    new XpsPackagingPolicy(xpsDoc), false);
                rsm.SaveAsXaml(dp);
            }
        }

        /// <summary>
        /// Header for pages built from the general definition. It draws static items, items filled
        /// from MailerInformationTable/HeaderInfo and the header figures. It then draws "Page n" at
        /// (787, 25) and the headerInfo text at (30, 75).
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFromStaticXmlData(context, this.ItemsHeader);
            DrawFromDynamicXmlData(context, this.ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);
          
            // With CurrentPage 1, a pageNr of 2 prints "Page 3".
            int pageNumberValue = pageNr + this.CurrentPage;
            var pageNumber = new ReportItem
            {
                Text = string.Format("Page {0}", pageNumberValue),
                TextAlignment = TextAlignment.Right
            };
            context.DrawText(pageNumber.AddText(), new Point(RightMaxX + 20, 25));
            var repeatedHeader8125CC3 = new ReportItem
            {
                Text = _headerInfo
            };
            context.DrawText(repeatedHeader8125CC3.AddText(), new Point(30, 75));
        }

        /// <summary>
        /// Draws rectangles and lines with an empty Membership, and check boxes only when the set
        /// has any. A box whose Name matches a Form8125C child is reset to false, then set to the
        /// child's value if bool.TryParse accepts it, so "yes" leaves it false. Boxes with no
        /// matching child keep their previous Value. Only boxes with an empty Membership are drawn.
        /// </summary>
        private void DrawFigures(DrawingContext context, Figures figures)
        {
            foreach (var xpsRectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership))
                )
            {
                xpsRectangle.Draw(context);
            }

            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw(context);
            }

            if ((figures.CheckBoxes != null) && (figures.CheckBoxes.AllCheckBoxes != null) &&
                (figures.CheckBoxes.AllCheckBoxes.Count > 0))
            {
                XElement formInfo = _rootNode.Element("Form8125C");
                if (formInfo != null)
                {
                    foreach (
                        XpsCheckBox cb in
                            figures.CheckBoxes.AllCheckBoxes.Where(cb => formInfo.Element(cb.Name) != null))
                    {
                        cb.Value = false;
                        XElement nsElem = formInfo.Element(cb.Name);
                        bool xresult;
                        if ((nsElem != null) && bool.TryParse(nsElem.Value, out xresult))
                        {
                            cb.Value = xresult;
                        }
                    }
                }
                foreach (XpsCheckBox checkBox in figures.CheckBoxes.AllCheckBoxes.Where(
                        checkBox => string.IsNullOrEmpty(checkBox.Membership))
                        )
                {
                    checkBox.Draw(context);
                }
            }
        }

        /// <summary>
        /// Unnamed horizontal items are drawn at their point. Vertical items, named or not, are
        /// rotated -90 degrees about their own point, so the text reads upward from it. Pop removes
        /// the rotation before the next item.
        /// </summary>
        private static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            foreach (ReportItem reportItem in reportItems.ReportItemList.Where((ReportItem reportItem) => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList())
            {
                context.DrawText(reportItem.AddText(),new Point(reportItem.PointX, reportItem.PointY));
            }

            var verticalReportItems = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
            if (verticalReportItems.Count > 0)
            {
                foreach (ReportItem reportItem in verticalReportItems)
                {
                    var rotateTransform = new RotateTransform
                    {
                        Angle = -90,
                        CenterX = reportItem.PointX,
                        CenterY = reportItem.PointY
                    };
                    context.PushTransform(rotateTransform);
                    context.DrawText(reportItem.AddText(),new Point(reportItem.PointX, reportItem.PointY));
                    context.Pop();
                }
            }
        }

        /// <summary>
        /// A named item whose Name matches a child of MailerInformationTable/HeaderInfo takes that
        /// child's value as its Text and is drawn; named items without a match are skipped. Text is
        /// written into the shared ReportItem, so it stays set for later pages.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var reportItemsList = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement mailerInformationTableElement = this._rootNode.Element("MailerInformationTable");
            if (mailerInformationTableElement != null)
            {
                XElement headerInfo = mailerInformationTableElement.Element("HeaderInfo");
                if (headerInfo != null)
                {
                    foreach (ReportItem reportItem in reportItemsList.Where((ReportItem reportItem) => headerInfo.Element(reportItem.Name) != null))
                    {
                        XElement nsElem = headerInfo.Element(reportItem.Name);
                        if (nsElem != null)
                        {
                            reportItem.Text = nsElem.Value;
                        }
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }               
            }
           
        }

        /// <summary>
        /// The first-page header draws the first-page lists, with values from Form8125C rather than
        /// HeaderInfo, and adds no page number or headerInfo text.
        /// </summary>
        public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFromStaticXmlData(context, FirstPageItemsHeader);
            DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
            DrawFigures(context, this.FirstPageHeaderFiguresCollection);
        }

        /// <summary>
        /// Uses the same matching as DrawFromDynamicXmlData, but looks values up directly under
        /// Form8125C.
        /// </summary>
        private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var reportItemsList = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement form8125CElement = this._rootNode.Element("Form8125C");
            if (form8125CElement != null)
            {
                XElement headerInfo = form8125CElement;
                if (headerInfo != null)
                {
                    foreach (ReportItem reportItem in reportItemsList.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                    {
                        XElement nsElem = headerInfo.Element(reportItem.Name);
                        if (nsElem != null)
                        {
                            reportItem.Text = nsElem.Value;
                        }
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the general footer layer with FooterInfo values, then the first-page layer with
        /// Form8125C values. FirstPageItemsFooter also holds the general footer items appended in
        /// GetReportItems, so those items are processed in both passes.
        /// </summary>
        public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);

            DrawFigures(context, this.FirstPageFooterFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsFooter);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);

            // The barcode is drawn after both footer layers, so it sits on top of them.
            this.DrawBarcode(context);
            //page number
            int pageNumberValue = pageNr + this.CurrentPage;
            var pageNumber = new FormattedText("Page " + pageNumberValue,
                   System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                   FlowDirection.LeftToRight,
                   new Typeface("Arial"),
                   12,
                   Brushes.Black)
            {
                TextAlignment = TextAlignment.Right
            };
            // x is 767 + 25 - 5 = 787 and y is 1035, near the bottom of the 1056-high page. With
            // right alignment, x marks the right edge of the text.
            context.DrawText(pageNumber, new Point(RightMaxX + TopY - 5, 1035));
        }

        /// <summary>
        /// Uses the same matching as DrawDynamicDataForFooter, but takes values from Form8125C.
        /// </summary>
        private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var reportItemsList = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement data = this._rootNode.Element("Form8125C");
            if (data != null)
            {
                foreach (ReportItem reportItem in reportItemsList.Where(reportItem => data.Element(reportItem.Name) != null))
                {
                    XElement nsElem = data.Element(reportItem.Name);
                    if (nsElem != null)
                    {
                        reportItem.Text = nsElem.Value;
                    }
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draws only when the constructor produced a bitmap. It places a bold, centered "USPS ASN"
        /// at x 600 and two 336-wide black rounded bars at y 876 and 1008, spanning x 440 to 776.
        /// The bitmap goes at (445, 910) at its pixel width and height.
        /// </summary>
        private void DrawBarcode(DrawingContext context)
        {
            if (BarcodeImage != null)
            {
                //Draw text USPS ASN
                var uspsAsnTXt = new FormattedText("USPS ASN",
                    System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                    FlowDirection.LeftToRight,
                    new Typeface("Arial"),
                    20,
                    Brushes.Black)
                {
                    TextAlignment = TextAlignment.Center
                };
                uspsAsnTXt.SetFontWeight(FontWeights.Bold);
                context.DrawText(uspsAsnTXt, new Point(600, 884));

                //Draw black little lines
                var topLine = new Rect(new Point(440, 876), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), topLine, 3, 3);
                var bottomLine = new Rect(new Point(440, 1008), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), bottomLine, 3, 3);
                //Draw barcode
                var point = new Point(445, 910);
                var r = new Rect(point, new Size(this.BarcodeImage.Size.Width, this.BarcodeImage.Size.Height));
                context.DrawImage(Statements.StaticDataHelper.GetBitmapSource(this.BarcodeImage), r);
            }
        }

        /// <summary>
        /// Footer for pages built from the general definition: footer figures, static items,
        /// FooterInfo values and the page number at (787, 1035).
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawFromStaticXmlData(context, ItemsFooter);
            DrawDynamicDataForFooter(context, ItemsFooter);
            //page number
         
            int pageNumberValue = pageNr + this.CurrentPage;
            var pageNumber = new FormattedText("Page " + pageNumberValue,
                                               System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                                               FlowDirection.LeftToRight,
                                               new Typeface("Arial"),
                                               12,
                                               Brushes.Black)
                                 {
                                     TextAlignment = TextAlignment.Right
                                 };
            context.DrawText(pageNumber, new Point(RightMaxX + TopY - 5, 1035));
        }

        /// <summary>
        /// A named footer item whose Name matches a child of MailerInformationTable/FooterInfo
        /// takes that value as its Text and is drawn; unmatched items are skipped.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var reportItemsList = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            XElement mailerInformationTableElement = this._rootNode.Element("MailerInformationTable");
            if (mailerInformationTableElement != null)
            {
                XElement data = mailerInformationTableElement.Element("FooterInfo");
                if (data != null)
                {
                    foreach (ReportItem reportItem in reportItemsList.Where((ReportItem reportItem) => data.Element(reportItem.Name) != null))
                    {
                        XElement nsElem = data.Element(reportItem.Name);
                        if (nsElem != null)
                        {
                            reportItem.Text = nsElem.Value;
                        }
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }         
            }            
        }

        #endregion

        #region Fields

        /// <summary>
        /// Output base path without extension; ".xps" is appended when saving.
        /// </summary>
        private readonly string _pathToReportFile;
        private readonly string _headerInfo;
        private readonly XElement _staticContentElement;
        private readonly XElement _rootNode;
        /// <summary>
        /// Section whose last block is the table that rows are currently added to; replaced at each
        /// page break.
        /// </summary>
        private Section currentSection;//sectin holder
        /// <summary>
        /// Last table height measured by CheckPageBreak; kept between calls and read again by
        /// DrowTotalRow.
        /// </summary>
        private double height;       
        /// <summary>
        /// True until the first page break; after that no table height is measured.
        /// </summary>
        private bool firstPage = true;

        #endregion

        #region Properties
        public int TopX { get; set; }
        public int TopY { get; set; }
        public int RightMaxX { get; set; }
        /// <summary>
        /// Added to the page index in every header and footer to form the printed page number.
        /// </summary>
        public int CurrentPage { get; set; }
        public int RowStep { get; set; }
        public int CurrentY { get; set; }
      
        /// <summary>
        /// Set in CreateStatement from the root's MailerInformationTable and read by
        /// DrawTableContent and DrowTotalRow.
        /// </summary>
        public MailerInformation MailerInformationTable
        {
            get;
            set;
        }

        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }

        /// <summary>
        /// First-page item and figure sets are used only by FirstPageHeader and FirstPageFooter;
        /// FirstPageItemsFooter also holds the general footer items.
        /// </summary>
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }

        public FlowDocument FlowDoc
        {
            get;
            set;
        }
        /// <summary>
        /// Null when Form8125C has no non-empty Barcode value, in which case DrawBarcode draws
        /// nothing.
        /// </summary>
        public System.Drawing.Bitmap BarcodeImage
        {
            get;
            set;
        }
        #endregion Properties
    }
}
