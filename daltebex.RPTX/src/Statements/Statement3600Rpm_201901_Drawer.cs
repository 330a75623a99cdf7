/*
 * Builds a multi-page statement as a WPF FlowDocument, paginates it with drawn headers and
 * footers, saves it as XPS and then converts that XPS file through XpsConverter. The constructor
 * loads layout from a static XML resource: report items, figures, and a separate set of each for
 * the first page. It also picks the Attachment and PSForm3600-Rpm elements out of the input root.
 * CreateStatement deserializes the parts and last table from the attachment and adds one
 * page-breaking section per part. It then runs formatting passes that remove page breaks wherever
 * consecutive sections fit on one page by a row-count estimate, and saves the document; the header
 * and footer callbacks run during that save. The passes depend on the block order and section
 * names the earlier steps produce, so the steps of CreateStatement must keep their order.
 */
using System;
using System.Collections.Generic;
using Bitmap = System.Drawing.Bitmap;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Printing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;

namespace daltebex.RPTX.Statements
{
	using Table = System.Windows.Documents.Table;
	#region Not stable work 
    /// <summary>
    /// Класс для построения бланков с заданной доступной областью печати.
    /// (построение многостраничных XPS документов)
    /// </summary>
    public class Statement3600Rpm_201901_Drawer
    {
        /// <summary>
        /// Left and top positions, both set to 25 in the constructor; the shown code reads neither.
        /// </summary>
        public int TopX { get; set; }
        public int TopY { get; set; }
        /// <summary>
        /// Right-hand limit of the printable area, set to 767 in the constructor.
        /// </summary>
        public int RightMaxX { get; set; }
        /// <summary>
        /// Added to the paginator's page number in FooterMy to decide which footer pages count as
        /// odd. It is 1 after full construction, and stays 0 if the constructor returned early.
        /// </summary>
        public int CurrentPage { get; set; }
        /// <summary>
        /// Row height step, set to 16 in the constructor.
        /// </summary>
        public int RowStep { get; set; }
        public int CurrentY { get; set; }
        /// <summary>
        /// Output path without extension; ".xps" is appended when saving and when converting.
        /// </summary>
        private readonly string _pathToReportFile;
        /// <summary>
        /// Parsed static layout resource that supplies PartsContent, report items and figures,
        /// including the FirstPage/Header and FirstPage/Footer variants.
        /// </summary>
        private readonly XElement _staticContentElement;
        /// <summary>
        /// Attachment child of the input root. Parts, LastTable, UserNotes, HeaderInfo and
        /// FooterInfo are all read from it.
        /// </summary>
        private readonly XElement _attachment;
        /// <summary>
        /// PSForm3600-Rpm child of the input root. It supplies the first-page header and footer
        /// values, the check box states and the barcode value.
        /// </summary>
        private readonly XElement _form;
        /// <summary>
        /// Parts deserialized from Attachment/Parts by CreateStatement; null if that element is
        /// absent.
        /// </summary>
        public PartTablePackage PTable { get; set; }
        public LastTable LastTableClass { get; set; }
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }

