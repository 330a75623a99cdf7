/*
 * Builds a paginated statement from two XML sources and writes it to disk as an XPS file, which is
 * then converted to PDF. The static content supplies header and footer text items, figures and
 * parts content. The attachment and form elements supply the part tables, the last table, user
 * notes and the header, footer and form values. The constructor loads all static data and the
 * barcode, and must run first. CreateStatement then fills FlowDoc with one section per part and
 * turns off page breaks wherever the summed row counts stay under a limit. It then paginates with
 * separate first-page and later-page header and footer callbacks, saves the XPS file and converts
 * it.
 */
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
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;
using daltebex.DABOX.BarCodeServiceLayer;
using Bitmap = System.Drawing.Bitmap;
namespace daltebex.RPTX.Statements
{
   using Table = System.Windows.Documents.Table;
   /// <summary>
   /// Holds the document under construction and everything the page header and footer callbacks
   /// read while the paginator renders each page; those callbacks run during SaveXps, after the
   /// flow layout is complete.
   /// </summary>
   public class Statement3600Rpm_201409_Drawer
   {
   #region Properties
   public int TopX { get; set; }
   public int TopY { get; set; }

   public int RightMaxX { get; set; }

   /// <summary>
   /// Set to 1 only when both the attachment and form elements exist; otherwise it stays 0.
   /// FooterMy adds it to the paginator page number.
   /// </summary>
   public int CurrentPage { get; set; }

   public int RowStep { get; set; }

   public int CurrentY { get; set; }
   /// <summary>
   /// Deserialized from Attachment/Parts by CreateStatement; null when that element is missing, in
   /// which case DrawTableContent adds nothing.
   /// </summary>
   public PartTablePackage PTable { get; set; }

   public LastTable LastTableClass { get; set; }
   public ReportItemsHeader ItemsHeader { get; set; }

   public ReportItemsFooter ItemsFooter { get; set; }

   public HeaderFigures HeaderFiguresCollection { get; set; }

   public FooterFigures FooterFiguresCollection { get; set; }

   /// <summary>
   /// The four FirstPage* members come from the FirstPage/Header and FirstPage/Footer subtrees of
   /// the static content and are read only by FirstPageHeader and FirstPageFooter.
   /// </summary>
   public ReportItemsHeader FirstPageItemsHeader { get; set; }

   public ReportItemsFooter FirstPageItemsFooter { get; set; }

   public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }

   public FooterFigures FirstPageFooterFiguresCollection { get; set; }

   /// <summary>
   /// Null when the form has no non-empty BarcodeValue; the barcode drawing methods then draw
   /// nothing.
   /// </summary>
   public Bitmap BarcodeImage { get; set; }

   public FlowDocument FlowDoc { get; set; }

   #endregion

   #region Private fields
   /// <summary>
   /// Base path without extension; ".xps" is appended both for saving and for the file handed to
   /// the PDF converter.
   /// </summary>
   private readonly string _pathToReportFile;
   private readonly XElement _staticContentElement;
   /// <summary>
   /// Both this and _form stay null when the root lacks the element, because the constructor
   /// returns before assigning anything later.
   /// </summary>
   private readonly XElement _attachment;
   private readonly XElement _form;
   #endregion

   #region Constructors

   /// <summary>
   /// Static content is parsed and PartsContent is loaded before the root is examined, so
   /// StaticDataHelper is filled even when the constructor returns early. The report items,
   /// figures, page number and barcode are loaded only when both the Attachment and the
   /// PSForm3600-Rpm elements exist.
   /// </summary>
   public Statement3600Rpm_201409_Drawer(XElement root, string path, string staticContentResource)
      {
      // XElement.Parse throws on malformed XML, so a bad resource stops construction here.
      _staticContentElement = XElement.Parse(staticContentResource);
      InitStaticData();
      _pathToReportFile = path;
      // Chained assignment: TopY, CurrentY and TopX all become 25.
      TopY = CurrentY = TopX = 25;
      RowStep = 16;
      RightMaxX = 767;
      _attachment = root.Element("Attachment");
      if (_attachment==null) return;
      _form = root.Element("PSForm3600-Rpm");
      if (_form==null) return;
      CurrentPage = 1;
      GetReportItems();
      GetFigures();
      // Runs last because GetBarcode reads _form, which is known to be non-null only at this
      // point.
      BarcodeImage = GetBarcode();
      }

