/*
 * Builds a paged statement from XML input and saves it as XPS, then converts that file to PDF. The
 * constructor parses the static layout resource (header and footer text items, figures, parts
 * content) and takes the "Attachment" and "PSForm3600-Rpm" elements from the input root, plus an
 * optional barcode image. CreateStatement fills a WPF FlowDocument in a fixed order: a first-page
 * spacer, one section per part, the last table, spoilage tables and user notes. It then clears or
 * keeps page breaks by counting table rows. The paginator it builds calls back into this class to
 * draw static text, values from the input, figures and the barcode on each page.
 */
using System;
using System.IO;
using System.Linq;
using System.IO.Packaging;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Serialization;
using System.Threading;
using PdfSharp.Xps;
using daltebex.DABOX.BarCodeServiceLayer;
using Brushes = System.Windows.Media.Brushes;
using FlowDocument = System.Windows.Documents.FlowDocument;
using FontFamily = System.Windows.Media.FontFamily;
using Paragraph = System.Windows.Documents.Paragraph;
using Pen = System.Windows.Media.Pen;
using Point = System.Windows.Point;
using Rectangle = System.Windows.Shapes.Rectangle;
using Size = System.Windows.Size;
using Table = System.Windows.Documents.Table;


namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds the parsed layout, the input elements and the FlowDocument while one statement is
    /// built. Header and footer callbacks read and change the shared report item objects on every
    /// page.
    /// </summary>
    public class Statement3600Rpm_201601_Drawer
    {
        /// <summary>
        /// Base output path with no extension; ".xps" is appended when saving and converting.
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Parsed static layout resource; it supplies header/footer items and figures for both the
        /// first page and the later pages.
        /// </summary>
        private readonly XElement _staticContentElement;
        /// <summary>
        /// "Attachment" child of the input root: parts, last table, user notes, HeaderInfo and
        /// FooterInfo come from here. CreateStatement reads it without a null check, so the
        /// constructor must have found it.
        /// </summary>
        private readonly XElement _attachment;
        /// <summary>
        /// "PSForm3600-Rpm" child of the input root: it supplies first-page values, checkbox states
        /// and the barcode value.
        /// </summary>
        private readonly XElement _form;

        public int TopX { get; set; }
        public int TopY { get; set; }
        public int RightMaxX { get; set; }
        /// <summary>
        /// Added to the paginator's page number in FooterMy to choose the footer variant; the
        /// constructor sets it to 1 only after both input elements are found.
        /// </summary>
        public int CurrentPage { get; set; }
        public int RowStep { get; set; }
        public int CurrentY { get; set; }
        /// <summary>
        /// Filled by CreateStatement from Attachment/Parts; null when that element is absent.
        /// </summary>
        public PartTablePackage PTable { get; set; }
        public LastTable LastTableClass { get; set; }
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }

        /// <summary>
        /// First-page items come from the FirstPage/Header and FirstPage/Footer branches of the
        /// layout resource. They are kept apart from the items used on the other pages.
        /// </summary>
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }

        /// <summary>
        /// Null when the form has no BarcodeValue or it is empty; the barcode drawers then draw
        /// nothing.
        /// </summary>
        public System.Drawing.Bitmap BarcodeImage { get; set; }

        private FlowDocument flowDoc;
        public FlowDocument FlowDoc
        {
            get { return flowDoc; }
            set
            {
                flowDoc = value;
            }
        }

        /// <summary>
        /// Static data is parsed before anything else, so layout errors throw first. If either
        /// input element is missing, the constructor returns early: CurrentPage stays 0 and no
        /// items, figures or barcode are loaded.
        /// </summary>
        public Statement3600Rpm_201601_Drawer(XElement root, string path, string staticContentResource)
        {
            _staticContentElement = XElement.Parse(staticContentResource);
            // Writes the shared static StaticDataHelper.Content, so every instance sees the parts
            // content of the last one constructed.
            InitStaticData();
            _pathToReportFile = path;
            TopY = CurrentY = 25;
            TopX = 25;
            RowStep = 16;
            RightMaxX = 767;

            _attachment = root.Element("Attachment");
            if (_attachment == null) return;

            _form = root.Element("PSForm3600-Rpm");
            if (_form == null) return;

            CurrentPage = 1;
            GetReportItems();
            GetFigures();
            BarcodeImage = GetBarcode();
        }

        /// <summary>
        /// Wraps the form's BarcodeValue in a BarcodeRequest XML description of a DataMatrix
        /// symbol. The service rebuilds its settings from that XML string and renders the bitmap.
        /// </summary>
        private Bitmap GetBarcode()
        {
            Bitmap resultImage = null;
            var barcodeValue = _form.Element("BarcodeValue");
            if (barcodeValue != null && !string.IsNullOrEmpty(barcodeValue.Value))
            {
                string text = barcodeValue.Value;
                XElement barcodeTemplate = new XElement("BarcodeRequest",
                    new XAttribute("useCheckCode", true),
                    new XAttribute("showText", "false"),
                    new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                    new XAttribute("barcodetype", "DataMatrix"),
                    new XElement("Text",
                        new XElement("Value", text),
                        new XElement("Font",
                            new XAttribute("FontStyle", "Regular"),
                            new XAttribute("Size", "10"),
                            new XAttribute("FamilyName", "Microsoft Sans Serif"))),
                    new XElement("Drawer",
                        new XAttribute("unit", "Inch1000s"),
                        new XAttribute("barcodeHeight", 750),
                        new XElement("Resolution",
                            new XAttribute("height", "1200"),
                            new XAttribute("width", "1200")
                            ),
                        new XElement("Dimension",
                            new XAttribute("height", "5"),
                            new XAttribute("width", "5")),
                        new XElement("QuiteZone",
                            new XAttribute("height", "0"),
                            new XAttribute("width", "0"))));
                // The request goes to the service as a string, so the template's attribute values
                // are passed through unchanged.
                BarCodeServiceLayer barCodeService = new BarCodeServiceLayer();
                // The XML serializer escapes '&' as "&amp;"; removing "amp;" puts literal
                // ampersands back into the barcode text. It also removes any real "amp;" typed in
                // the value.
                var temp = barcodeTemplate.ToString().Replace("amp;", "");
                resultImage = barCodeService
                    .RestoreBarcodeFromXML(temp)
                    .GetBarcode();
            }
            return resultImage;
        }

        /// <summary>
        /// Leaves StaticDataHelper.Content unchanged when the resource has no PartsContent element.
        /// </summary>
        private void InitStaticData()
        {
            var serializer = new XmlSerializer(typeof(PartsContent));
            var element = _staticContentElement.Element("PartsContent");
            if (element != null) StaticDataHelper.Content = (PartsContent)serializer.Deserialize(element.CreateReader());
        }

        /// <summary>
        /// The order of steps matters. DrawTableContent adds the spacer and part sections and
        /// balances them by row count. The last table and spoilage blocks must be in the document
        /// before FormatSpoilageTables looks them up by name. Notes are appended after that, and
        /// CreateRepeatedHeader paginates and writes the XPS that is then converted.
        /// </summary>
        public void CreateStatement()
        {
            // Each call starts a new document, so calling this twice does not duplicate content.
            FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };

            PTable = GetStatements();
            LastTableClass = GetLastTable();

            DrawTableContent();

            if (LastTableClass != null)
                TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc);

            FormatSpoilageTables();
            DrawUserNotes();
            CreateRepeatedHeader(FlowDoc);            

            try
            {
                //get xps
                string statementsFile = string.Format("{0}.xps", _pathToReportFile);
                // Any failure to open the XPS counts as "in use", and the code then waits 5
                // seconds once before converting anyway.
                if (IsFilesInUse(statementsFile))
                {
                    Thread.Sleep(5000);
                }
                //convert xps to pdf & save
                XpsConverter.Convert(statementsFile);
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the original exception is not attached as an
                // inner exception.
                throw new Exception(string.Format("Can not create {0}.pdf File. Error {1}", _pathToReportFile, ex.Message));
            }
        }

        /// <summary>
        /// Opens with FileMode.Open and the default FileStream access, then closes at once. Any
        /// exception, including a missing file or denied access, returns true.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (FileStream st = new FileStream(path, FileMode.Open))
                {
                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when Attachment has no "Parts" element; DrawTableContent then draws
        /// nothing.
        /// </summary>
        private PartTablePackage GetStatements()
        {
            var serializer = new XmlSerializer(typeof(PartTablePackage));
            var element = _attachment.Element("Parts");
            if (element != null)
            {
                return (PartTablePackage)serializer.Deserialize(element.CreateReader());
            }
            return null;
        }

        /// <summary>
        /// Null when there is no "LastTable" element, and CreateStatement then skips drawing it.
        /// </summary>
        private LastTable GetLastTable()
        {
            var serializer = new XmlSerializer(typeof(LastTable));
            var element = _attachment.Element("LastTable");
            if (element != null)
            {
                return (LastTable)serializer.Deserialize(element.CreateReader());
            }
            return null;
        }

        /// <summary>
        /// Each part gets its own Section named with the part code, starting on a new page, with an
        /// empty Table as its only block. InitTableColumns finds that table next through GetTable.
        /// FormatingSections later reads the name and may clear the break.
        /// </summary>
        private void FlowAddHeader(string code)
        {
            Section sec = new Section { Name = code, BreakPageBefore = true };
            var table = new Table();
            sec.Blocks.Add(table);
            if (FlowDoc == null) FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(sec);
        }

        /// <summary>
        /// Gives the newest section's table its column layout and a first spacer row. The row has
        /// font size 0.1 and two borderless cells. CellsBorder skips this row, but the row-count
        /// rules in FormatingSections still count it.
        /// </summary>
        private Table InitTableColumns()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();

            var table = GetTable();
            var newColumn = new TableColumn();

            if (table != null)
            {
                table.Columns.Add(newColumn);
                // Columns.Last() is the column just added, so the first column is 10 units wide.
                table.Columns.Last().Width = new GridLength(10);
                table.Columns.Add(new TableColumn { Width = new GridLength(30) });
                table.Columns.Add(new TableColumn { Width = new GridLength(10) });
                // Columns are added in order, so ColAdd's columns sit between the 10-wide third
                // column and the 68-wide column.
                TableDecorHelper.ColAdd(table, 64);
                table.Columns.Add(new TableColumn { Width = new GridLength(68) });
                table.Columns.Add(new TableColumn { Width = new GridLength(10) });

                table.RowGroups.Add(new TableRowGroup());
                table.RowGroups[0].Rows.Add(new TableRow());

                table.CellSpacing = 0;
                table.Margin = new Thickness(0);

                var row = table.RowGroups[0].Rows[0];
                row.FontSize = .1;
                for (int i = 0; i < 2; i++)
                {
                    row.Cells.Add(new TableCell());
                }
                foreach (var cell in row.Cells)
                {
                    cell.BorderThickness = new Thickness(0);
                    cell.BorderBrush = Brushes.Black;
                }
            }
            return table;
        }

        /// <summary>
        /// Returns null when the document is empty or its last block is neither a Table nor a
        /// Section. For a Section, the section's last block is cast to Table, so any other block
        /// type there throws InvalidCastException.
        /// </summary>
        private Table GetTable()
        {
            Table table = null;
            var block = FlowDoc.Blocks.LastBlock;
            var tableBlock = block as Table;
            if (tableBlock != null)
            {
                table = tableBlock;
            }
            else
            {
                var sectionBlock = block as Section;
                if (sectionBlock != null)
                {
                    var firstBlock = sectionBlock.Blocks.LastBlock;
                    table = (Table)firstBlock;
                }
            }
            return table;
        }

        /// <summary>
        /// Stops quietly when there are no parts. Entities whose Part is null are skipped and get
        /// no section. FormatingSections runs only after every part section exists, because it
        /// balances them as a whole.
        /// </summary>
        private void DrawTableContent()
        {
            if (PTable == null) return;
            if (PTable.PartEntitys == null) return;
            if (!PTable.PartEntitys.Any()) return;

            var decor_3600Rpm_201601 = new TableDecor_3600Rpm_201601();

            DrawFirstPageTable();

            foreach (var entity in PTable.PartEntitys)
            {
                if (entity.Part != null)
                {
                    FlowAddHeader(entity.Part.Code);
                    // DrawEntry fills the table just created by FlowAddHeader and
                    // InitTableColumns; the table is found through GetTable, so these two calls
                    // must stay next to each other.
                    decor_3600Rpm_201601.DrawEntry(InitTableColumns(), entity, 12);
                }
            }
            FormatingSections();
        }

        /// <summary>
        /// Adds a one-cell table whose paragraph holds an empty, transparent Figure 850 units tall
        /// and 200 wide. This table is not a Section, so the row-count passes ignore it.
        /// </summary>
        private void DrawFirstPageTable()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();

            var paragraph = new Paragraph();
            paragraph.Inlines.Add(new Figure
            {
                Height = new FigureLength(850),
                Width = new FigureLength(200),
                Background = Brushes.Transparent
            });

            var table = new Table();
            table.RowGroups.Add(new TableRowGroup());
            var row = new TableRow();
            table.RowGroups[0].Rows.Add(row);

            var cell = new TableCell(paragraph);
            row.Cells.Add(cell);
            FlowDoc.Blocks.Add(table); 
        }

        /// <summary>
        /// The notes block is added only when the UserNotes element has non-empty text.
        /// </summary>
        private void DrawUserNotes()
        {
            var node = _attachment.Element("UserNotes");

            if (node != null && !string.IsNullOrEmpty(node.Value))
            {
                TableDecorHelper.DrawUserNotes(node.Value, FlowDoc);
            }
        }

        /// <summary>
        /// Lets the Spoilage, SpoilageDetails and LastTable blocks share a page when the rows fit,
        /// using a limit of 50 rows. Absent names give null entries, which the Section test later
        /// skips.
        /// </summary>
        private void FormatSpoilageTables()
        {
            var blocks = FlowDoc.Blocks.ToList();
            List<Block> prevBlocks = new List<Block>
            {
                blocks.FirstOrDefault(b => b.Name == "Spoilage"),
                blocks.FirstOrDefault(b => b.Name == "SpoilageDetails"),
                blocks.FirstOrDefault(b => b.Name == "LastTable")
            };
            var lastRowIsDouble = new List<Block>();
            if (prevBlocks.Count <= 0) return;

            // Counting starts from the Spoilage block; when it is absent, the walk back is skipped
            // and the page count starts at 0.
            var currBlock = prevBlocks.FirstOrDefault();

            // Walks back over the sections that continue the current page (no break before them),
            // so their rows count as already used on that page.
            while (currBlock != null && currBlock.PreviousBlock != null && currBlock.PreviousBlock is Section && currBlock.PreviousBlock.BreakPageBefore == false)
            {
                currBlock = currBlock.PreviousBlock;
                lastRowIsDouble.Add(currBlock);
            }
            
            // Rows of those earlier sections' first tables are summed as the rows already filled
            // on the Spoilage page.
            var lastBlockRowCount = lastRowIsDouble.OfType<Section>().Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
               .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock).Select(table => table.RowGroups[0].Rows.Count)
               .Sum();

            foreach (var block in prevBlocks)
            {
                if (block is Section)
                {
                    var section = (Section)block;
                    if (section.Blocks.FirstBlock != null && section.Blocks.FirstBlock is Table)
                    {
                        // The last four rows of each named table are not counted. Example: 30 rows
                        // already used and a 20-row Spoilage table gives 30 + 16 = 46, which is 50
                        // or less, so the break is cleared. A following 10-row table adds 6 and
                        // reaches 52, so it keeps its break and the count restarts at 6.
                        int rowCount = ((Table)section.Blocks.LastBlock).RowGroups[0].Rows.Count - 4;

                        if (lastBlockRowCount + rowCount > 50)
                        {
                            lastBlockRowCount = rowCount;
                        }
                        else
                        {
                            section.BreakPageBefore = false;
                            lastBlockRowCount += rowCount;
                        }
                    }
                }
            }

            // The document's final section gets the thick closing line on its last row.
            var lastSection = FlowDoc.Blocks.LastBlock as Section;
            if (lastSection != null) EndLineDraw(lastSection);
        }

        /// <summary>
        /// Decides which part sections keep their page break, using a limit of 47 adjusted rows per
        /// page. Sections whose name is one character long start a group. Each other section joins
        /// the running page when it fits. A group start can also pull the previous group onto the
        /// page before it.
        /// </summary>
        public void FormatingSections()
        {
            var blocks = FlowDoc.Blocks.ToList();
            int pageRowCount = 0;
            int item1 = 0;
            int item2 = 0;

            Section item3 = new Section();

            foreach (var block in blocks.OfType<Section>())
            {
                if (block.Blocks.FirstBlock is Table)
                {
                    var table = (Table)block.Blocks.FirstBlock;
                    // Borders are adjusted before counting, and CellsBorder never adds rows, so
                    // the counts stay the same.
                    CellsBorder(table);
                    var rowCount = table.RowGroups[0].Rows.Count;
                    // Tables with more than 4 rows count 2 fewer; smaller ones count 1 more. For
                    // example, 10 rows count as 8 and 3 rows count as 4.
                    rowCount = rowCount > 4 ? rowCount - 2 : rowCount + 1;

                    // item3 is the current group's starting section, item1 is that group's row
                    // total, and item2 is the total of the group before it. The first item3 is a
                    // detached Section, so the first change to it has no effect on the document.
                    if (block.Name != null && block.Name.Length == 1)
                    {
                        var prev = block.PreviousBlock as Section;
                        if (prev != null)
                        {
                            EndLineDraw(prev);
                        }
                        var prevCrbBlock = item3;
                        item3 = block;
                        // When the group just finished plus the one before it fit in 47 rows, the
                        // finished group's start loses its break. Example: item2 = 20 and item1 =
                        // 25 gives 45, so the group joins the previous page. This is only checked
                        // when a later group starts, so the last group is handled by the tail pass
                        // below.
                        if (item2 + item1 <= 47)
                        {
                            prevCrbBlock.BreakPageBefore = false;
                        }
                        item2 = item1;
                        item1 = rowCount;
                        pageRowCount = rowCount;
                    }
                    else
                    {
                        // Each following section adds to the group total whether or not it fits on
                        // the current page.
                        item1 += rowCount;
                        if ((pageRowCount + rowCount) <= 47)
                        {
                            block.BreakPageBefore = false;
                            pageRowCount += rowCount;
                        }
                        else
                        {
                            pageRowCount = rowCount;

                        }
                    }
                }
            }

            // Takes the last block with a non-empty name, plus every block after it, as the tail.
            // Blocks.Last throws if no block has a name.
            var lastSecction = blocks.Last(b => b.Name != "");
            var lBlock = lastSecction;
            var blockList = new List<Block>{lastSecction};
            while (lastSecction.NextBlock != null)
            {
                lastSecction = lastSecction.NextBlock;
                blockList.Add(lastSecction);
            }

            // The tail's rows are summed raw here, without the -2/+1 adjustment used above.
            var lastCountRow = blockList.OfType<Section>().Where(sec => (sec.Blocks.FirstBlock is Table))
               .Select(sec => (Table)sec.Blocks.FirstBlock).Select(table => table.RowGroups[0].Rows.Count)
               .Sum();

            var lastList = new List<Block>();

            // Collects the sections that share the tail's page, then adds the block that opens
            // that page. The added block may be null or not a Section, and OfType filters those
            // out.
            while (lBlock != null && lBlock.PreviousBlock != null && lBlock.PreviousBlock is Section && lBlock.PreviousBlock.BreakPageBefore == false)
            {
                lBlock = lBlock.PreviousBlock;
                lastList.Add(lBlock);
            }

            if (lBlock != null)
                lastList.Add(lBlock.PreviousBlock);


            var lastRowIsDouble = lastList.OfType<Section>().Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
                .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock).Select(table => table.RowGroups[0].Rows.Count)
                .Sum();

            // When the tail and the page before it fit in 47 raw rows together, the tail joins
            // that page.
            if (lastRowIsDouble + lastCountRow <= 47)
            {
                var first = blockList.FirstOrDefault();
                if (first != null)
                    first.BreakPageBefore = false;
            }

            var lastSection = FlowDoc.Blocks.LastBlock as Section;
            if (lastSection != null) EndLineDraw(lastSection);
        }

        /// <summary>
        /// Sets a bottom border of 2 on every cell of the last row except the first, keeping the
        /// other sides. The section's last block must be a Table.
        /// </summary>
        private void EndLineDraw(Section prevSec)
        {
            var table = (Table)prevSec.Blocks.LastBlock;
            foreach (var cell in table.RowGroups[0].Rows.Last().Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, cell.BorderThickness.Top,
                    cell.BorderThickness.Right, 2);
                cell.BorderBrush = Brushes.Black;
            }
        }

        /// <summary>
        /// Picks rows by the text of the first Run in specific cells and restyles their borders.
        /// Cells tested here must hold a Paragraph whose first inline is a Run, or the casts throw.
        /// Row 0, the spacer row, is skipped.
        /// </summary>
        public void CellsBorder(Table table)
        {
            foreach (var row in table.RowGroups[0].Rows.Skip(1))
            {
                // Rows whose second-last cell has right and bottom borders keep only bottom
                // borders. The exception is a last cell reading "Total Postage", where the
                // second-last cell keeps its right border.
                if (row.Cells.Count > 0)
                    if (row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1))
                    {
                        var paragraph = (Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock;
                        if (paragraph != null && ((Run)paragraph.Inlines.FirstInline).Text == "Total Postage")
                        {
                            row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
                            row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 1, 1);
                        }
                        else
                        {
                            row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
                            row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 0, 1);
                        }
                    }
            }

            // In rows with more than three cells where the second-last cell mentions "in this
            // section.", the last cell gets top and bottom borders.
            var linq =
                table.RowGroups[0].Rows.Where(row => row.Cells.Count > 3).Where(row =>
                {
                    var paragraph = (Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock;
                    return paragraph != null && ((Run)paragraph.Inlines.FirstInline).Text.Contains("in this section.");
                }).Select(row => row.Cells.Last());

            foreach (var tableCell in linq)
            {
                tableCell.BorderThickness = new Thickness(0, 1, 0, 1);
            }

            //Total
            var linqTotal = table.RowGroups[0].Rows.Where(row => (row.Cells.Count >= 4) && (row.Cells.Count <= 6)).Where(row =>
                {
                    var paragraph = (Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock;
                    return (paragraph != null) && ((Run)paragraph.Inlines.FirstInline).Text.Contains("Total") && !((Run)paragraph.Inlines.FirstInline).Text.Contains("BPM") && ((Run)paragraph.Inlines.FirstInline).Text.Contains("Part");
                }).Select(row => row.Cells[row.Cells.Count - 2]);

            foreach (var tableCell in linqTotal)
            {
                tableCell.BorderThickness = new Thickness(1, 0, 0, 0);
            }

            // Only rows with exactly five cells are checked, and the third-last cell here needs no
            // null check before its Run is read.
            var linqSubTotal = table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5).Where(r =>
            {
                var paragraph = (Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock;
                return ((Run) paragraph.Inlines.FirstInline).Text.Contains("Subtotal");
            }).Select(r => r);

            foreach (var tableRow in linqSubTotal)
            {
                tableRow.Cells.Last().BorderBrush = Brushes.Black;
                tableRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
            }

            // This pass runs after the Subtotal pass, so rows that grow to five cells here are
            // never matched as subtotals. The appended fifth cell carries the row's bottom line.
            var selectCast = table.RowGroups[0].Rows.Where(r => (r.Cells.Count == 4) && (r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null) && ((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r);
            foreach (var tableRow in selectCast)
            {
                tableRow.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
                tableRow.Cells.Add(new TableCell() { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
            }
        }

        /// <summary>
        /// Both definitions use a 50-unit header, a 37-unit footer and 816 by 1056 units, which at
        /// WPF's 96 units per inch is 8.5 by 11 inches. They differ only in their callbacks:
        /// FirstPageHeader/Footer or HeaderMy/FooterMy.
        /// </summary>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            var headerFooterHight = 50;
            var dpWithHeader = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = headerFooterHight,
                Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(HeaderMy),
                Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FooterMy),
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var dpWithFirstPageHeader = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = headerFooterHight,
                Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageHeader),
                Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageFooter),
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            var newdp = new StatementWithFirstPagePaginator(
                doc,
                dpWithHeader,
                dpWithFirstPageHeader
                );

            SaveXps(_pathToReportFile + ".xps", newdp);
        }

        /// <summary>
        /// A missing or different extension gets ".xps" appended, compared case-insensitively. For
        /// example, "out.pdf" becomes "out.pdf.xps" and "out.XPS" stays as it is. FileMode.Create
        /// overwrites an existing file.
        /// </summary>
        private void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            var ext = System.IO.Path.GetExtension(path);
            if (ext != null)
                if (ext.ToLower() != ".xps")
                    path = path + ".xps";

            using (Package package = Package.Open(path, FileMode.Create))
            {
                using (XpsDocument xpsDoc = new XpsDocument(package, CompressionOption.Maximum))
                {
                    // The paginator's pages are serialized into the package; disposing the
                    // XpsDocument and then the Package writes the file.
                    XpsSerializationManager rsm = new XpsSerializationManager(
                        new XpsPackagingPolicy(xpsDoc), false);
                    rsm.SaveAsXaml(dp);
                }
            }
        }

        /// <summary>
        /// Loads the general header and footer items from the resource's top level and the
        /// first-page ones from FirstPage/Header and FirstPage/Footer.
        /// </summary>
        private void GetReportItems()
        {
            var serializer = new XmlSerializer(typeof(ReportItemsHeader));
            var element = _staticContentElement.Element("ReportItemsHeader");
            if (element != null) ItemsHeader = (ReportItemsHeader)serializer.Deserialize(element.CreateReader());

            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            element = _staticContentElement.Element("ReportItemsFooter");
            if (element != null) ItemsFooter = (ReportItemsFooter)serializer.Deserialize(element.CreateReader());
            
            //FIRST PAGE
            serializer = new XmlSerializer(typeof(ReportItemsHeader));
            var firstPage = _staticContentElement.Element("FirstPage");
            if (firstPage != null)
            {
                var header = firstPage.Element("Header");
                if (header != null)
                {
                    var reportItemsHeader = header.Element("ReportItemsHeader");
                    if (reportItemsHeader != null)
                        FirstPageItemsHeader =
                            (ReportItemsHeader)serializer.Deserialize(reportItemsHeader.CreateReader());
                }
            }
            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            element = _staticContentElement.Element("FirstPage");
            if (element != null)
            {
                var footer = element.Element("Footer");
                if (footer != null)
                {
                    var reportItemsFooter = footer.Element("ReportItemsFooter");
                    if (reportItemsFooter != null)
                        FirstPageItemsFooter =
                            (ReportItemsFooter)serializer.Deserialize(reportItemsFooter.CreateReader());
                }
            }
            // The general footer items are appended to the first-page footer, so the first page
            // draws both sets. Both footers must have been found, or this throws
            // NullReferenceException.
            FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
        }

        /// <summary>
        /// Follows the same lookup pattern as GetReportItems, for the figure collections; missing
        /// elements leave the matching property null.
        /// </summary>
        private void GetFigures()
        {
            var serializer = new XmlSerializer(typeof(HeaderFigures));
            var element = _staticContentElement.Element("HeaderFigures");
            if (element != null) HeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(element.CreateReader());

            serializer = new XmlSerializer(typeof(FooterFigures));
            element = _staticContentElement.Element("FooterFigures");
            if (element != null) FooterFiguresCollection = (FooterFigures)serializer.Deserialize(element.CreateReader());

            //FIRST PAGE
            serializer = new XmlSerializer(typeof(HeaderFigures));
            var firstPage = _staticContentElement.Element("FirstPage");
            if (firstPage != null)
            {
                var header = firstPage.Element("Header");
                if (header != null)
                {
                    var figureElement = header.Element("HeaderFigures");
                    if (figureElement != null)
                        FirstPageHeaderFiguresCollection =
                            (HeaderFigures)serializer.Deserialize(figureElement.CreateReader());
                }
            }
            serializer = new XmlSerializer(typeof(FooterFigures));
            var secondPage = _staticContentElement.Element("FirstPage");
            if (secondPage != null)
            {
                var footer = secondPage.Element("Footer");
                if (footer != null)
                {
                    var footerFigures = footer.Element("FooterFigures");
                    if (footerFigures != null)
                        FirstPageFooterFiguresCollection =
                            (FooterFigures)serializer.Deserialize(footerFigures.CreateReader());
                }
            }
        }

        /// <summary>
        /// Header for the pages that use the general definition. Figures are drawn last here, so
        /// they paint over the text; bounds and page numbers are ignored.
        /// </summary>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);
        }

        /// <summary>
        /// Rectangles, lines and checkboxes are drawn only when their Membership is empty.
        /// Rectangles and Lines must be present, while CheckBoxes may be absent.
        /// </summary>
        private void DrawFigures(DrawingContext context, Figures figures)
        {
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
            {
                rectangle.Draw(context);
            }
            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw(context);
            }
            if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null && figures.CheckBoxes.AllCheckBoxes.Count > 0)
            {
                if (_form != null)
                {
                    // Each checkbox named like a form element is reset to false, then set from
                    // bool.TryParse. Only "true" or "false" text, in any case, gives a value;
                    // anything else leaves it false. Values stay on the shared checkbox objects
                    // for later pages.
                    foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(cb => _form.Element(cb.Name) != null))
                    {
                        checkBox.Value = false;
                        bool val;
                        var element = _form.Element(checkBox.Name);
                        if (element != null)
                        {
                            if (bool.TryParse(element.Value, out val))
                            {
                                checkBox.Value = val;
                            }
                        }
                    }
                }
                foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership)))
                {
                    checkBox.Draw(context);
                }
            }
        }

        /// <summary>
        /// Draws unnamed, horizontal items at their own points, then all vertical items whether
        /// named or not. With pp above zero, any text containing four digits, a hyphen and word
        /// characters has pp appended only while it is drawn. For example, "1234-ab" is drawn as
        /// "1234-ab3" for pp = 3, and the stored text is restored afterwards.
        /// </summary>
        private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
        {
            var reportItemsWithOutName = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList();
            var regex = new Regex(@"\d{4}\-\w+");
            foreach (var reportItem in reportItemsWithOutName)
            {
                if (pp > 0 && regex.IsMatch(reportItem.Text))
                {
                    var temp = reportItem.Text;
                    reportItem.Text += string.Format("{0}", pp);
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    reportItem.Text = temp;
                }
                else
                {
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }

            var verticals = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
            if (verticals.Count > 0)
            {
                foreach (var reportItem in verticals)
                {
                    // Each vertical item rotates about its own anchor point: 90 degrees clockwise
                    // when mirrored, otherwise 90 counter-clockwise. Pop removes the transform so
                    // later drawing is not rotated.
                    double angle = reportItem.IsMirrored ? 90 : -90;
                    RotateTransform transform = new RotateTransform
                    {
                        Angle = angle,
                        CenterX = reportItem.PointX,
                        CenterY = reportItem.PointY,
                    };
                    context.PushTransform(transform);
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    context.Pop();
                }
            }
        }

        /// <summary>
        /// Draws a reference grid over an 800 by 1100 area with 0.1-wide lines. Horizontal lines
        /// every 10 units are pink at multiples of 100, blue at other multiples of 50 and gray
        /// otherwise. Vertical lines every 50 units are pink at multiples of 100 and gray
        /// otherwise.
        /// </summary>
        private void DrawGrid(DrawingContext context)
        {
            var gray = Brushes.DarkGray;
            var blue = Brushes.DodgerBlue;
            var pink = Brushes.DeepPink;
           
            // Horizontal lines 

            for (int y = 0; y < 1100; y += 10)
            {
                SolidColorBrush brush = y % 100 == 0 ? pink : y % 50 == 0 ? blue : gray;
                context.DrawLine(new Pen(brush, 0.1), new Point(0, y), new Point(800, y));
            }

            // Vertical lines
           
            for (int x = 0; x <= 800; x += 50)
            {
                SolidColorBrush brush = x%100 == 0 ? pink : gray;
                context.DrawLine(new Pen(brush, 0.1), new Point(x, 0), new Point(x, 1100));
            }
        }

        /// <summary>
        /// Named header items are drawn only when Attachment/HeaderInfo has a child with the same
        /// name; their trimmed value stays on the shared item. Items without a match are not drawn.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var reportItemsWithName = reportItems.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            var headerInfo = _attachment.Element("HeaderInfo");

            if (headerInfo != null)
            {
                foreach (var reportItem in reportItemsWithName.Where(reportItem => headerInfo.Element(reportItem.Name) != null))
                {
                    var attachmentItem = headerInfo.Element(reportItem.Name);
                    if (attachmentItem != null)
                        reportItem.Text = attachmentItem.Value.Trim();
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draws the footer for pages that use the general definition: figures first, then
        /// FooterInfo values, then static text.
        /// </summary>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawDynamicDataForFooter(context, ItemsFooter);

            // With CurrentPage at 1, total is pageNr + 1. Odd totals such as 3 or 5 draw the
            // footer's static text with the number appended to form-number text; this happens on
            // even page numbers.
            var total = CurrentPage + pageNr;
            if ((total % 2) != 0)
            {
                DrawFromStaticXmlData(context, ItemsFooter, total);
            }
            else
            {
                DrawFromStaticXmlData(context, ItemsFooter);
            }
        }

        /// <summary>
        /// Works like DrawFromDynamicXmlData but reads Attachment/FooterInfo, and keeps the values
        /// untrimmed.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var reportItemsWithName = itemsFooter.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var data = _attachment.Element("FooterInfo");

            if (data != null)
            {
                foreach (var reportItem in reportItemsWithName.Where(reportItem => data.Element(reportItem.Name) != null))
                {
                    var attachmentItem = data.Element(reportItem.Name);
                    if (attachmentItem != null)
                        reportItem.Text = attachmentItem.Value;
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Unlike HeaderMy, figures are drawn first here, so the text is painted over them.
        /// </summary>
        public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageHeaderFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsHeader);
            DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
        }

        /// <summary>
        /// Values come from the form element rather than from Attachment, and they are trimmed
        /// before drawing.
        /// </summary>
        private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var reportItemsWithName = reportItems.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            if (_form != null)
            {
                foreach (var reportItem in reportItemsWithName.Where(reportItem => _form.Element(reportItem.Name) != null))
                {
                    var item = _form.Element(reportItem.Name);
                    if (item != null)
                        reportItem.Text = item.Value.Trim();
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Static items always get 1 appended to matching form-number text. The footer list also
        /// includes the general footer items merged in GetReportItems. The DataMatrix barcode is
        /// drawn last.
        /// </summary>
        public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageFooterFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsFooter, 1);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
            DrawDataMatrixBarcode(context);
        }

        /// <summary>
        /// Reads named values from the form element and trims them. Names with no matching element
        /// are not drawn.
        /// </summary>
        private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var reportItemsWithName = itemsFooter.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            if (_form != null)
            {
                foreach (var reportItem in reportItemsWithName.Where(reportItem => _form.Element(reportItem.Name) != null))
                {
                    var item = _form.Element(reportItem.Name);
                    if (item != null) reportItem.Text = item.Value.Trim();
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draws two black rounded bars, 336 by 5 units, at y = 876 and y = 1008, and places the
        /// image at (445, 910) between them. Each bitmap pixel takes one unit.
        /// </summary>
        private void DrawCode128Barcode(DrawingContext context)
        {
            if (BarcodeImage != null)
            {
                var rect1 = new Rect(new Point(440, 876), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rect1, 3, 3);

                var rect2 = new Rect(new Point(440, 1008), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rect2, 3, 3);

                Point loc = new Point(445, 910);
                var size = new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height);
                Rect rect = new Rect(loc, size);
                context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
            }
        }

        /// <summary>
        /// Draws the barcode at (465, 50) in the footer context's coordinates, sized at one unit
        /// per bitmap pixel. Nothing is drawn when there is no barcode.
        /// </summary>
        private void DrawDataMatrixBarcode(DrawingContext context)
        {
            if (BarcodeImage != null)
            {
                Point loc = new Point(465, 50);
                var size = new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height);
                Rect rect = new Rect(loc, size);
                context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
            }
        }
    }
}
