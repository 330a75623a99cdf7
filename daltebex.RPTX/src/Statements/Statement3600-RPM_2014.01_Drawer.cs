/*
 * Builds a paginated statement from an XML root and a static-content XML string, and writes it as
 * XPS. The constructor loads the static header, footer and figure definitions and a DataMatrix
 * barcode. CreateStatement then lays out the part tables in a WPF FlowDocument, saves it through a
 * first-page-aware paginator and passes the XPS file to XpsConverter. Each part starts as its own
 * Section with a page break; FormatingSections and FormatSpoilageTables clear those breaks where
 * row counts show that a block still fits the current page. Borders are adjusted by matching cell
 * text, and the paginator calls the header and footer methods for every page.
 */
using PdfSharp.Xps;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using daltebex.DABOX.BarCodeServiceLayer;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds one statement's source elements, the loaded header and footer definitions and the
    /// FlowDocument being built. The header and footer items keep the text last written into them
    /// between page callbacks.
    /// </summary>
    public class Statement3600Rpm_201401_Drawer
    {
        /// <summary>
        /// Output path without an extension; ".xps" is appended for the saved document, and the
        /// error message in CreateStatement uses the same base with ".pdf".
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Parsed static-content document; InitStaticData, GetReportItems and GetFigures read their
        /// child elements from it.
        /// </summary>
        private readonly XElement _staticContentElement;
        /// <summary>
        /// Attachment element of the root, which supplies Parts, LastTable, UserNotes, HeaderInfo
        /// and FooterInfo.
        /// </summary>
        private readonly XElement _attachment;
        /// <summary>
        /// Form element named PSForm3600-Rpm, which supplies the barcode value, the checkbox states
        /// and the dynamic text on the first page.
        /// </summary>
        private readonly XElement _form;

        public int TopX { get; set; }
        public int TopY { get; set; }
        public int RightMaxX { get; set; }
        /// <summary>
        /// Set to 1 only when the constructor finds both Attachment and the form element, and 0
        /// otherwise; FooterMy adds it to the paginator's page number.
        /// </summary>
        public int CurrentPage { get; set; }
        public int RowStep { get; set; }
        public int CurrentY { get; set; }
        /// <summary>
        /// Deserialised Parts element, or null when it is missing; DrawTableContent draws no part
        /// tables when it is null or has no entries.
        /// </summary>
        public PartTablePackage PTable { get; set; }
        /// <summary>
        /// Deserialised LastTable element, or null; when present it is drawn after all part
        /// sections.
        /// </summary>
        public LastTable LastTableClass { get; set; }
        /// <summary>
        /// Header and footer items for pages after the first; the constructor also appends
        /// ItemsFooter's list to FirstPageItemsFooter.
        /// </summary>
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }
        /// <summary>
        /// DataMatrix image from GetBarcode, or null when the form has no barcode value; both
        /// barcode drawing methods skip a null image.
        /// </summary>
        public System.Drawing.Bitmap BarcodeImage { get; set; }
        /// <summary>
        /// Replaced by a new document on each CreateStatement call; FlowAddHeader, InitTableColumns
        /// and DrawFirstPageTable create one themselves if it is still null.
        /// </summary>
        public FlowDocument FlowDoc { get; set; }

        public Statement3600Rpm_201401_Drawer(XElement root, string path, string staticContentResource)
        {
            // Static content is parsed, and StaticDataHelper.Content is set, before the root is
            // checked, so that shared data is loaded even when the constructor returns early
            // below.
            _staticContentElement = XElement.Parse(staticContentResource);
            InitStaticData();
            _pathToReportFile = path;
            TopX = TopY = CurrentY = 25;
            RowStep = 16;
            RightMaxX = 767;
            _attachment = root.Element("Attachment");
            // On either early return, _form, CurrentPage, the header, footer and figure
            // collections and BarcodeImage all keep their default values.
            if (_attachment == null)
            {
                return;
            }
            _form = root.Element("PSForm3600-Rpm");
            if (_form == null)
            {
                return;
            }
            CurrentPage = 1;
            // Header, footer and figure data come from the static content, not the root.
            // GetBarcode reads _form, which is known to be non-null at this point.
            GetReportItems();
            GetFigures();
            BarcodeImage = GetBarcode();
        }

        /// <summary>
        /// get barcode image
        /// </summary>
        /// <returns></returns>
        private System.Drawing.Bitmap GetBarcode()
        {
            // Stays null when the form has no BarcodeValue element or its text is empty, and then
            // no barcode is drawn.
            System.Drawing.Bitmap barcodeImage = null;
            var barcodeValue = _form.Element("BarcodeValue");
            if (barcodeValue != null && !string.IsNullOrEmpty(barcodeValue.Value))
            {
                var codeValue = barcodeValue.Value;
                // Describes a DataMatrix code with the check code on and no human-readable text.
                // The service rebuilds a barcode object from this XML and renders it as a bitmap.
                var request = new XElement("BarcodeRequest",
                    new XAttribute("useCheckCode", true),
                    new XAttribute("showText", "false"),
                    new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                    new XAttribute("barcodetype", "DataMatrix"),
                    new XElement("Text",
                        new XElement("Value",codeValue),
                        new XElement("Font",
                            new XAttribute("FontStyle", "Regular"),
                            new XAttribute("Size", "10"),
                            new XAttribute("FamilyName","Microsoft Sans Serif"))),
                    new XElement("Drawer",
                        new XAttribute("unit","Inch1000s"),
                        new XAttribute("barcodeHeight",750),
                        new XElement("Resolution",
                            new XAttribute("height",1200),
                            new XAttribute("width",1200)),
                        new XElement("Dimension",
                            new XAttribute("height",7),
                            new XAttribute("width",7)),
                        new XElement("QuiteZone",
                            new XAttribute("height",0),
                            new XAttribute("width",0))
                        )
                    );
                var imgService = new BarCodeServiceLayer();
                var xmlRequest =  request.ToString();
                // Serialising the request escapes "&" in the value as "&amp;". This Replace turns
                // each one back into a bare "&". It also strips any literal "amp;" text from the
                // barcode value.
                xmlRequest = xmlRequest.Replace("amp;", "");
                barcodeImage = imgService.RestoreBarcodeFromXML(xmlRequest).GetBarcode();
            }
            return barcodeImage;
        }

        /// <summary>
        /// Deserialize static parts content
        /// </summary>
        private void InitStaticData()
        {
            // Writes the static StaticDataHelper.Content, which every instance shares; when
            // PartsContent is missing the previously loaded value stays in place.
            XmlSerializer serializer = new XmlSerializer(typeof(PartsContent));
            var el = _staticContentElement.Element("PartsContent");
            if (el != null)
            {
                StaticDataHelper.Content = (PartsContent)serializer.Deserialize(el.CreateReader());
            }
        }

        /// <summary>
        /// Create main report part
        /// </summary>
        public void CreateStatement()
        {
            // Arial becomes the default font for every block that does not set its own.
            FlowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };
            // Order matters. DrawTableContent settles the part tables and their page breaks first.
            // The last table, the spoilage adjustments and the user notes are appended after that.
            // Only then does CreateRepeatedHeader paginate and save the finished document.
            PTable = GetStatements();
            LastTableClass = GetLastTable();
            DrawTableContent();
            if (LastTableClass != null)
            {
                TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc);
            }
            FormatSpoilageTables();
            DrawUserNotes();
            CreateRepeatedHeader(FlowDoc);
            try
            {
                string xpsFileName = _pathToReportFile + ".xps";
                // If the XPS file cannot be opened, whether locked or missing, the method waits
                // five seconds once and then converts anyway; any failure there goes to the catch
                // below.
                var isFileInUse = IsFilesInUse(xpsFileName);
                if (isFileInUse)
                {
                    Thread.Sleep(5000);
                }
                XpsConverter.Convert(xpsFileName);
            }
            catch (Exception ex)
            {
                // Rethrows any failure of the check or the conversion as a plain Exception built
                // from the original message text only.
                throw new Exception($"Can not create {_pathToReportFile}.pdf File. Error {ex.Message}");
            }
        }

        /// <summary>
        /// Returns true whenever opening the file for reading fails for any reason, including a
        /// missing file, and false once the file opens and is closed again.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open))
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
        /// Get Statements
        /// </summary>
        /// <returns></returns>
        private PartTablePackage GetStatements()
        {
            // Returns null when the attachment has no Parts element.
            XmlSerializer serializer = new XmlSerializer(typeof(PartTablePackage));
            var el = _attachment.Element("Parts");
            return el == null ? null : (PartTablePackage)serializer.Deserialize(el.CreateReader());
        }

        /// <summary>
        /// Get LastTable
        /// </summary>
        /// <returns></returns>
        private LastTable GetLastTable()
        {
            // Returns null when the attachment has no LastTable element; CreateStatement then
            // skips drawing it.
            XmlSerializer serializer = new XmlSerializer(typeof(LastTable));
            var el = _attachment.Element("LastTable");
            return el == null ? null : (LastTable)serializer.Deserialize(el.CreateReader());
        }

        /// <summary>
        /// Add new section and table
        /// </summary>
        /// <param name="code"></param>
        private void FlowAddHeader(string code)
        {
            // Every part starts in its own Section with a page break, and FormatingSections later
            // clears the break when the section fits the current page. The section name holds the
            // part code, and FormatingSections treats a one-character name as the start of a
            // group.
            var newSection = new Section
            {
                Name = code,
                BreakPageBefore = true
            };
            // GetTable finds this empty table as the last block of the last section, so
            // InitTableColumns has to run right after this call.
            Table newTable = new Table();
            newSection.Blocks.Add(newTable);
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(newSection);
        }

        /// <summary>
        /// Adds the fixed column layout and a spacer row to the table at the end of the document.
        /// Returns null when the last block is neither a Table nor a Section.
        /// </summary>
        private Table InitTableColumns()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            Table curTable;
            var bTable = GetTable();
            if (bTable != null)
                curTable = bTable;
            else
                return null;
            TableColumn tableColumn = new TableColumn();
            if (curTable != null)
                curTable.Columns.Add(tableColumn);
            else
                return null;
            // Column widths in WPF units: 10, 30 and 10, then the columns ColAdd adds, then 68 and
            // 10.
            curTable.Columns.Last().Width = new GridLength(10.0);
            curTable.Columns.Add(new TableColumn() { Width = new GridLength(30) });
            curTable.Columns.Add(new TableColumn() { Width = new GridLength(10) });
            // Adding cell cntrol columns
            TableDecorHelper.ColAdd(curTable, 64);
            curTable.Columns.Add(new TableColumn() { Width = new GridLength(68) });
            curTable.Columns.Add(new TableColumn() { Width = new GridLength(10) });
            // TableRowGroup structure contains rows that comprise the body of your table.
            curTable.RowGroups.Add(new TableRowGroup());
            // Adding rows
            curTable.RowGroups[0].Rows.Add(new TableRow());
            curTable.CellSpacing = 0;
            curTable.Margin = new Thickness(0);
            TableRow curRow = curTable.RowGroups[0].Rows[0];
            // Row 0 is a spacer row with a tiny font and two borderless cells. CellsBorder skips
            // this first row, and the row counts in FormatingSections subtract it.
            curRow.FontSize = 0.1;
            for (int i = 0; i < 2; i++)
            {
                curRow.Cells.Add(new TableCell());
            }
            foreach (var item in curRow.Cells)
            {
                item.BorderThickness = new Thickness(0);
                item.BorderBrush = Brushes.Black;
            }
            return curTable;
        }

        /// <summary>
        /// Returns the last block when it is a Table, or the last child of the last block when that
        /// is a Section. Returns null for any other block or an empty document.
        /// </summary>
        private Table GetTable()
        {
            Table table = null;
            var block = FlowDoc.Blocks.LastBlock;
            Table table1 = block as Table;
            if (table1 != null)
            {
                table = table1;
            }
            else
            {
                Section section = block as Section;
                if (section != null)
                {
                    // The cast throws when the section's last child is not a Table.
                    table = (Table)section.Blocks.LastBlock;
                }
            }
            return table;
        }

        /// <summary>
        /// Draw Table Content
        /// </summary>
        private void DrawTableContent()
        {
            // With no part entries, no part sections are added and the page-break formatting does
            // not run.
            if (PTable == null || PTable.PartEntitys == null || !PTable.PartEntitys.Any())
            {
                return;
            }
            TableDecor_3600Rpm_201401 tableDecor = new TableDecor_3600Rpm_201401();
            // A placeholder table comes before the parts; its transparent figure, 850 high and 200
            // wide, fills most of the first page's flow area, which the first-page header and
            // footer draw over.
            DrawFirstPageTable();
            foreach (var entry in PTable.PartEntitys)
            {
                // Entries without a Part get no section.
                if (entry.Part == null) continue;
                FlowAddHeader(entry.Part.Code);
                // InitTableColumns works on the table that FlowAddHeader has just appended, so the
                // two calls have to stay together and in this order.
                tableDecor.DrawEntry(InitTableColumns(), entry, 12);
            }
            // Breaks are decided once, after every part section exists, because FormatingSections
            // walks the whole block list.
            FormatingSections();
        }

        private void DrawFirstPageTable()
        {
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            Table curTable = new Table();
            curTable.RowGroups.Add(new TableRowGroup());
            TableRow curRow = new TableRow();
            curTable.RowGroups[0].Rows.Add(curRow);
            curRow.Cells.Add(new TableCell(new Paragraph(new Figure()
            {
                Height = new FigureLength(850),
                Width = new FigureLength(200),
                Background = Brushes.Transparent
            })));
            FlowDoc.Blocks.Add(curTable);
        }

        private void DrawUserNotes()
        {
            // Notes are drawn only when UserNotes exists and has non-empty text.
            var userNotes = _attachment.Element("UserNotes");
            if (userNotes != null && !string.IsNullOrEmpty(userNotes.Value))
            {
                TableDecorHelper.DrawUserNotes(userNotes.Value, FlowDoc);
            }
        }

        private void FormatSpoilageTables()
        {
            // Takes the first blocks named Spoilage, SpoilageDetails and LastTable; any missing
            // one is a null entry, and the null entries are skipped later by the Section type
            // test.
            var blocks = FlowDoc.Blocks.ToList();
            var spoilage =
                new List<Block>()
                {
                    blocks.FirstOrDefault(b => b.Name == "Spoilage"),
                    blocks.FirstOrDefault(b => b.Name == "SpoilageDetails"),
                    blocks.FirstOrDefault(b => b.Name == "LastTable")
                };
            List<Block> prevSections = new List<Block>();
            if (spoilage.Count > 0)
            {
                var block = spoilage.FirstOrDefault();
                // Walks back from the Spoilage block through the preceding sections that join its
                // page, stopping at the first one with a page break or at a block that is not a
                // Section.
                while (block != null && block.PreviousBlock != null && block.PreviousBlock is Section
                    && !block.PreviousBlock.BreakPageBefore)
                {
                    block = block.PreviousBlock;
                    prevSections.Add(block);
                }
                // Rows already on that page: the sum of raw row counts of each collected section's
                // first table.
                int linesCount = prevSections.OfType<Section>()
                    .Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
                    .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
                    .Select(table => table.RowGroups[0].Rows.Count)
                    .Sum();
                foreach (var block1 in spoilage)
                {
                    if (block1 is Section)
                    {
                        Section section = (Section)block1;
                        if (section.Blocks.FirstBlock != null && section.Blocks.FirstBlock is Table)
                        {
                            // A table counts as its rows minus 4. The Section test uses the first
                            // child, but the count comes from the last child.
                            var tblLns = ((Table)section.Blocks.LastBlock).RowGroups[0].Rows.Count - 4;
                            // Over 50 rows: the break stays and the count restarts. For example,
                            // 30 rows on the page plus a 15-row table makes 45, so the break is
                            // cleared and the count is 45; a following 10-row table makes 55, so
                            // it keeps its break and the count becomes 10.
                            if (linesCount + tblLns > 50)
                            {
                                linesCount = tblLns;
                            }
                            else
                            {
                                section.BreakPageBefore = false;
                                linesCount += tblLns;
                            }
                        }
                    }
                }
                // The bottom border is redrawn on the document's final section, which may now
                // close a shared page.
                var sec = FlowDoc.Blocks.LastBlock as Section;
                if (sec != null)
                {
                    EndLineDraw(sec);
                }

            }

        }

        /// <summary>
        /// Formating each Section - 47 rows per page
        /// </summary>
        public void FormatingSections()
        {
            // Decides page breaks for the part sections, at most 47 counted rows per page, and
            // applies CellsBorder to every section table. It then tries to pull the trailing named
            // block onto the page before it.
            var blocks = FlowDoc.Blocks.ToList();
            // Placeholder that is not in the document, so clearing its break at the first group
            // start changes nothing.
            Section prevSection = new Section();
            int linesCount = 0; // Current Page full count
            // tblLinesCount sums the current group's rows across page breaks, while linesCount
            // counts only the current page.
            int tblLinesCount = 0; // All lines count
            int prevTblLinesCount = 0; // All lines count of the previous group
            int tableLinesCountPerSection = 0;
            foreach (var block in blocks)
            {
                var section = block as Section;
                if (section != null)
                {
                    Section tmpSection = section;

                    Table table = tmpSection.Blocks.FirstBlock as Table;
                    if (table != null)
                    {
                        CellsBorder(table);
                        Table tbl = table;
                        tableLinesCountPerSection = tbl.RowGroups[0].Rows.Count;
                        // A counted row total for the section: rows minus 2 above 4 rows,
                        // otherwise rows plus 1. For example, 10 rows count as 8 and 3 rows count
                        // as 4.
                        tableLinesCountPerSection = tableLinesCountPerSection > 4 ? tableLinesCountPerSection - 2 : tableLinesCountPerSection + 1;
                        // A one-character section name starts a new group. The section before it
                        // is closed with a bottom line, and the counters restart at this section.
                        if (tmpSection.Name != null && tmpSection.Name.Length == 1)
                        {
                            var prevSec = tmpSection.PreviousBlock as Section;
                            if (prevSec != null)
                            {
                                Section pSec = prevSec;
                                EndLineDraw(pSec);
                            }

                            var oldSection = prevSection;
                            prevSection = tmpSection;
                            // At this point tblLinesCount holds the group just finished and
                            // prevTblLinesCount the group before it. If both fit in 47 rows, the
                            // finished group's first section loses its break and follows the
                            // earlier group on its page.
                            if ((prevTblLinesCount + tblLinesCount) <= 47)
                                oldSection.BreakPageBefore = false;
                            prevTblLinesCount = tblLinesCount;
                            tblLinesCount = tableLinesCountPerSection;
                            linesCount = tableLinesCountPerSection;
                        }
                        else
                        {
                            tblLinesCount += tableLinesCountPerSection;
                            // Inside a group, a section joins the current page when the total
                            // stays within 47. For example, 40 counted rows plus an 8-row section
                            // makes 48, so the break stays and the page count restarts at 8.
                            if ((linesCount + tableLinesCountPerSection) <= 47)
                            {
                                tmpSection.BreakPageBefore = false;
                                linesCount += tableLinesCountPerSection;
                            }
                            else
                            {
                                linesCount = tableLinesCountPerSection;
                            }
                        }

                    }

                }
            }

            // Last throws InvalidOperationException if no block has a non-empty name. The found
            // block and everything after it form the bottom part whose rows are summed next.
            var last = blocks.Last(b => b.Name != "");
            var lastBlock = last;
            var prevBlocks = new List<Block> { last };
            while (last.NextBlock != null)
            {
                last = last.NextBlock;
                prevBlocks.Add(last);
            }

            int bottomBlockLines = prevBlocks.OfType<Section>()
                .Where(sec => sec.Blocks.FirstBlock is Table)
                .Select(sec => (Table)sec.Blocks.FirstBlock)
                .Select(table => table.RowGroups[0].Rows.Count)
                .Sum();
            var prevBlocksList = new List<Block>();
            // Walks back over the sections that share the page, then adds the block before them,
            // which is the section that began the page with a break, or null or a non-section that
            // OfType drops.
            while (lastBlock != null && lastBlock.PreviousBlock != null && lastBlock.PreviousBlock is Section
                && !lastBlock.PreviousBlock.BreakPageBefore)
            {
                lastBlock = lastBlock.PreviousBlock;
                prevBlocksList.Add(lastBlock);
            }
            if (lastBlock != null)
            {
                prevBlocksList.Add(lastBlock.PreviousBlock);
            }
            int linesCountBeforeFinBlock = prevBlocksList.OfType<Section>()
                    .Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
                    .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
                    .Select(table => table.RowGroups[0].Rows.Count)
                    .Sum();

            // When the raw row counts of that page plus the bottom part fit in 47, the bottom part
            // loses its break and joins that page.
            if ((linesCountBeforeFinBlock + bottomBlockLines) <= 47)
            {
                var firstBlock = prevBlocks.FirstOrDefault();
                if (firstBlock != null)
                {
                    firstBlock.BreakPageBefore = false;
                }
            }
            var sec1 = FlowDoc.Blocks.LastBlock as Section;
            if (sec1 != null)
            {
                EndLineDraw(sec1);
            }
        }

        /// <summary>
        /// End Sections of table with line
        /// </summary>
        /// <param name="prevSec"></param>
        private void EndLineDraw(Section prevSec)
        {
            // Gives every cell but the first in the last row of the section's last table a 2-unit
            // black bottom border, keeping the other sides. The cast needs the section's last
            // child to be a Table.
            foreach (var cell in ((Table)prevSec.Blocks.LastBlock).RowGroups[0].Rows.Last().Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, cell.BorderThickness.Top, cell.BorderThickness.Right, 2.0);
                cell.BorderBrush = Brushes.Black;
            }
        }

        /// <summary>
        /// Draws table cells borders
        /// </summary>
        /// <param name="table"></param>
        public void CellsBorder(Table table)
        {
            // Skips the spacer row. Rows whose second-to-last cell has right and bottom borders
            // lose that right divider, except rows whose last cell reads "Total Postage", which
            // keep it.
            foreach (var row in table.RowGroups[0].Rows.Skip(1))
            {
                if (row.Cells.Count > 0 && row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1))
                {
                    if (((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock) != null && ((Run)((Paragraph) row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text =="Total Postage")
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
            // Rows with more than three cells whose second-to-last cell contains "in this
            // section." get top and bottom borders on their last cell.
            var tCell1 = table.RowGroups[0].Rows.Where(row => row.Cells.Count > 3 && (((Paragraph) row.Cells[row.Cells.Count - 2].Blocks.FirstBlock) != null && ((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section."))).Select(row => row.Cells.Last());
            foreach(var tCell in tCell1)
            {
                tCell.BorderThickness = new Thickness(0, 1, 0, 1);
            }
            // Rows with four to six cells whose third-from-last cell mentions both "Total" and
            // "Part" but not "BPM" get a left border only on the second-to-last cell.
            var tCell2 = table.RowGroups[0].Rows.Where(row => row.Cells.Count >= 4 && row.Cells.Count<=6 && (((Paragraph) row.Cells[row.Cells.Count - 3].Blocks.FirstBlock) != null && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Total") && !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM"))
                                                    && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part")).Select(row => row.Cells[row.Cells.Count - 2]);
            foreach (var tCell in tCell2)
            {
                tCell.BorderThickness = new Thickness(1, 0, 0, 0);
            }
            // Five-cell rows whose third-from-last cell contains "Subtotal" get a black bottom
            // border on the last cell. This query casts without a null check, so the cell has to
            // start with a Paragraph holding a Run.
            var tCell3 = table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5 && ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r);
            foreach (var tRow in tCell3)
            {
                tRow.Cells.Last().BorderBrush = Brushes.Black;
                tRow.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
            }
            // Four-cell rows whose second-to-last cell contains "0.001 =" get left and bottom
            // borders on the last cell and a fifth, bottom-bordered cell. Once they have five
            // cells they no longer match this filter.
            var tCell4 = table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4 && ((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock) !=null && ((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r);
            foreach (var tRow in tCell4)
            {
                tRow.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
                tRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
            }
        }

        /// <summary>
        /// Add header to doc
        /// </summary>
        /// <param name="doc"></param>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            // The page is 816 by 1056 WPF units, at 1/96 inch each, which is 8.5 by 11 inches;
            // header and footer take 50 and 37 units. The paginator uses firstPage for the first
            // page and def for the rest.
            StatementWithFirstPagePaginator.Definition def = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = 50,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };

            StatementWithFirstPagePaginator.Definition firstPage = new StatementWithFirstPagePaginator.Definition
            {
                HeaderHeight = 50,
                Header = FirstPageHeader,
                Footer = FirstPageFooter,
                FooterHeight = 37,
                PageSize = new Size(816, 1056)
            };
            StatementWithFirstPagePaginator paginator = new StatementWithFirstPagePaginator(doc, def, firstPage);
            // Saving runs the header and footer callbacks for each page, so the header, footer and
            // figure data from the constructor have to be loaded by now.
            SaveXps(_pathToReportFile + ".xps", paginator);
        }

        /// <summary>
        /// Save xps file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="dp"></param>
        private void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            // Path.GetExtension returns an empty string for a path with no extension, so "report"
            // becomes "report.xps"; a ".XPS" extension is kept because the comparison is in lower
            // case.
            var ext = Path.GetExtension(path);
            if (ext != null && ext.ToLower() != ".xps")
            {
                path += ".xps";
            }
            // FileMode.Create overwrites an existing file. The XpsDocument is disposed before the
            // package, so its parts are written before the package closes.
            using (Package package = Package.Open(path, FileMode.Create))
            {
                using (XpsDocument doc = new XpsDocument(package, CompressionOption.Maximum))
                {
                    XpsSerializationManager rsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
                    rsm.SaveAsXaml(dp);
                }
            }
        }

        /// <summary>
        /// Get header and footer from Xml
        /// </summary>
        private void GetReportItems()
        {
            // Loads the ordinary header and footer items and, under FirstPage, the first page's
            // Header and Footer items. Any element that is missing leaves its property null.
            XmlSerializer serializer = new XmlSerializer(typeof(ReportItemsHeader));
            var header = _staticContentElement.Element("ReportItemsHeader");
            if (header != null)
            {
                ItemsHeader = (ReportItemsHeader)serializer.Deserialize(header.CreateReader());
            }

            var footerXmlSerializer = new XmlSerializer(typeof(ReportItemsFooter));
            var footer = _staticContentElement.Element("ReportItemsFooter");
            if (footer != null)
            {
                ItemsFooter = (ReportItemsFooter)footerXmlSerializer.Deserialize(footer.CreateReader());
            }


            var firstPageRepSer = new XmlSerializer(typeof(ReportItemsHeader));
            var firstPage = _staticContentElement.Element("FirstPage");
            if (firstPage != null)
            {
                header = firstPage.Element("Header");
                if (header != null)
                {
                    var repItemNode = header.Element("ReportItemsHeader");
                    if (repItemNode != null)
                    {
                        FirstPageItemsHeader = (ReportItemsHeader)firstPageRepSer.Deserialize(repItemNode.CreateReader());
                    }
                }
                var firstPageRepFooterSer = new XmlSerializer(typeof(ReportItemsFooter));
                footer = firstPage.Element("Footer");
                if (footer != null)
                {
                    var repItemNode = footer.Element("ReportItemsFooter");
                    if (repItemNode != null)
                    {
                        FirstPageItemsFooter = (ReportItemsFooter)firstPageRepFooterSer.Deserialize(repItemNode.CreateReader());
                    }
                }
                // Add dinamic Data - Footer to first page
                FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
            }
        }

        /// <summary>
        /// Get rectangle and lines from figures.xml for header and footer
        /// </summary>
        private void GetFigures()
        {
            // Loads rectangles, lines and checkboxes for the ordinary header and footer and, under
            // FirstPage, for the first page's Header and Footer.
            XmlSerializer serializer = new XmlSerializer(typeof(HeaderFigures));
            var header = _staticContentElement.Element("HeaderFigures");
            if (header != null)
            {
                HeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(header.CreateReader());
            }

            var footerXmlSerializer = new XmlSerializer(typeof(FooterFigures));
            var footer = _staticContentElement.Element("FooterFigures");
            if (footer != null)
            {
                FooterFiguresCollection = (FooterFigures)footerXmlSerializer.Deserialize(footer.CreateReader());
            }

            var firstPageFigSer = new XmlSerializer(typeof(HeaderFigures));
            var firstPage = _staticContentElement.Element("FirstPage");
            if (firstPage != null)
            {
                var header1 = firstPage.Element("Header");
                if (header1 != null)
                {
                    header = header1.Element("HeaderFigures");
                    if (header != null)
                    {
                        FirstPageHeaderFiguresCollection = (HeaderFigures)firstPageFigSer.Deserialize(header.CreateReader());
                    }
                }
                var firstPageFooterFigSer = new XmlSerializer(typeof(FooterFigures));
                var footer1 = firstPage.Element("Footer");
                if (footer1 != null)
                {
                    footer = footer1.Element("FooterFigures");
                    if (footer != null)
                    {
                        FirstPageFooterFiguresCollection = (FooterFigures)firstPageFooterFigSer.Deserialize(footer.CreateReader());
                    }
                }
            }
        }

        /// <summary>
        /// Draw header data on xps doc - static data and dynamic data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        /// <param name="isLastPage"></param>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            // The page arguments are not used, so every page after the first gets the same header
            // text and figures.
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);
            DrawFigures(context, HeaderFiguresCollection);
        }

        /// <summary>
        /// Draw header or footer figures - lines and rectangles
        /// </summary>
        /// <param name="context"></param>
        /// <param name="figures"></param>
        private void DrawFigures(DrawingContext context, Figures figures)
        {
            // Only rectangles, lines and checkboxes with an empty Membership are drawn. The
            // figures argument and its Rectangles and Lines collections have to be non-null.
            var rectangles = figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership));
            foreach (var rectangle in rectangles)
            {
                rectangle.Draw(context);
            }
            var lines = figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership));
            foreach (var line in lines)
            {
                line.Draw(context);
            }
            if (figures.CheckBoxes != null && figures.CheckBoxes.AllCheckBoxes != null
                && figures.CheckBoxes.AllCheckBoxes.Count > 0)
            {
                if (_form != null)
                {
                    // Each checkbox with a matching form element is reset to false and then set to
                    // the parsed value. bool.TryParse accepts "true" or "false" in any case, so
                    // other text leaves the box unchecked.
                    var checkBoxes = figures.CheckBoxes.AllCheckBoxes
                        .Where(cb => _form.Element(cb.Name) != null);
                    foreach (var checkBox in checkBoxes)
                    {
                        checkBox.Value = false;
                        bool tmpBoolValue;
                        var el = _form.Element(checkBox.Name);
                        if (el != null && bool.TryParse(el.Value, out tmpBoolValue))
                        {
                            checkBox.Value = tmpBoolValue;
                        }
                    }
                }
                var checkBoxList = figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership));
                foreach (var checkBox in checkBoxList)
                {
                    checkBox.Draw(context);
                }
            }
        }

        /// <summary>
        /// Draw text - Header or Footer static data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportItems"></param>
        private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
        {
            // Draws unnamed, horizontal items at their own points. When pp is above zero, items
            // whose text matches the pattern are drawn with pp appended.
            var staticColl = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList();
            // Matches four digits, a hyphen and one or more word characters anywhere in the text.
            Regex rprtPage = new Regex(@"\d{4}\-\w+");
            foreach (var reportItem in staticColl)
            {
                if (pp > 0)
                {
                    if (rprtPage.IsMatch(reportItem.Text))
                    {
                        var txt = reportItem.Text;
                        // The suffix is added only for this draw and then removed, so the shared
                        // item does not carry the number onto later pages.
                        reportItem.Text += $"{pp}";
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                        reportItem.Text = txt;
                    }
                    else
                    {
                        context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    }
                }
                else
                {
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
            // Vertical items are drawn whether or not they have a name.
            var verticalColl = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
            if (verticalColl.Count > 0)
            {
                foreach (var reportItem in verticalColl)
                {
                    // Rotates around the item's own point: -90 degrees normally, +90 when
                    // mirrored.
                    var angle = reportItem.IsMirrored ? 90 : -90;
                    RotateTransform myRotateTransform = new RotateTransform()
                    {
                        Angle = angle,
                        CenterX = reportItem.PointX,
                        CenterY = reportItem.PointY
                    };
                    // Each PushTransform is matched by a Pop, so the rotation does not carry over
                    // to later drawing on the same context.
                    context.PushTransform(myRotateTransform);
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                    context.Pop();
                }
            }
        }

        /// <summary>
        /// Debug Grid
        /// </summary>
        /// <param name="context"></param>
        private void DrawGrid(DrawingContext context)
        {
            // Horizontal lines every 10 units from 0 to 1090, pink on multiples of 100 and blue on
            // other multiples of 50; vertical lines every 50 units from 0 to 800, pink on
            // multiples of 100.
            var darkGray = Brushes.DarkGray;
            var dodger = Brushes.DodgerBlue;
            var deepPink = Brushes.DeepPink;
            for (int i = 0; i < 1100; i += 10)
            {
                var brush = i % 100 == 0 ? deepPink : (i % 50 == 0 ? dodger : darkGray);
                context.DrawLine(new Pen(brush, 0.1), new Point(0, i), new Point(800, i));
            }
            for (int i = 0; i <= 800; i += 50)
            {
                var brush = i % 100 == 0 ? deepPink : darkGray;
                context.DrawLine(new Pen(brush, 0.1), new Point(i, 0), new Point(i, 1100));
            }
        }

        /// <summary>
        /// Draw text - dynamic data from attachment
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportItems"></param>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            // Named items take their text from the HeaderInfo child of the attachment with the
            // same name. Items without a match, or all named items when HeaderInfo is missing, are
            // not drawn.
            var dynamicColl = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var headerInfo = _attachment.Element("HeaderInfo");
            if (headerInfo != null)
            {
                var items = dynamicColl.Where(reportItem => headerInfo.Element(reportItem.Name) != null);
                foreach (var reportItem in items)
                {
                    var el = headerInfo.Element(reportItem.Name);
                    if (el != null)
                    {
                        // The trimmed value is stored in the shared item and stays there for later
                        // pages.
                        reportItem.Text = el.Value.Trim();
                    }
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draw data - Footer - static and dynamic data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        /// <param name="isLastPage"></param>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawDynamicDataForFooter(context, ItemsFooter);

            // With CurrentPage at 1, pageNr 2 gives 3, which is odd, so the static items are drawn
            // with "3" appended; pageNr 1 gives 2, which is even, so no number is added.
            var number = CurrentPage + pageNr;
            if (number % 2 != 0)
            {
                DrawFromStaticXmlData(context, ItemsFooter, number);
            }
            else
            {
                DrawFromStaticXmlData(context, ItemsFooter);
            }
        }

        /// <summary>
        /// Dynamyc data footer - from attachment - footerInfo
        /// </summary>
        /// <param name="context"></param>
        /// <param name="itemsFooter"></param>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            // Named footer items take their text from matching FooterInfo children without
            // trimming, unlike the header values.
            var dynamicColl = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var data = _attachment.Element("FooterInfo");
            if (data != null)
            {
                var userNums = dynamicColl.Where(reportItem => data.Element(reportItem.Name) != null);
                foreach (var reportItem in userNums)
                {
                    var el = data.Element(reportItem.Name);
                    if (el != null)
                    {
                        reportItem.Text = el.Value;
                    }
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draw data - header for first page
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        /// <param name="isLastPage"></param>
        public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            // Unlike HeaderMy, figures are drawn before the text here, so the text lies on top of
            // them.
            DrawFigures(context, FirstPageHeaderFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsHeader);
            DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
        }

        /// <summary>
        /// Dynamic data first page
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportItems"></param>
        private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            // First-page named items take their text from the form element; items with no matching
            // child are skipped.
            var dynamicColl = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            if (_form != null)
            {
                var items = dynamicColl.Where(reportItem => _form.Element(reportItem.Name) != null);
                foreach (var reportItem in items)
                {
                    var el = _form.Element(reportItem.Name);
                    if (el != null)
                    {
                        reportItem.Text = el.Value.Trim();
                    }
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draw data - page data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        /// <param name="isLastPage"></param>
        public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageFooterFiguresCollection);
            // Passing 1 appends "1" to static items that match the page pattern.
            DrawFromStaticXmlData(context, FirstPageItemsFooter, 1);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
            DrawDataMatrixBarcode(context);
        }

        /// <summary>
        /// Dynamic data footer - first page
        /// </summary>
        /// <param name="context"></param>
        /// <param name="itemsFooter"></param>
        private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            // The appended ordinary footer items are filled from the form element here as well.
            var dynamicColl = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            if (_form != null)
            {
                var items = dynamicColl.Where(reportItem => _form.Element(reportItem.Name) != null);
                foreach (var reportItem in items)
                {
                    var el = _form.Element(reportItem.Name);
                    if (el != null)
                    {
                        reportItem.Text = el.Value.Trim();
                    }
                    context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
                }
            }
        }

        /// <summary>
        /// Barcode
        /// </summary>
        /// <param name="context"></param>
        private void DrawCode128Barcode(DrawingContext context)
        {
            if (BarcodeImage != null)
            {
                // Draws two black bars, 336 by 5 units, at heights 876 and 1008, and the barcode
                // image at (445, 910) in its bitmap's pixel size.
                Rect rectRight = new Rect(new Point(440, 876), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rectRight, 3.0, 3.0);
                Rect rectLeft = new Rect(new Point(440, 1008), new Size(336, 5));
                context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), rectLeft, 3.0, 3.0);
                Point ptBarcodeImage = new Point(445, 910);
                var rect = new Rect(ptBarcodeImage,
                    new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
                context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
            }
        }

        /// <summary>
        /// Matrix barcode
        /// </summary>
        /// <param name="context"></param>
        private void DrawDataMatrixBarcode(DrawingContext context)
        {
            if (BarcodeImage != null)
            {
                // Places the DataMatrix image at (445 + 20, 50) in the first-page footer, sized to
                // the bitmap's pixel width and height.
                Point ptBarcodeImage = new Point(465, 50);
                var rect = new Rect(ptBarcodeImage,
                    new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
                context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
            }
        }
    }
}