   /// <summary>
   /// Wraps the form's BarcodeValue in a BarcodeRequest XML that describes a DataMatrix symbol,
   /// serializes it and lets BarCodeServiceLayer render it. Returns null when the element is
   /// missing or empty.
   /// </summary>
   private Bitmap GetBarcode()
      {
      Bitmap barcodeImage = null;
      XElement barcode = _form.Element("BarcodeValue");
      if (barcode!=null&&!String.IsNullOrEmpty(barcode.Value))
         {
         //DataMatrix
         string value = barcode.Value;
         // XElement escapes characters such as '&' when the tree is serialized, which is why the
         // string is post-processed below.
         XElement xml = new XElement("BarcodeRequest",
            new XAttribute("useCheckCode", true),
            new XAttribute("showText", "false"),
            new XAttribute("rotateFlip", "RotateNoneFlipNone"),
            new XAttribute("barcodetype", "DataMatrix"),
            new XElement("Text",
               new XElement("Value", value),
               new XElement("Font",
                  new XAttribute("FontStyle", "Regular"),
                  new XAttribute("Size", "10"),
                  new XAttribute("FamilyName", "Microsoft Sans Serif"))),
            new XElement("Drawer",
               new XAttribute("unit", "Inch1000s"),
               new XAttribute("barcodeHeight", 750),
               new XElement("Resolution",
                  new XAttribute("height", 1200),
                  new XAttribute("width", 1200)),
               new XElement("Dimension",
                  new XAttribute("height", 5),
                  new XAttribute("width", 5)),
               new XElement("QuiteZone",
                  new XAttribute("height", 0),
                  new XAttribute("width", 0))));

         BarCodeServiceLayer bs = new BarCodeServiceLayer();
         // Removes every "amp;" from the serialized request, so an escaped "&amp;" in the value
         // reaches the barcode service as a raw "&".
         string xmlString = xml.ToString().Replace("amp;","");
         barcodeImage = bs.RestoreBarcodeFromXML(xmlString).GetBarcode();
         }
      return barcodeImage;
      }

   /// <summary>
   /// StaticDataHelper.Content is static, so every drawer shares it and the most recently
   /// constructed one sets it. When PartsContent is absent, the previous value is left in place.
   /// </summary>
   private void InitStaticData()
      {
      XmlSerializer xmlSerializer = new XmlSerializer(typeof(PartsContent));
      XElement serializeData = _staticContentElement.Element("PartsContent");
      if (serializeData!=null)
         StaticDataHelper.Content = (PartsContent) xmlSerializer.Deserialize(serializeData.CreateReader());
      }

   #endregion

   #region Public methods

   /// <summary>
   /// Order matters. The part sections must exist before FormatSpoilageTables searches blocks by
   /// name. User notes are added after the page-break pass, so the pass never counts them.
   /// CreateRepeatedHeader writes the XPS file that the converter then reads.
   /// </summary>
   public void CreateStatement() {
      FlowDoc = new FlowDocument{ FontFamily = new FontFamily("Arial")};
      PTable = GetStatements();
      LastTableClass = GetLastTable();
      DrawTableContent();
      // The last table is drawn only when Attachment/LastTable was present.
      if (LastTableClass != null)
         TableDecorHelper.DrawLastTable(LastTableClass, FlowDoc);

      FormatSpoilageTables();
      DrawUserNotes();
      CreateRepeatedHeader(FlowDoc);

      try {
                    // convert XPS file to PDF
                    var nPath = string.Format("{0}.xps", _pathToReportFile);
                    // A single check: if the XPS file cannot be opened, the method waits five
                    // seconds once and then converts regardless of the result.
                    if (IsFilesInUse(nPath))
                    {
                        Thread.Sleep(5000);
                    }
                    XpsConverter.Convert(nPath);
                }
      catch (Exception ex)
         {
         // Any failure is rethrown as a plain Exception whose message carries the report path and
         // the inner message; the inner exception object itself is not attached.
         throw new Exception(string.Format("Can not create {0}.pdf File. Error {1}", _pathToReportFile, ex.Message));
         }
      }

      /// <summary>
      /// Opens the file with FileMode.Open and default read/write access, then closes it at once.
      /// Any exception, including file-not-found or access denied, is reported as "in use".
      /// </summary>
      private bool IsFilesInUse(string path)
    {
    try
        {
        using (FileStream fs = new FileStream(path, FileMode.Open)){}
        }
    catch (Exception)
        {
        //this file is locked by other classes or methods
        return true;
        }
    return false;
    }

   /* Get Statements table from attachment XML data */

   private PartTablePackage GetStatements()
      {
      XmlSerializer xmlSerializer = new XmlSerializer(typeof(PartTablePackage));
      XElement serializeData = _attachment.Element("Parts");
      return serializeData != null ? (PartTablePackage)xmlSerializer.Deserialize(serializeData.CreateReader()) : null;
      }

   private LastTable GetLastTable()
      {
      XmlSerializer xmlSerializer = new XmlSerializer(typeof(LastTable));
      XElement serializeData = _attachment.Element("LastTable");
      return serializeData != null ? (LastTable)xmlSerializer.Deserialize(serializeData.CreateReader()) : null;
      }

   /// <summary>
   /// Appends a Section named after the part code and holding an empty Table, with a forced page
   /// break before it. InitTableColumns then finds this table through GetTable, and
   /// FormatingSections later decides whether the break stays.
   /// </summary>
   private void FlowAddHeader(string code)
      {
      var figSection = new Section
         {
         Name = code,
         BreakPageBefore = true
         };

      var table = new Table();
      figSection.Blocks.Add(table);

      if (FlowDoc==null)
         {
         FlowDoc = new FlowDocument();
         }
      FlowDoc.Blocks.Add(figSection);
      }