        /// <summary>
        /// Figures drawn on every page that is not the first; the FirstPage properties below hold
        /// the first-page set.
        /// </summary>
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }
        /// <summary>
        /// DataMatrix image built once in the constructor and drawn by DrawDataMatrixBarcode; null
        /// when the form has no BarcodeValue.
        /// </summary>
        public Bitmap BarcodeImage { get; set; }
        /// <summary>
        /// Document assembled by CreateStatement. Several helpers create an empty one if it is
        /// still null.
        /// </summary>
        public FlowDocument FlowDoc { get; set; }
        public Statement3600Rpm_201901_Drawer(XElement root, string path, string staticContentResource)
        {
            // Parsed before InitStaticData because that method reads this field.
            _staticContentElement = XElement.Parse(staticContentResource);
            InitStaticData();
            _pathToReportFile = path;
            // The chained assignment gives TopY, CurrentY and TopX the same value, 25.
            TopY = CurrentY = TopX = 25;
            RowStep = 16;
            RightMaxX = 767;

         

            _attachment = root.Element(XName.Get("Attachment"));
            // Without an Attachment element the constructor stops here, so _form, CurrentPage, the
            // report items, the figures and the barcode are all left unset.
            if (_attachment == null) return;

            _form = root.Element(XName.Get("PSForm3600-Rpm"));
            if (_form == null) return;

            // Footer page numbering is offset by this value (see FooterMy).
            CurrentPage = 1;

            // Report items must be loaded before the figures and barcode only by convention; the
            // three calls are independent, but all of them need _staticContentElement or _form set
            // above.
            GetReportItems();
            GetFigures();
            BarcodeImage = GetBarcode();
        }

        /// <summary>
        /// Builds an XML request describing a DataMatrix barcode for the form's BarcodeValue and
        /// asks the barcode service layer to render it. It returns null when the element is missing
        /// or empty.
        /// </summary>
        private Bitmap GetBarcode()
        {
            Bitmap bitmap = null;
            var element = _form.Element(XName.Get("BarcodeValue"));
            if (element != null && !string.IsNullOrEmpty(element.Value))
            {
                var msgText = element.Value;
                XElement request = new XElement("BarcodeRequest",
                    new XAttribute("useCheckCode", true),
                    new XAttribute("showText", "false"),
                    new XAttribute("rotateFlip", "RotateNoneFlipNone"),
                    new XAttribute("barcodetype", "DataMatrix"),
                    new XElement("Text",
                        new XElement("Value", msgText),
                        new XElement("Font",
                            new XAttribute("FontStyle", "Regular"),
                            new XAttribute("Size", "10"),
                            new XAttribute("FamilyName", "Microsoft Sans Serif")
                            )
                        ),
                    new XElement("Drawer",
                        new XAttribute("unit", "Inch1000s"),
                        new XAttribute("barcodeHeight", 750),
                        new XElement("Resolution",
                            new XAttribute("height", 1200),
                            new XAttribute("width", 1200)
                            ),
                        new XElement("Dimension",
                            new XAttribute("height", 5),
                            new XAttribute("width", 5)

                            ),
                        new XElement("QuiteZone",
                            new XAttribute("height", 0),
                            new XAttribute("width", 0)
                            )
                        )
                    );
                var serviceLayer = new DABOX.BarCodeServiceLayer.BarCodeServiceLayer();
                // XElement.ToString escapes a literal '&' in the value as "&amp;"; stripping
                // "amp;" turns it back into a bare '&' before the request string is handed to the
                // service layer. Any other text containing "amp;" is shortened the same way.
                var request2 = request.ToString().Replace("amp;", "");
                bitmap = serviceLayer.RestoreBarcodeFromXML(request2).GetBarcode();
            }

            return bitmap;
        }

        /// <summary>
        /// Deserializes the PartsContent section of the static resource into
        /// StaticDataHelper.Content for the other helpers to use. If the section is missing, the
        /// previous content is left unchanged.
        /// </summary>
        private void InitStaticData()
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(PartsContent));
            var partsContentElement = _staticContentElement.Element(XName.Get("PartsContent"));
            if (partsContentElement != null)
            {
                StaticDataHelper.Content = (PartsContent)serializer.Deserialize(partsContentElement.CreateReader());
            }
        }

        /// <summary>
        /// Формирование квитанции по данным структуры
        /// </summary>
        public void CreateStatement()
        {
            // Arial set here is the default for every block added later that does not set its own
            // font.
            FlowDoc = new FlowDocument()
            {
                FontFamily = new System.Windows.Media.FontFamily("Arial")
            };

            // The last table has to be read before FormatSpoilageTables runs, because that pass
            // searches for a block named "LastTable".
            PTable = GetStatements();
            LastTableClass = GetLastTable();

            // Adds the first-page spacer and the part sections, then applies FormatingSections to
            // them.
            DrawTableContent();

            if (LastTableClass != null) TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc);

            // Runs after the last table is drawn so that its section can take part in the
            // page-fitting decision.
            FormatSpoilageTables();

            DrawUserNotes();
            // Paginates and writes the XPS file; it sits outside the try block, so save errors
            // reach the caller unwrapped.
            CreateRepeatedHeader(FlowDoc);

            try
            {
                string pathToDocument = string.Format("{0}.xps", _pathToReportFile);

                // A single check: if the file cannot be opened, the method waits 5 seconds once
                // and then converts regardless.
                if (IsFilesInUse(pathToDocument))
                {
                    // wait 5 sec
                    Thread.Sleep(5 * 1000);
                }

                XpsConverter.Convert(pathToDocument);
            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception; the original
                // exception object is not attached.
                throw new Exception(string.Format(
                    "Can not create {0}.pdf File. Error {1}", _pathToReportFile, ex.Message));
            }
        }

        /// <summary>
        /// Reports true whenever opening the file for reading and writing throws for any reason.
        /// That includes a file that does not exist, because FileMode.Open requires an existing
        /// file.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (var file = new FileStream(path, FileMode.Open))
                { }

            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Заполняем список частей
        /// </summary>
        /// <returns></returns>
        private PartTablePackage GetStatements()
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(PartTablePackage));
            var stmtEntryListElement = _attachment.Element(XName.Get("Parts"));
            if (stmtEntryListElement != null)
                return (PartTablePackage)serializer.Deserialize(stmtEntryListElement.CreateReader());
            return null;
        }

        /// <summary>
        /// Deserializes Attachment/LastTable, or returns null when that element is absent.
        /// </summary>
        private LastTable GetLastTable()
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(LastTable));
            var stmtEntryListElement = _attachment.Element(XName.Get("LastTable"));
            if (stmtEntryListElement != null)
                return (LastTable)serializer.Deserialize(stmtEntryListElement.CreateReader());
            return null;
        }

        /// <summary>
        /// Appends a section named after the part code that starts on a new page and holds one
        /// empty table. InitTableColumns then finds that table as the last block of the document.
        /// </summary>
        private void FlowAddHeader(string code)
        {
            Section tableSection = new Section()
            {
                Name = code,
                BreakPageBefore = true
            };
            var table = new Table();
            tableSection.Blocks.Add(table);

            if (FlowDoc == null) FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(tableSection);
        }

        /// <summary>
        /// Sets up the columns of the table that FlowAddHeader just appended. The widths are 10, 30
        /// and 10, then whatever TableDecorHelper.ColAdd adds for 64, then 68 and 10. It also adds
        /// a first row with a tiny font and two borderless cells; the row-count corrections in
        /// FormatingSections assume this row is present.
        /// </summary>
        private Table InitTableColumns()
        {
            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }

            var table = GetTable();
            TableColumn col = new TableColumn();

            // Returns null only when GetTable found no table at the end of the document.
            if (table == null)
                return table;

            table.Columns.Add(col);
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn() { Width = new GridLength(30) });
            table.Columns.Add(new TableColumn() { Width = new GridLength(10) });
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn() { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn() { Width = new GridLength(10) });

            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            table.CellSpacing = 0;
            table.Margin = new System.Windows.Thickness(0);
            var row2 = table.RowGroups[0].Rows[0];
            // The 0.1 font size keeps this leading row nearly zero in height.
            row2.FontSize = 0.1;
            
            for (int i = 0; i < 2; i++)
            {
                row2.Cells.Add(new TableCell());
            }

            foreach (var cell in row2.Cells)
            {
                cell.BorderThickness = new System.Windows.Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }

            return table;
        }

        /// <summary>
        /// Returns the document's last block when it is a Table. When it is a Section, returns that
        /// section's last block cast to Table, which throws if that block is something else.
        /// Returns null otherwise.
        /// </summary>
        private Table GetTable()
        {
            Table table = null;
            var block = FlowDoc.Blocks.LastBlock;
            var tbl = block as Table;
            if (tbl != null)
            {
                table = tbl;
            }
            else
            {
                var tblSection = block as Section;
                if (tblSection != null)
                    table = (Table)tblSection.Blocks.LastBlock;
            }
            return table;
        }

        /// <summary>
        /// Does nothing when there are no parts. Otherwise it draws the first-page spacer, then one
        /// page-breaking section per part that has a Part, and finally the page-fitting pass.
        /// </summary>
        private void DrawTableContent()
        {
            if (PTable == null || PTable.PartEntitys == null || !PTable.PartEntitys.Any())
                return;

            var tableDecor = new TableDecor_3600Rpm_201901();
            DrawFirstPageTable();

            foreach (var partEntity in PTable.PartEntitys)
            {
                if (partEntity.Part != null)
                {
                    FlowAddHeader(partEntity.Part.Code);
                    // The table returned by InitTableColumns is the one inside the section that
                    // FlowAddHeader just added.
                    tableDecor.DrawEntry(InitTableColumns(), partEntity, 12);
                }
            }

            FormatingSections();
        }

        /// <summary>
        /// Appends an unnamed table whose single cell holds a transparent 850-by-200 figure. This
        /// fills most of the first page's body, since the page is 1056 high with a 50 header and a
        /// 37 footer.
        /// </summary>
        private void DrawFirstPageTable()
        {
            if (FlowDoc == null)
            {
                FlowDoc = new FlowDocument();
            }

            var table = new Table();
            table.RowGroups.Add(new TableRowGroup());
            var row = new TableRow();
            table.RowGroups[0].Rows.Add(row);

            row.Cells.Add(new TableCell(new Paragraph(new Figure()
            {
                Height = new FigureLength(850),
                Width = new FigureLength(200),
                Background = Brushes.Transparent
            })));

            FlowDoc.Blocks.Add(table);
        }

        /// <summary>
        /// Draws the user notes only when Attachment/UserNotes exists and has text.
        /// </summary>
        private void DrawUserNotes()
        {
            var userNotesElement = _attachment.Element(XName.Get("UserNotes"));
            if (userNotesElement != null && !string.IsNullOrEmpty(userNotesElement.Value))
            {
                TableDecorHelper.DrawUserNotes(userNotesElement.Value, FlowDoc);
            }
        }

        /// <summary>
        /// Decides whether the Spoilage, SpoilageDetails and LastTable sections can share a page
        /// with the sections before them. It compares a running row total against 50.
        /// </summary>
        private void FormatSpoilageTables()
        {
            var BlocksList = FlowDoc.Blocks.ToList();

            // The list always holds three entries; a name that is not found contributes a null, so
            // the Count check below never returns.
            List<Block> sectionWithSpoilage = new List<Block>
            {
                BlocksList.FirstOrDefault(b => b.Name == "Spoilage"),
                BlocksList.FirstOrDefault(b => b.Name == "SpoilageDetails"),
                BlocksList.FirstOrDefault(b => b.Name == "LastTable")
            };

            List<Block> intoTableSections = new List<Block>();

            if (sectionWithSpoilage.Count <= 0) return;

            // Starts from the Spoilage block. If it is absent the entry is null, the walk below
            // does not run, and the running count starts at 0.
            var block = sectionWithSpoilage.FirstOrDefault();

            // Walks back through consecutive preceding sections that already share a page (no page
            // break), collecting them so their rows can be counted as the current page's load.
            while (block != null
                && block.PreviousBlock != null
                && block.PreviousBlock is Section
                && block.PreviousBlock.BreakPageBefore == false
                )
            {
                block = block.PreviousBlock;
                intoTableSections.Add(block);
            }

            // Raw row count of the first table in each collected section; unlike
            // FormatingSections, no correction is applied here.
            var sectionRowCount = intoTableSections.OfType<Section>()
                 .Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
                 .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
                 .Sum(table => table.RowGroups[0].Rows.Count);

            foreach (var sectionBlock in sectionWithSpoilage)
            {
                if (sectionBlock is Section)
                {
                    var currentSection = (Section)sectionBlock;
                    if (currentSection.Blocks.FirstBlock != null && currentSection.Blocks.FirstBlock is Table)
                    {
                        // Four rows are subtracted from each candidate's row count. Example: an
                        // earlier total of 30 and a table of 20 rows give 30 + 16 = 46, which is
                        // at most 50, so the page break is removed and the total becomes 46. With
                        // 40 earlier rows, 56 > 50, so the break stays and the count restarts at
                        // 16.
                        var currentSectionRowCount = ((Table)currentSection.Blocks.LastBlock).RowGroups[0].Rows.Count;
                        currentSectionRowCount = currentSectionRowCount - 4;
                        if (sectionRowCount + currentSectionRowCount> 50)
                        {
                            sectionRowCount = currentSectionRowCount;
                        }
                        else
                        {
                            currentSection.BreakPageBefore = false;
                            sectionRowCount += currentSectionRowCount;
                        }
                    }
                }
            }
            // Gives the final section a thick bottom line.
            var lastSection = FlowDoc.Blocks.LastBlock as Section;
            if (lastSection != null) EndLineDraw(lastSection);
        }

        /// <summary>
        /// Removes page breaks between sections whose estimated rows fit within 47 per page, and
        /// gives each part's last section a closing line. It then decides whether the tail of the
        /// document can join the page before it.
        /// </summary>
        public void FormatingSections()
        {
            var BlocksList = FlowDoc.Blocks.ToList();
            //Находим пустые страницы, для того чтобы проверить соответствие размера с высотой листа A4
            int rowCount = 0;
            int tempRowCount = 0;
            int tempRowCount1 = 0;
            // Placeholder that is not part of the document, so the first part start can safely
            // "merge" into it.
            Section sectionTemp = new Section();
            foreach (var dfk in BlocksList)
            {
                var sectionDfk = dfk as Section;


                if (sectionDfk != null)
                {
                    #region
                    var section = sectionDfk;
                    if ((section.Blocks.FirstBlock is Table))
                    {
                        var table = ((Table)section.Blocks.FirstBlock);
                        //Выставляем границы ячеек, убираем лишние и добавляем нужные
                        CellsBorder(table);
                        var currentRowCount = table.RowGroups[0].Rows.Count;
                        //проверяем сколько строк в текущей секции,двойное вычитание потому что нулевая ячейка в секциях всегда пустая
                        currentRowCount = currentRowCount > 4 ? currentRowCount - 2 : currentRowCount + 1;

                        // A one-character section name marks the first section of a part, since
                        // part sections are named after their part code.
                        if (section.Name != null && section.Name.Length == 1)
                        {
                            var prevSection = section.PreviousBlock as Section;
                            // Closes the previous part with a thick bottom line before this one
                            // begins.
                            if (prevSection != null) EndLineDraw(prevSection);


                            var previousTemp = sectionTemp;
                            sectionTemp = section;

                            // Clears the break on the previous part's first section when that part
                            // and the one before it total at most 47 rows. Example: 20 + 25 = 45,
                            // so the two parts share a page.
                            if (tempRowCount1 + tempRowCount <= 47)
                                previousTemp.BreakPageBefore = false;

                            tempRowCount1 = tempRowCount;
                            tempRowCount = currentRowCount;
                            rowCount = currentRowCount;
                        }
                        else
                        {
                            tempRowCount += currentRowCount;

                            // A section of the same part joins the current page while the page
                            // total stays at most 47; otherwise it keeps its page break and starts
                            // a new page count.
                            if (rowCount + currentRowCount <= 47)
                            {
                                section.BreakPageBefore = false;
                                rowCount += currentRowCount;
                                continue;
                            }

                            rowCount = currentRowCount;
                        }
                    }
                    #endregion
                }
            
            }
            //Убираем ручной разрыв страницы, тем самым округляем до пустой страницы
            //После полного округления можно заметить что последняя страница всегда пустая, 
            //для того чтобы в документе не было лишних 0 пустых страниц, выравниваем предыдущую
            var lastWithText = BlocksList.Last(b => b.Name != "");
            var prevBlock = lastWithText;
            var blockList = new List<Block>() { lastWithText };

            // Collects that block and every block after it as the tail whose rows are counted
            // below.
            while (lastWithText.NextBlock != null)
            {
                lastWithText = lastWithText.NextBlock;
                blockList.Add(lastWithText);
            }

            var prevCount = blockList
                .OfType<Section>()
                .Where(sec => (sec.Blocks.FirstBlock is Table))
                .Select(sec => (Table)sec.Blocks.FirstBlock)
                .Sum(table => table.RowGroups[0].Rows.Count);

            var prevList = new List<Block>();
            // Walks back from the tail's first block through the preceding sections it already
            // shares a page with. It then adds the block that starts that page, which may be null;
            // OfType skips null.
            while (prevBlock != null
                && prevBlock.PreviousBlock != null
                && prevBlock.PreviousBlock is Section
                && prevBlock.PreviousBlock.BreakPageBefore == false)
            {
                prevBlock = prevBlock.PreviousBlock;
                prevList.Add(prevBlock);
            }
            if (prevBlock != null) prevList.Add(prevBlock.PreviousBlock);


            //Кусочек по размеру, примерно в наши строки

            var prev = prevList
                .OfType<Section>()
                .Where(prevBlock1 => prevBlock1.Blocks.FirstBlock is Table)
                .Select(prevBlock1 => (Table)prevBlock1.Blocks.FirstBlock)
                .Sum(table => table.RowGroups[0].Rows.Count);

            // These are raw row counts, without the correction used earlier. If the tail and its
            // page total at most 47, the tail's page break is cleared so it does not occupy a page
            // of its own.
            if (prevCount + prev <= 47)
            {
                var firstBlock = blockList.FirstOrDefault();
                if (firstBlock != null) firstBlock.BreakPageBefore = false;
            }
            //Для того чтобы получить верный результат после формирования таблиц, обязательно вызываем
            #region
            var LatestSec = FlowDoc.Blocks.LastBlock as Section;
            // Called last so the closing line lands on whatever section ends the document after
            // all merging.
            if (LatestSec != null) EndLineDraw(LatestSec);

            #endregion
        }

        /// <summary>
        /// Sets a bottom border of 2 on every cell except the first in the last row of the
        /// section's last table, keeping the other border sides. The section's last block must be a
        /// Table.
        /// </summary>
        private void EndLineDraw(Section prevSec)
        {
            foreach (var tc in ((Table)prevSec.Blocks.LastBlock).RowGroups[0].Rows.Last().Cells.Skip(1))
            {
                tc.BorderThickness = new System.Windows.Thickness(tc.BorderThickness.Left, tc.BorderThickness.Top, tc.BorderThickness.Right, 2);
                tc.BorderBrush = Brushes.Black;
            }
        }

        /// <summary>
        /// Выставляем границы ячеек
        /// </summary>
        /// <param name="table"></param>
        public void CellsBorder(Table table)
        {
            #region
            // Skips the spacer row. Where the second-to-last cell has a right and bottom border,
            // the right divider is removed from both last cells, except in the "Total Postage"
            // row, where the second-to-last cell keeps it.
            foreach (var row in table.RowGroups[0].Rows.Skip(1))
            {
                if (row.Cells.Count > 0)
                {
                    if (row.Cells[row.Cells.Count - 2].BorderThickness == new System.Windows.Thickness(0, 0, 1, 1))
                    {

                        if (row.Cells[row.Cells.Count - 1].Blocks.FirstBlock != null
                            && ((Run)((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text == "Total Postage")
                        {
                            row.Cells[row.Cells.Count - 1].BorderThickness = new System.Windows.Thickness(0, 0, 0, 1);
                            row.Cells[row.Cells.Count - 2].BorderThickness = new System.Windows.Thickness(0, 0, 1, 1);
                        }
                        else
                        {
                            row.Cells[row.Cells.Count - 1].BorderThickness = new System.Windows.Thickness(0, 0, 0, 1);
                            row.Cells[row.Cells.Count - 2].BorderThickness = new System.Windows.Thickness(0, 0, 0, 1);
                        }
                    }
                }
            }

            // Rows whose second-to-last cell mentions "in this section." get top and bottom
            // borders on their last cell.
            foreach (var cell in table.RowGroups[0].Rows.Where(row => row.Cells.Count > 3 &&  row.Cells[row.Cells.Count - 2].Blocks.FirstBlock != null 
                && ((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section.")).Select(row => row.Cells.Last()))
            {
                cell.BorderThickness = new System.Windows.Thickness(0, 1, 0, 1);
            }

            // In rows of 4 to 6 cells, a third-from-last cell mentioning "Total" and "Part", but
            // not "BPM", gives the second-to-last cell a left border only.
            foreach (var cell in table.RowGroups[0].Rows.Where(row => row.Cells.Count >= 4 && row.Cells.Count <= 6 && row.Cells[row.Cells.Count - 3].Blocks.FirstBlock != null
                && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text
                .Contains("Total") && !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM") &&
                ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part")).Select(row => row.Cells[row.Cells.Count - 2]))
            {
                cell.BorderThickness = new System.Windows.Thickness(1, 0, 0, 0);
            }

            // Rows of exactly five cells whose third-from-last cell contains "Subtotal" get an
            // underlined last cell; this check reads the cell's first block without a null test.
            foreach (var cell in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5
                 && ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r))
            {
                cell.Cells.Last().BorderBrush = Brushes.Black;
                cell.Cells.Last().BorderThickness = new System.Windows.Thickness(0, 0, 0, 1);

            }

            // Rows of four cells whose second-to-last cell contains "0.001 =" get a left and
            // bottom border on the last cell and a fifth, underlined cell. The earlier five-cell
            // pass has already run, so the new cell is not matched by it.
            foreach (var cell in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4
                && r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null
                && ((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r))
            {
                cell.Cells.Last().BorderThickness = new System.Windows.Thickness(1, 0, 0, 1);
                cell.Cells.Add(new TableCell()
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new System.Windows.Thickness(0, 0, 0, 1)
                });
            }
            #endregion
        }

        /// <summary>
        /// Метод для создания выходного файла XPS с добавлением повторяющегося колонтитула
        /// </summary>
        /// <param name="doc"></param>
        public void CreateRepeatedHeader(FlowDocument doc)
        {
            // 816 by 1056 device-independent units is 8.5 by 11 inches at 96 units per inch. The
            // same header and footer heights are used for both definitions.
            StatementWithFirstPagePaginator.Definition headerWithFooterMy = new StatementWithFirstPagePaginator.Definition()
            {
                HeaderHeight = 50,
                Header = HeaderMy,
                Footer = FooterMy,
                FooterHeight = 37,
                PageSize = new System.Windows.Size(816, 1056),
            };

            StatementWithFirstPagePaginator.Definition headerWithFooterForFirstPageMy = new StatementWithFirstPagePaginator.Definition()
            {
                HeaderHeight = 50,
                Header = FirstPageHeader,
                Footer = FirstPageFooter,
                FooterHeight = 37,
                PageSize = new System.Windows.Size(816, 1056),
            };

            // The paginator receives the general definition and the first-page definition; the
            // header and footer callbacks run while SaveXps serializes its pages.
            StatementWithFirstPagePaginator builder =
                new StatementWithFirstPagePaginator(doc, headerWithFooterMy, headerWithFooterForFirstPageMy);

            SaveXps(_pathToReportFile + ".xps", builder);
        }

        /// <summary>
        /// Rejects a null or empty path and appends ".xps" when the extension differs in any case.
        /// Example: "report" becomes "report.xps", while "a.XPS" is kept. An existing file is
        /// overwritten.
        /// </summary>
        private void SaveXps(string path, DocumentPaginator dp)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            var extension = Path.GetExtension(path);
            if (extension != null && extension.ToLower() != ".xps")
                path += ".xps";

            using (Package package = Package.Open(path, FileMode.Create))
            using (XpsDocument doc = new XpsDocument(package, CompressionOption.Maximum))
            {
                var rsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
                rsm.SaveAsXaml(dp);
            }
        }

        /// <summary>
        /// Получение необходимой информации из статического файла разметки
        /// </summary>
        private void GetReportItems()
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(ReportItemsHeader));
            var headerItemListElement = _staticContentElement.Element(XName.Get("ReportItemsHeader"));
            if (headerItemListElement != null)
                ItemsHeader = (ReportItemsHeader)serializer.Deserialize(headerItemListElement.CreateReader());

            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            var footerItemListElement = _staticContentElement.Element(XName.Get("ReportItemsFooter"));
            if (footerItemListElement != null)
                ItemsFooter = (ReportItemsFooter)serializer.Deserialize(footerItemListElement.CreateReader());

            serializer = new XmlSerializer(typeof(ReportItemsHeader));
            var firstPageElement = _staticContentElement.Element(XName.Get("FirstPage"));
            if (firstPageElement != null)
            {
                var firstPageHeaderElement = firstPageElement.Element(XName.Get("Header"));
                if (firstPageHeaderElement != null)
                {
                    var headerItemElement = firstPageHeaderElement.Element(XName.Get("ReportItemsHeader"));
                    if (headerItemElement != null)
                        FirstPageItemsHeader = (ReportItemsHeader)serializer.Deserialize(headerItemElement.CreateReader());
                }
            }


            serializer = new XmlSerializer(typeof(ReportItemsFooter));
            footerItemListElement = _staticContentElement.Element(XName.Get("FirstPage"));
            if (footerItemListElement != null)
            {
                var firstPageHeaderElement = footerItemListElement.Element(XName.Get("Footer"));
                if (firstPageHeaderElement != null)
                {
                    var headerItemElement = firstPageHeaderElement.Element(XName.Get("ReportItemsFooter"));
                    if (headerItemElement != null)
                        FirstPageItemsFooter = (ReportItemsFooter)serializer.Deserialize(headerItemElement.CreateReader());
                }
            }
            // Requires both footer sets to have been found, so the first page's footer draws its
            // own items followed by the general ones.
            FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);
        }

        /// <summary>
        /// Deserializes header and footer figures from the static resource, plus the first-page
        /// variants under FirstPage/Header and FirstPage/Footer; any missing element leaves its
        /// property null.
        /// </summary>
        private void GetFigures()
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(HeaderFigures));
            var headerFiguresListElement = _staticContentElement.Element(XName.Get("HeaderFigures"));
            if (headerFiguresListElement != null)
                HeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(headerFiguresListElement.CreateReader());

            serializer = new XmlSerializer(typeof(FooterFigures));
            var footerFiguresListElement = _staticContentElement.Element(XName.Get("FooterFigures"));
            if (footerFiguresListElement != null)
                FooterFiguresCollection = (FooterFigures)serializer.Deserialize(footerFiguresListElement.CreateReader());

            serializer = new XmlSerializer(typeof(HeaderFigures));
            var firstPageElement = _staticContentElement.Element(XName.Get("FirstPage"));
            if (firstPageElement != null)
            {
                var firstPageHeaderElement = firstPageElement.Element(XName.Get("Header"));
                if (firstPageHeaderElement != null)
                {
                    var headerFigureElement = firstPageHeaderElement.Element(XName.Get("HeaderFigures"));
                    if (headerFigureElement != null)
                        FirstPageHeaderFiguresCollection =
                            (HeaderFigures)serializer.Deserialize(headerFigureElement.CreateReader());
                }
            }


            serializer = new XmlSerializer(typeof(FooterFigures));
            var firstPageElement1 = _staticContentElement.Element(XName.Get("FirstPage"));
            if (firstPageElement1 != null)
            {
                var firstPageFooterElement = firstPageElement1.Element(XName.Get("Footer"));
                if (firstPageFooterElement != null)
                {
                    var footerFigureElement1 = firstPageFooterElement.Element(XName.Get("FooterFigures"));
                    if (footerFigureElement1 != null)
                        FirstPageFooterFiguresCollection =
                            (FooterFigures)serializer.Deserialize(footerFigureElement1.CreateReader());
                }
            }
        }

        /// <summary>
        /// Метод, когда идет формирование заголовка, выводятся фиксированные элементы и забираем динамические из файла выгрузки
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        public void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFromStaticXmlData(context, ItemsHeader);
            DrawFromDynamicXmlData(context, ItemsHeader);

            DrawFigures(context, HeaderFiguresCollection);
        }

        /// <summary>
        /// Draws the rectangles and lines that have no Membership. If there are check boxes, each
        /// one with a matching element in the form is set from that element, parsed as a boolean
        /// (false when unparsable), and those without Membership are drawn.
        /// </summary>
        private void DrawFigures(DrawingContext context, Figures figures)
        {
            //draw rectangle 
            var uiLineList2 = figures.Rectangles.AllRectangles
                .Where(rectangle => string.IsNullOrEmpty(rectangle.Membership))
                .ToList();

            foreach (var item in uiLineList2)
            {
                item.Draw(context);
            }

            //draw line 
            var uiLineList = figures.Lines.AllLines
                .Where(line => string.IsNullOrEmpty(line.Membership))
                .ToList();

            foreach (var item in uiLineList)
            {
                item.Draw(context);
            }


            // Returning here skips only the check boxes; the rectangles and lines are already
            // drawn.
            var all = figures.CheckBoxes;
            if (all == null || all.AllCheckBoxes == null || all.AllCheckBoxes.Count <= 0)
                return;

            if (_form != null)
            {
                var uiCheckBoxes = figures.CheckBoxes.AllCheckBoxes
                    .Where(cb => _form.Element(XName.Get(cb.Name)) != null)
                    .ToList();

                foreach (var uiCheckBox in uiCheckBoxes)
                {
                    uiCheckBox.Value = false;

                    bool res;
                    var element = _form.Element(XName.Get(uiCheckBox.Name));
                    if (element != null && Boolean.TryParse(element.Value, out res))
                    {
                        uiCheckBox.Value = res;
                    }
                }
            }

            var uiRectList = figures.CheckBoxes.AllCheckBoxes
                .Where(checkBox => string.IsNullOrEmpty(checkBox.Membership))
                .ToList();

            foreach (var item in uiRectList)
            {
                item.Draw(context);
            }
        }

        /// <summary>
        /// Draws unnamed, non-vertical items at their points. When pp &gt; 0, an item whose text
        /// matches four digits, a hyphen and word characters is drawn with pp appended and then
        /// restored. Example: pp = 3 turns "1234-AB" into "1234-AB3". Vertical items, named or not,
        /// are drawn rotated.
        /// </summary>
        private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems, int pp = 0)
        {
            var items = reportItems.ReportItemList
                .Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical)
                .ToList();

            Regex regexPreamble = new Regex(@"\d{4}\-\w+");

            foreach (var item in items)
            {
                if (pp > 0 && regexPreamble.IsMatch(item.Text))
                {
                    string temp = item.Text;
                    item.Text += string.Format("{0}", pp);
                    context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                    item.Text = temp;
                }
                else
                {
                    context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                }
            }

            var vItems = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
            if (vItems.Count > 0)
            {
                foreach (var vItem in vItems)
                {
                    // Rotation is around the item's own point, so the text turns in place;
                    // mirrored items turn +90 degrees and the rest -90.
                    var angle = vItem.IsMirrored ? 90 : -90;
                    RotateTransform rt = new RotateTransform
                    {
                        Angle = angle,
                        CenterX = vItem.PointX,
                        CenterY = vItem.PointY
                    };
                    context.PushTransform(rt);
                    context.DrawText(vItem.AddText(), new Point(vItem.PointX, vItem.PointY));
                    context.Pop();
                }
            }
        }

        /// <summary>
        /// Draws a measuring grid over an 800-by-1100 area. Horizontal lines run every 10 units:
        /// pink on multiples of 100, blue on other multiples of 50, gray otherwise. Vertical lines
        /// run every 50 units: pink on multiples of 100, gray otherwise.
        /// </summary>
        private void DrawGrid(DrawingContext context)
        {
            var brush = System.Windows.Media.Brushes.DarkGray;
            var brushBlue = System.Windows.Media.Brushes.DodgerBlue;
            var brushPink = System.Windows.Media.Brushes.DeepPink;

            for (var pY = 0; pY < 11 * 100; pY += 10)
            {
                var brushC = pY % 100 == 0 ? brushPink : pY % 50 == 0 ? brushBlue : brush;
                context.DrawLine(new Pen(brushC, 0.1), new Point(0, pY), new Point(8 * 100, pY));
            }

            for (var pX = 0; pX <= 8 * 100; pX += 50)
            {
                var brushC = pX % 100 == 0 ? brushPink : brush;
                context.DrawLine(new Pen(brushC, 0.1), new Point(pX, 0), new Point(pX, 11 * 100));
            }
        }

        /// <summary>
        /// Draws named items whose name matches an element in Attachment/HeaderInfo, using the
        /// trimmed element text. Named items with no matching element are not drawn, and nothing is
        /// drawn when HeaderInfo is absent.
        /// </summary>
        private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var items = reportItems.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            var headerInfo = _attachment.Element(XName.Get("HeaderInfo"));

            if (headerInfo != null)
            {
                var uiItems = items.Where(reportItem => headerInfo.Element(XName.Get(reportItem.Name)) != null).ToList();

                foreach (var uiItem in uiItems)
                {
                    var element = headerInfo.Element(XName.Get(uiItem.Name));
                    if (element != null)
                    {
                        uiItem.Text = element.Value.Trim();
                    }
                    context.DrawText(uiItem.AddText(), new Point(uiItem.PointX, uiItem.PointY));
                }
            }
        }

        /// <summary>
        /// Метод, когда идет формирование подвала, выводятся фиксированные элементы и забираем динамические из файла выгрузки
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bounds"></param>
        /// <param name="pageNr"></param>
        /// <param name="totalPages"></param>
        public void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawDynamicDataForFooter(context, ItemsFooter);

            var correctPageNr = CurrentPage + pageNr;

            if (correctPageNr % 2 != 0)
            {
                DrawFromStaticXmlData(context, ItemsFooter, correctPageNr);
            }
            else
            {
                DrawFromStaticXmlData(context, ItemsFooter);
            }
        }

        /// <summary>
        /// Like the header version, but reads Attachment/FooterInfo and uses the element text
        /// untrimmed.
        /// </summary>
        private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var items = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
            var data = _attachment.Element(XName.Get("FooterInfo"));

            if (data != null)
            {
                var uiItems = items.Where(reportItem => data.Element(XName.Get(reportItem.Name)) != null).ToList();

                foreach (var uiItem in uiItems)
                {
                    var element = data.Element(XName.Get(uiItem.Name));
                    if (element != null)
                    {
                        uiItem.Text = element.Value;
                    }
                    context.DrawText(uiItem.AddText(), new Point(uiItem.PointX, uiItem.PointY));
                }
            }
        }

        /// <summary>
        /// First-page header: figures first, then static items, then named items filled from the
        /// form element.
        /// </summary>
        public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageHeaderFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsHeader);
            DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
        }

        /// <summary>
        /// Fills named items from the form element instead of HeaderInfo, trimming each value;
        /// items with no matching form element are not drawn.
        /// </summary>
        private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
        {
            var items = reportItems.ReportItemList
                .Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            if (_form != null)
            {
                var uiItems = items.Where(reportItem => _form.Element(XName.Get(reportItem.Name)) != null).ToList();
                foreach (var uiItem in uiItems)
                {
                    var element = _form.Element(XName.Get(uiItem.Name));
                    if (element != null)
                    {
                        uiItem.Text = element.Value.Trim();
                    }
                    context.DrawText(uiItem.AddText(), new Point(uiItem.PointX, uiItem.PointY));
                }
            }
        }

        /// <summary>
        /// First-page footer. Static items get page number 1 appended where they match the pattern,
        /// and the items include the general footer ones merged in by GetReportItems; the barcode
        /// is drawn last.
        /// </summary>
        public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageFooterFiguresCollection);
            DrawFromStaticXmlData(context, FirstPageItemsFooter, 1);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
            DrawDataMatrixBarcode(context);
        }

        /// <summary>
        /// Fills named footer items from the form element with trimmed text; unmatched items are
        /// skipped.
        /// </summary>
        private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
        {
            var items = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

            if (_form != null)
            {
                var uiItems = items.Where(reportItem => _form.Element(XName.Get(reportItem.Name)) != null).ToList();
                foreach (var uiItem in uiItems)
                {
                    var element = _form.Element(XName.Get(uiItem.Name));
                    if (element != null)
                    {
                        uiItem.Text = element.Value.Trim();
                    }
                    context.DrawText(uiItem.AddText(), new Point(uiItem.PointX, uiItem.PointY));
                }
            }
        }

        /// <summary>
        /// Draws the barcode at (480, 85), using the bitmap's pixel width and height as the size of
        /// the drawn rectangle.
        /// </summary>
        private void DrawDataMatrixBarcode(DrawingContext context)
        {
            if (BarcodeImage == null)
                return;

            var point = new Point(480, 85);
            var rect = new Rect(point, new System.Windows.Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
            context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
        }

        /// <summary>
        /// Draws a round stamp built from four form values as a 120-by-120 image at (565, 880). It
        /// skips when all four are missing or empty, but once any one has text, all four elements
        /// must exist, because each .Value is read directly.
        /// </summary>
        private void DrawRoundStamp(DrawingContext context)
        {
            var elements = new List<string>
            {
                "StampJobID",
                "StampMailingGroupID",
                "StampPSID",
                "StampSite",
            }.Select(item => _form.Element(XName.Get(item)));

            if (elements.All(element => element == null || string.IsNullOrEmpty(element.Value)))
                return;

            var bitmap = RoundStampBuilder.MakeRoundStamp(_form.Element(XName.Get("StampJobID")).Value,
                _form.Element(XName.Get("StampMailingGroupID")).Value,
                _form.Element(XName.Get("StampPSID")).Value, _form.Element(XName.Get("StampSite")).Value);

            var point = new Point(565, 880);
            var rect = new Rect(point, new System.Windows.Size(120, 120));
            context.DrawImage(StaticDataHelper.GetBitmapSource(bitmap), rect);
        }
    }

    #endregion


}