      /// <summary>
      /// Configures the table most recently appended by FlowAddHeader. The columns are 10, 30 and
      /// 10 units wide, then whatever TableDecorHelper.ColAdd adds, then 68 and 10. It also creates
      /// one row group whose first row is a tiny, borderless two-cell row. That row counts in every
      /// later row count, and CellsBorder skips it.
      /// </summary>
      private Table InitTableColumns()
    {
    if (FlowDoc == null)
        {
        FlowDoc = new FlowDocument();
        }
    var table = GetTable();

    TableColumn column = new TableColumn();
    // Null when the document's last block is neither a Table nor a Section; the columns are then
    // never added and null is returned.
    if (table != null)
        {
        table.Columns.Add(column);
        table.Columns.Last().Width = new GridLength(10);

        table.Columns.Add(new TableColumn { Width = new GridLength(30) });
        table.Columns.Add(new TableColumn { Width = new GridLength(10) });
        TableDecorHelper.ColAdd(table, 64);
        table.Columns.Add(new TableColumn { Width = new GridLength(68) });         
        table.Columns.Add(new TableColumn { Width = new GridLength(10) });

        table.RowGroups.Add(new TableRowGroup());
        table.RowGroups[0].Rows.Add(new TableRow());
        table.CellSpacing = 0;
        table.Margin = new Thickness(0);
        
        TableRow header = table.RowGroups[0].Rows[0];
        // A font size of 0.1 keeps this first row nearly zero in height.
        header.FontSize = 0.1;
        for (int i = 0; i < 2; i++)
            {
            header.Cells.Add(new TableCell());
            }
        foreach (TableCell cell in header.Cells)
            {
            cell.BorderThickness = new Thickness(0);
            cell.BorderBrush = Brushes.Black;
            }
        }
    return table;
    }

   /// <summary>
   /// Returns the last block when it is a Table, or else the last block of a trailing Section. The
   /// cast throws if that inner block is not a Table. It returns null when the document is empty or
   /// ends in another block type.
   /// </summary>
   private Table GetTable()
      {
      Table table = null;
      var block = FlowDoc.Blocks.LastBlock;
       var main = block as Table;
       if (main != null)
           {
           table = main;
           }
       else
           {
           var section = block as Section;
           if (section != null)
               {
               table = (Table) section.Blocks.LastBlock;
               }
           }
       return table;
      }

   /// <summary>
   /// Returns without adding anything, not even the first-page placeholder, when there are no
   /// parts. Parts whose Part is null are skipped. Each remaining part gets its own section and
   /// table, filled by DrawEntry at font size 12.
   /// </summary>
   private void DrawTableContent()
      {
      if (PTable == null || PTable.PartEntitys == null || !PTable.PartEntitys.Any()) return;
      TableDecor_3600Rpm_201409 td = new TableDecor_3600Rpm_201409();
      // The placeholder goes in before any part section, so it is the first block of the flow.
      DrawFirstPageTable();
      foreach (PartEntityPackage part in PTable.PartEntitys)
         {
         if (part.Part != null)
            {
            FlowAddHeader(part.Part.Code);
            td.DrawEntry(InitTableColumns(), part, 12.0);
            }
         }
      FormatingSections();
      }

   /// <summary>
   /// Adds a one-cell table holding a transparent 850 by 200 Figure, which takes up body space at
   /// the start of the first page. The first part section, which breaks the page before it, starts
   /// after the placeholder.
   /// </summary>
   private void DrawFirstPageTable()
      {
      if (FlowDoc == null)
      {
        FlowDoc = new FlowDocument();
      }
      Table table = new Table();
      table.RowGroups.Add(new TableRowGroup());
      TableRow tr = new TableRow();
      table.RowGroups[0].Rows.Add(tr);

       TableCell cell = new TableCell(new Paragraph(new Figure
                                                       {Height= new FigureLength(850), Width = new FigureLength(200),Background = new SolidColorBrush()
                                                       {Color = Colors.Transparent}}));

      tr.Cells.Add(cell);  
      FlowDoc.Blocks.Add(table);
      }

   /// <summary>
   /// Notes are added only when Attachment/UserNotes exists and has text. Because this runs after
   /// FormatSpoilageTables, the notes never become the block that gets the end line.
   /// </summary>
   private void DrawUserNotes()
      {
      XElement message = _attachment.Element("UserNotes");
      if (message !=null&&!String.IsNullOrEmpty(message.Value))
         {
         TableDecorHelper.DrawUserNotes(message.Value,FlowDoc);
         }
      }

   /// <summary>
   /// Takes the first blocks named Spoilage, SpoilageDetails and LastTable, any of which may be
   /// null. It lets each follow on the same page when the running row total stays within 50, and
   /// finally draws the end line under the document's last section.
   /// </summary>
   private void FormatSpoilageTables()
      {
      List<Block> blockss = FlowDoc.Blocks.ToList();
      List<Block> specialBlocks = new List<Block>
         {
         blockss.FirstOrDefault(b => b.Name == "Spoilage"),
         blockss.FirstOrDefault(b => b.Name == "SpoilageDetails"),
         blockss.FirstOrDefault(b => b.Name == "LastTable")
         };
      List<Block> previousBlocks = new List<Block>();
      if (specialBlocks.Count <= 0) return;
      Block currentBlock = specialBlocks.FirstOrDefault();
      // Walks backwards from the Spoilage block across sections whose page break was already
      // removed, collecting the run of blocks that share its page. When Spoilage is missing, the
      // null-conditional stops the walk at once.
      while (currentBlock?.PreviousBlock != null && currentBlock.PreviousBlock is Section && !currentBlock.PreviousBlock.BreakPageBefore)
         {
         currentBlock = currentBlock.PreviousBlock;
         previousBlocks.Add(currentBlock);
         }

      // Sums the row counts of those sections' first tables. This gives the rows already on the
      // page where Spoilage would land.
      int counter =
            previousBlocks.OfType<Section>().Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
           .Select(prevBlock => (Table) prevBlock.Blocks.FirstBlock)
           .Select(table => table.RowGroups[0].Rows.Count).Sum();

      foreach (Block block in specialBlocks)
         {
         // A null entry fails the type test here, so a missing special block is skipped.
         if (!(block is Section))
            continue;
         Section table = (Section) block;
         if (table.Blocks.FirstBlock==null||!(table.Blocks.FirstBlock is Table))
            continue;
         // The last table's rows minus 4 are counted. For example, with counter 30 and a 19-row
         // table: 30 + 15 = 45, which is at most 50, so the break is removed and counter becomes
         // 45. With counter 40 the total is 55, so the break stays and counter restarts at 15.
         int rowCount =((Table) (table.Blocks.LastBlock)).RowGroups[0].Rows.Count - 4;
         if (counter + rowCount > 50)
            { counter = rowCount; }
         else
            {
            table.BreakPageBefore = false; //Attention!!! Can cause of counter mistakes
            counter += rowCount;
            }
         }

      if (FlowDoc.Blocks.LastBlock is Section)
         {
         Section endSection = (Section)FlowDoc.Blocks.LastBlock;
         EndLineDraw(endSection);
         }
      }

      /// <summary>
      /// Two passes over the part sections. The first walks every section in order, fixing cell
      /// borders and removing page breaks while accumulated row counts stay within 47. The second
      /// checks whether the trailing section run fits together with the run of sections ending just
      /// before it.
      /// </summary>
      public void FormatingSections()
    {
    List<Block> blocks = FlowDoc.Blocks.ToList();

    int counter = 0;
    int previusPartRowsCount = 0;
    int prevPartRowsCount = 0;

    Section prevSection = new Section();
    foreach (Block blk in blocks)
        {
        Section sec = blk as Section;
        if (sec != null)
            {
            Section section = sec;
            Table table = section.Blocks.FirstBlock as Table;
            if (table != null)
                {
                Table temp = table;
                // Borders are adjusted before rows are counted; CellsBorder only adds cells to
                // rows and never adds rows.
                CellsBorder(temp);
                int rowCount = temp.RowGroups[0].Rows.Count;
                // Example: a 10-row table counts as 8, and a 3-row table counts as 4.
                rowCount = rowCount > 4 ? rowCount - 2 : rowCount + 1;
                // A section whose name is one character long starts a new part. The section before
                // it gets its end line, and the page-break choice for the previous part's first
                // section is made here.
                if (section.Name != null && section.Name.Length == 1) //the first table from the part
                {
                Section preSection = section.PreviousBlock as Section;
                if (preSection != null)
                    {
                    EndLineDraw(preSection);
                    }
                Section oldSection = prevSection;
                prevSection = section;
                // This sums the rows of the part before last and the part just finished. For
                // example, with parts A (20 counted rows) and B (25), reaching part C gives 20 +
                // 25 = 45. That is at most 47, so B's first section no longer breaks the page. On
                // the first part, oldSection is the unattached dummy Section, so nothing visible
                // changes.
                if (prevPartRowsCount + previusPartRowsCount <= 47)
                    {
                    oldSection.BreakPageBefore = false;
                    }
                prevPartRowsCount = previusPartRowsCount;
                previusPartRowsCount = rowCount;
                counter = rowCount;
                }
                else
                    {
                    previusPartRowsCount += rowCount;
                    // A continuation section joins the current page while the running total stays
                    // within 47. For example, counter 40 plus 6 gives 46, so the break is removed;
                    // plus 8 gives 48, so the break stays and counter restarts at 8.
                    if (counter + rowCount <= 47)
                        {
                        section.BreakPageBefore = false;
                        counter += rowCount;
                        }
                    else
                        {
                        counter = rowCount;
                        }
                    }
                }
            }
        }

    // Takes the last block that has a name. At this point, before the last table and notes are
    // added, that is the final part section.
    Block lastBlock = blocks.Last(b => b.Name != "");
    Block currBlock = lastBlock;
    List<Block> bulocks = new List<Block> { lastBlock };

    while (lastBlock.NextBlock!=null)
        {
        lastBlock = lastBlock.NextBlock;
        bulocks.Add(lastBlock);
        }

    int lastElementsLength =
        bulocks.OfType<Section>().Where(sec => sec.Blocks.FirstBlock is Table)
        .Select(sec => (Table)sec.Blocks.FirstBlock)
        .Select(table => table.RowGroups[0].Rows.Count).Sum();

    List<Block> previosBlocks = new List<Block>();
    // Walks back over sections whose break was removed, then also adds the block before the run,
    // which is null when the run reaches the document start. OfType below drops that null entry.
    while (currBlock != null && (currBlock.PreviousBlock != null && currBlock.PreviousBlock is Section && !currBlock.PreviousBlock.BreakPageBefore))
        {
        currBlock = currBlock.PreviousBlock;
        previosBlocks.Add(currBlock);
        }
    if (currBlock != null)
        {
        previosBlocks.Add(currBlock.PreviousBlock);
        }

    int prevPreviosLength =
        previosBlocks.OfType<Section>().Where(prevBlock => prevBlock.Blocks.FirstBlock is Table)
        .Select(prevBlock => (Table)prevBlock.Blocks.FirstBlock)
        .Select(table => table.RowGroups[0].Rows.Count).Sum();

    // Unlike the first pass, these sums use the raw row counts without the minus-2 or plus-1
    // adjustment.
    if (prevPreviosLength + lastElementsLength <= 47)
        {
        Block firstBlock = bulocks.FirstOrDefault();
        if (firstBlock != null)
            {
            firstBlock.BreakPageBefore = false;
            }
        }
    if (FlowDoc.Blocks.LastBlock is Section)
        {
        Section endSec = (Section)FlowDoc.Blocks.LastBlock;
        EndLineDraw(endSec);
        }
    }

   /// <summary>
   /// Gives every cell except the first in the last row of the section's last table a 2-unit black
   /// bottom border. The section's last block must be a Table with at least one row.
   /// </summary>
   private void EndLineDraw(Section prevSec)
      {
      foreach (TableCell cell in ((Table) prevSec.Blocks.LastBlock).RowGroups[0].Rows.Last().Cells.Skip(1))
         {
         cell.BorderThickness = new Thickness(cell.BorderThickness.Left, cell.BorderThickness.Top,
            cell.BorderThickness.Right, 2);
         cell.BorderBrush = Brushes.Black;
         }
      }

   /// <summary>
   /// Set a special border of the cells
   /// </summary>
   /// <param name="table">Table with a data</param>
   public void CellsBorder(Table table)
      {
      // Skips the hidden first row. Rows whose second-to-last cell has right and bottom borders of
      // 1 keep only a bottom border on both of their last two cells. The exception is a row whose
      // last cell reads "Total Postage": its second-to-last cell keeps the right border. The text
      // checks cast the cell's first block to Paragraph and its first inline to Run.
      foreach(TableRow row in table.RowGroups[0].Rows.Skip(1))
         {
         if (row.Cells.Count>0 && row.Cells[row.Cells.Count - 2].BorderThickness
            == new Thickness(0, 0, 1, 1))
            {
            //Total Postage
            if (row.Cells[row.Cells.Count - 1].Blocks.FirstBlock!=null && 
               ((Run)((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text =="Total Postage")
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

      // Rows with more than three cells whose second-to-last cell contains "in this section." get
      // top and bottom borders on their last cell.
      foreach (TableCell cellBeforeRow in table.RowGroups[0].Rows.Where(row => 
         row.Cells.Count > 3 && row.Cells[row.Cells.Count-2].Blocks.FirstBlock!=null && 
         ((Run)((Paragraph) row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section.")).Select(row => row.Cells.Last()))
         {
         cellBeforeRow.BorderThickness = new Thickness(0, 1, 0, 1);
         }
       // Rows of four to six cells whose third-from-last text contains both "Total" and "Part" but
       // not "BPM" get only a left border on their second-to-last cell.
       foreach (TableCell cellRow in table.RowGroups[0].Rows.Where(row =>
           row.Cells.Count >= 4 && row.Cells.Count <= 6 &&
           row.Cells[row.Cells.Count - 3].Blocks.FirstBlock!=null &&
           ((Run) ((Paragraph) row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Total")
           && !((Run) ((Paragraph) row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM")
                        && ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part")
                               
               )
           .Select(row => row.Cells[row.Cells.Count-2]))
         {
         cellRow.BorderThickness = new Thickness(1, 0, 0, 0);
         }

      // Only rows of exactly five cells are examined. The third-from-last cell's first block is
      // cast without a null check, so it must hold a Paragraph.
      foreach (TableRow row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5 &&
         ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")
         ).Select(r => r))
         {
         row.Cells.Last().BorderBrush = Brushes.Black;
         row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
         }

      // For four-cell rows containing "0.001 =", the last cell gets left and bottom borders and a
      // fifth bottom-bordered cell is appended. The new cell changes only that row's cell count,
      // not the rows being enumerated.
      foreach (TableRow row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4 &&
            r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null &&
            ((Run) ((Paragraph) r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r)
         )
          {
          row.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
          row.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
          }
    }

   /// <summary>
   /// Both page definitions share the margins and the 816 by 1056 page size and differ only in
   /// their header and footer callbacks. The paginator takes the document, the general definition
   /// and the first-page definition, and SaveXps writes its output.
   /// </summary>
   public void CreateRepeatedHeader(FlowDocument doc)
      {
      const double top = 50.0;
      const double bottom = 37.0;
      const double width = 816;
      const double height = 1056;
      StatementWithFirstPagePaginator.Definition def = new StatementWithFirstPagePaginator.Definition
         {
         HeaderHeight = top,
         Header = HeaderMy,
         Footer = FooterMy,
         FooterHeight = bottom,
         PageSize = new Size(width, height)
          };
      StatementWithFirstPagePaginator.Definition firstPageDefinition = new StatementWithFirstPagePaginator.Definition
          {
          HeaderHeight = top,
          Header = FirstPageHeader,
          Footer = FirstPageFooter,
          FooterHeight = bottom,
          PageSize = new Size(width, height)
          };
      StatementWithFirstPagePaginator paginator = new StatementWithFirstPagePaginator(doc, def, firstPageDefinition);
      SaveXps(_pathToReportFile + ".xps", paginator);
      }


   // Save Xps document
   private void SaveXps(string path, DocumentPaginator dp)
      {
      if (string.IsNullOrEmpty(path))
         throw new ArgumentNullException("path");
      string pathExtention = Path.GetExtension(path);
      if (pathExtention != null && pathExtention.ToLower() != ".xps")
         path += ".xps";
      using (Package package = Package.Open(path, FileMode.Create))
         {
         using (XpsDocument doc = new XpsDocument(package,CompressionOption.Maximum))
            {
            // With batch mode off, SaveAsXaml serializes every page the paginator produces in one
            // call, before the XpsDocument and the package are closed.
            XpsSerializationManager rsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
            rsm.SaveAsXaml(dp);
            }
         }
      }


   #endregion

   #region Private methods


   /// <summary>
   /// Deserializes the general header and footer items and their first-page counterparts. The
   /// first-page footer is then extended with all the general footer items, so those are drawn on
   /// the first page too.
   /// </summary>
   private void GetReportItems()
      {
      var serializer = new XmlSerializer(typeof(ReportItemsHeader));
      var serializeData = _staticContentElement.Element("ReportItemsHeader");
      if (serializeData != null)
         ItemsHeader = (ReportItemsHeader)serializer.Deserialize(serializeData.CreateReader());
      
      serializer = new XmlSerializer(typeof(ReportItemsFooter));
      serializeData = _staticContentElement.Element("ReportItemsFooter");
      if (serializeData != null)
         ItemsFooter = (ReportItemsFooter)serializer.Deserialize(serializeData.CreateReader());

      #region FirstPage

      serializer = new XmlSerializer(typeof(ReportItemsHeader));
      XElement firstPageData = _staticContentElement.Element("FirstPage");
      if (firstPageData != null)
         {
         XElement firstPageXml = firstPageData.Element("Header");
         if (firstPageXml != null)
             {
             XElement firstPageItemsHeader = firstPageXml.Element("ReportItemsHeader");
             if (firstPageItemsHeader != null)
                {
                FirstPageItemsHeader = (ReportItemsHeader)serializer.Deserialize(firstPageItemsHeader.CreateReader());
                } 
             }
         }

      serializer = new XmlSerializer(typeof(ReportItemsFooter));
      serializeData = _staticContentElement.Element("FirstPage");
      if (serializeData != null)
         {
         XElement First = serializeData.Element("Footer");
         if (First != null)
             {
             XElement xml = First.Element("ReportItemsFooter");
             if (xml != null)
                 {
                 FirstPageItemsFooter = (ReportItemsFooter)serializer.Deserialize(xml.CreateReader());
                 } 
             }
         }

      // Runs without checks, so the static content must contain both ReportItemsFooter and
      // FirstPage/Footer/ReportItemsFooter. The appended items are the same objects as the general
      // footer's, so text set on them is visible through both lists.
      FirstPageItemsFooter.ReportItemList.AddRange(ItemsFooter.ReportItemList);

      #endregion
      }

   /// <summary>
   /// Loads the four figure sets in the same way; each one stays null when its element is absent.
   /// </summary>
   private void GetFigures()
      {
      var serializer = new XmlSerializer(typeof (HeaderFigures));
      var serializeData = _staticContentElement.Element("HeaderFigures");
      if (serializeData != null)
         HeaderFiguresCollection = (HeaderFigures) serializer.Deserialize(serializeData.CreateReader());

      serializer = new XmlSerializer(typeof(FooterFigures));
      serializeData = _staticContentElement.Element("FooterFigures");
      if (serializeData != null)
         FooterFiguresCollection = (FooterFigures)serializer.Deserialize(serializeData.CreateReader());

      #region First Page

      serializer = new XmlSerializer(typeof(HeaderFigures));
      var firstPageData = _staticContentElement.Element("FirstPage");
      if (firstPageData != null)
         {
         var header = firstPageData.Element("Header");
         if (header != null)
             {
             var xml = header.Element("HeaderFigures");
             if (xml != null)
                {
                FirstPageHeaderFiguresCollection = (HeaderFigures)serializer.Deserialize(xml.CreateReader()); 
                }
             }         
         }

      serializer = new XmlSerializer(typeof(FooterFigures));
      var firstPageSerializeData = _staticContentElement.Element("FirstPage");
      if (firstPageSerializeData != null)
         {
         var header = firstPageSerializeData.Element("Footer");
         if (header != null)
             {
             var xml = header.Element("FooterFigures");
             if (xml != null)
                {
                FirstPageFooterFiguresCollection = (FooterFigures)serializer.Deserialize(xml.CreateReader()); 
                }
             }
         }

      #endregion
      }

   /// <summary>
   /// The header callback for pages drawn with the general definition. It draws unnamed static
   /// text, then named items filled from Attachment/HeaderInfo, and draws figures last, on top of
   /// the text.
   /// </summary>
   public void HeaderMy(DrawingContext context, Rect bounds, int pageNr,
           int totalPages, bool isLastPage)
      {
      DrawFromStaticXmlData(context, ItemsHeader);
      DrawFromDynamicXmlData(context,ItemsHeader);
      DrawFigures(context,HeaderFiguresCollection);
      }

   /// <summary>
   /// Draws rectangles and lines whose Membership is empty; the Rectangles and Lines collections
   /// must be non-null. Checkboxes are drawn only when a non-empty list exists.
   /// </summary>
   private void DrawFigures(DrawingContext context, Figures figures)
      {
      foreach (XpsRectangle rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
         {
         rectangle.Draw(context);
         }
      foreach (Line line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
         {
         line.Draw(context);
         }

      if (figures.CheckBoxes!=null && figures.CheckBoxes.AllCheckBoxes!=null && figures.CheckBoxes.AllCheckBoxes.Count > 0)
         {
         //Get value for checkboxes from xml file
         if (_form!=null)
            {
            // Each checkbox whose name matches a form element is reset to false and then set from
            // the element's value. Boolean.TryParse accepts "true" or "false" in any case, so any
            // other text leaves the box false.
            foreach (XpsCheckBox check in
               figures.CheckBoxes.AllCheckBoxes.Where(cb => _form.Element(cb.Name) != null))
               {
               check.Value = false;
               bool value;
               XElement chElement = _form.Element(check.Name);
               if (chElement != null && Boolean.TryParse(chElement.Value,out value))
                  check.Value = value;
               }
            }

         foreach (XpsCheckBox checkBox in figures.CheckBoxes.AllCheckBoxes.Where(checkBox => string.IsNullOrEmpty(checkBox.Membership)))
            {
            checkBox.Draw(context);
            }
         }
      }


   /// <summary>
   /// pp is a page number to append; 0 means none. Only unnamed, non-vertical items take part in
   /// that check. Vertical items are drawn whether named or not.
   /// </summary>
   private void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems,int pp=0)
      {
      List<ReportItem> simple = reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name) && !reportItem.IsVertical).ToList();
      Regex numbers = new Regex(@"\d{4}\-\w+");
      foreach (ReportItem reportItem in simple)
         {
         // Example: text "1234-abc" with pp 3 is drawn as "1234-abc3". The original text is
         // restored afterwards, so the next page starts from the unchanged item.
         if (pp > 0 && numbers.IsMatch(reportItem.Text))
             {
             var temp = reportItem.Text;
             reportItem.Text += $"{pp}";
             context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
             reportItem.Text = temp;
             }
         else
             {
             context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));   
             }
         }       

      var vertical = reportItems.ReportItemList.Where(ri => ri.IsVertical).ToList();
      if (vertical.Count > 0)
         {
         foreach (ReportItem reportItem in vertical)
            {
            // Mirrored items rotate +90 degrees and the others −90, each about its own anchor
            // point, and the transform is popped so later drawing is unaffected.
            double angle = (reportItem.IsMirrored) ? 1 * 90 : -90;
            RotateTransform rotateTransform = new RotateTransform
               {
               Angle = angle,
               CenterX = reportItem.PointX,
               CenterY = reportItem.PointY
               };
            context.PushTransform(rotateTransform);
            context.DrawText(reportItem.AddText(),new Point(reportItem.PointX, reportItem.PointY));
            context.Pop();
            }
         }
      }

   /*This function for testing only*/
   private void DrawGrid(DrawingContext context)
      {
       SolidColorBrush visibleLineCommonBrush = Brushes.DarkGray;
       SolidColorBrush visibleLineMiddleBrush = Brushes.DodgerBlue;
       SolidColorBrush visibleLineLargeBrush = Brushes.DeepPink;

       for (int y = 0; y < 1100; y += 10)
           {
           SolidColorBrush yBrush = y%100 == 0? visibleLineLargeBrush:
                                    y% 50 == 0? visibleLineMiddleBrush : visibleLineCommonBrush;
           context.DrawLine(new Pen(yBrush, 0.1), new Point(0, y), new Point(800, y));
           }

       for (int x = 0; x <= 800; x += 50)
           {
           SolidColorBrush xBrush = x%100 == 0? visibleLineLargeBrush:visibleLineCommonBrush;
           context.DrawLine(new Pen(xBrush,0.1), new Point(x, 0), new Point(x, 1100));
           }
      }

   /// <summary>
   /// Only named items with a matching child of Attachment/HeaderInfo are drawn, using the trimmed
   /// value. Without HeaderInfo, no named item is drawn. The new text stays on the shared item for
   /// later pages.
   /// </summary>
   private void DrawFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
      {
      List<ReportItem> collection = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      XElement data = _attachment.Element("HeaderInfo");
      if (data != null)
         {
         foreach (ReportItem reportItem in collection.Where(reportItem => data.Element(reportItem.Name) != null))
            {
            XElement xElement = data.Element(reportItem.Name);
            if (xElement != null)
               {
               reportItem.Text= xElement.Value.Trim();
               }
            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
         }
      }

   public void FooterMy(DrawingContext context, Rect bounds, int pageNr,
           int totalPages, bool isLastPage)
      {
      DrawFigures(context,FooterFiguresCollection);
      DrawDynamicDataForFooter(context, ItemsFooter);
      // The page number printed in the footer is CurrentPage plus the paginator page number. When
      // that sum is odd, it is appended to any static text matching four digits, a dash and word
      // characters.
      int employedPage = CurrentPage + pageNr;
      // Example: with CurrentPage 1, pageNr 2 gives 3, which is odd, so a matching item shows "3";
      // pageNr 1 gives 2, so nothing is appended.
      if (employedPage%2 != 0)
          {
          DrawFromStaticXmlData(context, ItemsFooter, employedPage);
          }
      else
          {
          DrawFromStaticXmlData(context, ItemsFooter);
          }
      }

   /// <summary>
   /// Same as the header variant but reads Attachment/FooterInfo and uses the value without
   /// trimming.
   /// </summary>
   private void DrawDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
      {
      List<ReportItem> collection = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      XElement data = _attachment.Element("FooterInfo");
      if (data!=null)
         {
         foreach (ReportItem reportItem in collection.Where(reportItem => data.Element(reportItem.Name) != null))
            {
            XElement xElement = data.Element(reportItem.Name);
            if (xElement != null)
                {
                reportItem.Text = xElement.Value;
                }
            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
         }
      }

   /// <summary>
   /// The first-page header draws figures first, so its text lies above them, the reverse of
   /// HeaderMy. Named items take their values from the form element instead of HeaderInfo.
   /// </summary>
   public void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr,
           int totalPages, bool isLastPage)
      {
      DrawFigures(context, FirstPageHeaderFiguresCollection);
      DrawFromStaticXmlData(context, FirstPageItemsHeader);  
      //Get data to First Page
      DrawFirstPageFromDynamicXmlData(context, FirstPageItemsHeader);
      }

   /// <summary>
   /// Named items present in the form get its trimmed value and are drawn. Items absent from the
   /// form, and all items when the form is null, are not drawn.
   /// </summary>
   private void DrawFirstPageFromDynamicXmlData(DrawingContext context, ReportItems reportItems)
      {
      List<ReportItem> collection = reportItems.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();

      if (_form != null)
         {
         foreach (ReportItem reportItem in collection.Where(reportItem => _form.Element(reportItem.Name) != null))
            {
            XElement xElement = _form.Element(reportItem.Name);
            if (xElement != null)
               {
               reportItem.Text = xElement.Value.Trim();
               }
            context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
            }
         }
      }

   public void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr,
           int totalPages, bool isLastPage)
      {
      DrawFigures(context, FirstPageFooterFiguresCollection);
      // pp is fixed at 1, so matching static footer text on this page always gets "1" appended.
      DrawFromStaticXmlData(context, FirstPageItemsFooter,1);
      DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
      //Draw Barcode on the First page
      DrawDataMatrixBarcode(context);
      }

   /// <summary>
   /// Mirrors DrawFirstPageFromDynamicXmlData for footer items, taking trimmed values from the form
   /// element.
   /// </summary>
   private void DrawFirstPageDynamicDataForFooter(DrawingContext context, ReportItemsFooter itemsFooter)
      {
      List<ReportItem> collection = itemsFooter.ReportItemList.Where(reportItem => !string.IsNullOrEmpty(reportItem.Name)).ToList();
      if (_form != null)
          {
          foreach (ReportItem reportItem in collection.Where(reportItem => _form.Element(reportItem.Name) != null))
              {
              XElement xElement = _form.Element(reportItem.Name);
              if (xElement != null)
                  {
                  reportItem.Text = xElement.Value.Trim();
                  }
              context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
              }
          }
      }

   /// <summary>
   /// Draws two filled rounded bars, 336 by 5 units, at y 876 and y 1008, and the barcode image
   /// between them at (445, 910).
   /// </summary>
   private void DrawCode128Barcode(DrawingContext context)
      {
      if (BarcodeImage != null)
         {
         //Box around barcode
         Rect barcodeBorderTop = new Rect(new Point(440, 876), new Size(336, 5));
         context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), barcodeBorderTop, 3, 3);

         Rect barcodeBorderBottom = new Rect(new Point(440, 1008), new Size(336, 5));
         context.DrawRoundedRectangle(Brushes.Black, new Pen(Brushes.Black, 1), barcodeBorderBottom, 3, 3);

         Point logoPoint = new Point(445, 910);
         Rect rect = new Rect(logoPoint, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
         context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect);
         }
      }

   /// <summary>
   /// Places the barcode at (465, 50) with its pixel width and height used directly as drawing
   /// units.
   /// </summary>
   private void DrawDataMatrixBarcode(DrawingContext context)
      {
      if (BarcodeImage!=null)
         {
         Point logoPoint = new Point(465, 50);
         Rect rect = new Rect(logoPoint, new Size(BarcodeImage.Size.Width, BarcodeImage.Size.Height));
         context.DrawImage(StaticDataHelper.GetBitmapSource(BarcodeImage), rect); 
         }
      }

   #endregion
   }
}
