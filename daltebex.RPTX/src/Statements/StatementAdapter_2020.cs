/*
 * Lays statement content out as a WPF FlowDocument and saves it as XPS through a paginator that
 * has separate page definitions for the first page and the later pages. CreateRepeatedHeader
 * builds both definitions, registers the footer methods as callbacks, copies
 * NumberOfPagesOfStatementC into the paginator and writes the file to _pathToReportFile. Both
 * footers add NumberOfPagesOfStatementC to the paginator's page count, so the printed total
 * includes those extra pages. The drawing overrides append blocks to the shared FlowDoc. DrawTable
 * gets currentTable from CreateTableHeader and starts a new table whenever DynamicContent reports
 * a page break.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Media;
using System.Xml.Linq;
using daltebex.RPTX.Helpers;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Windows.Documents;
using System.Windows;
using System.Xml.XPath;
using System.Windows.Markup;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using Windows = System.Windows.Documents;


namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Overrides the base adapter's page setup, footers and block drawing; both constructors only
    /// forward their arguments to the base.
    /// </summary>
    public class StatementAdapter_2020 : StatementAdapter
    {
        /// <summary>
        /// Extra pages counted into PAGE_COUNT in both footers: with 4 paginated pages and a value
        /// of 2, the footers print a count of 6. Set it before CreateRepeatedHeader, which copies
        /// the int into the paginator, so later changes do not reach that paginator.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }
        public StatementAdapter_2020(XElement psForm, string path, string staticContentResource)  : base(psForm, path, staticContentResource) {}

        public StatementAdapter_2020(string path, XElement page1, XElement parts, string staticContentResource, CompositeReport dynamicContent)
            : base(path, page1, parts, staticContentResource, dynamicContent){}
        /// <summary>
        /// Later pages reserve no header height and 27 units of footer, while the first page
        /// reserves 50 for FirstPageHeader and 27 for FirstPageFooter. Both use the same 816 by
        /// 1056 page size, so between the first page and the rest only the header area and the
        /// callbacks differ.
        /// </summary>
        protected override void CreateRepeatedHeader(FlowDocument doc)
        {
            StatementWithFirstPagePaginator.Definition normalPage = new StatementWithFirstPagePaginator.Definition();
            normalPage.HeaderHeight = 0.0f;
            normalPage.Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(HeaderMy);
            normalPage.Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FooterMy);
            normalPage.FooterHeight = 27.0f;
            normalPage.PageSize = new System.Windows.Size(816, 1056);
            StatementWithFirstPagePaginator.Definition firstPage = new StatementWithFirstPagePaginator.Definition();
            firstPage.HeaderHeight = 50.0f;
            firstPage.Header = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageHeader);
            firstPage.Footer = new StatementWithFirstPagePaginator.DrawHeaderFooter(FirstPageFooter);
            firstPage.FooterHeight = 27.0f;
            firstPage.PageSize = new System.Windows.Size(816, 1056);
            var paginator = new StatementWithFirstPagePaginator(doc, normalPage, firstPage);
            paginator.NumberOfPagesOfStatementC = this.NumberOfPagesOfStatementC;
            // Saving comes last, after the paginator already holds the extra page count that its
            // footers read.
            SaveXps(_pathToReportFile, paginator);
        }

        /// <summary>
        /// A pageNr of Int32.MaxValue draws nothing. Otherwise pageNr is zero-based: page index 0,
        /// totalPages 4 and NumberOfPagesOfStatementC 2 give PAGE_NUMBER 1 and PAGE_COUNT 6.
        /// </summary>
        protected override void FooterMy(System.Windows.Media.DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            if (pageNr != Int32.MaxValue)
            {
                int total_pages_all = totalPages + NumberOfPagesOfStatementC;

                // Figures are drawn first so the footer text drawn afterwards lies on top of them.
                DrawFigures(context, FooterFiguresCollection);

                Dictionary<string, string> variablesForFooter = new Dictionary<string, string>
                {
                    {"{TEMPLATE:PAGE_NUMBER}", (pageNr + 1).ToString()},
                    {"{TEMPLATE:PAGE_COUNT}", total_pages_all.ToString()}
                };
                // Static footer items get the two placeholders replaced from the dictionary;
                // dynamic footer data from the same ItemsFooter collection is drawn after them.
                DrawFromStaticXmlData(context, ItemsFooter, 0, variablesForFooter);
                DrawDynamicDataForFooter(context, ItemsFooter);
            }
        }

        /// <summary>
        /// Unlike FooterMy there is no Int32.MaxValue check. PagesCount stores the paginator's own
        /// total without NumberOfPagesOfStatementC, while the printed count includes it.
        /// </summary>
        protected override void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            PagesCount = totalPages;
            int total_pages_all = totalPages + NumberOfPagesOfStatementC;
            DrawFigures(context, FirstPageFooterFiguresCollection);

            Dictionary<string, string> variablesForFooter = new Dictionary<string, string>
                 {
                     {"{TEMPLATE:PAGE_NUMBER}", (pageNr + 1).ToString()},
                     {"{TEMPLATE:PAGE_COUNT}", total_pages_all.ToString()}
                 };
            DrawFromStaticXmlData(context, FirstPageItemsFooter, 0, variablesForFooter);
            DrawFirstPageDynamicDataForFooter(context, FirstPageItemsFooter);
            // This footer also draws the two barcodes after its text, which FooterMy does not.
            DrawDataMatrixBarcode(context);
            DrawCode128Barcode(context);

        }

        /// <summary>
        /// A null Text adds nothing, but an empty string still adds an empty paragraph. Alignment
        /// and font come from Appearance only when it is set; margin and page break apply either
        /// way.
        /// </summary>
        protected override void DrawText(TextArea text)
        {
            if (text.Text == null)
                return;
            var par = DrawerHelper.NewParagraph(new Run(text.Text));
            par.Margin = text.Margin;
            if (text.Appearance != null)
            {
                par.TextAlignment = ConvertToPdfCellAligment(text.Appearance.HorizontalAlignment);
                SetFontProperties(par, text.Appearance);
            }
            par.BreakPageBefore = text.HasPageBreak;
            FlowDoc.Blocks.Add(par);
        }

        protected override void DrawLine(LineElement line)
        {
            // The rule is an empty paragraph whose top border, line.Width thick and in line.Color,
            // is the visible line; LineHeight 1 keeps the paragraph's own line height at one unit.
            var par = DrawerHelper.NewParagraph(null);
            par.BorderBrush = ConvertColor(line.Color);
            par.BorderThickness = new System.Windows.Thickness(0, line.Width, 0, 0);
            par.LineHeight = 1;
            FlowDoc.Blocks.Add(par);
        }

        /// <summary>
        /// Adds a one-row, one-cell table holding a transparent 200 by 950 figure, which takes up
        /// space in the flow without showing anything. Unlike DrawText and DrawLine, it creates
        /// FlowDoc when none exists yet.
        /// </summary>
        protected override void DrawFirstPageTable()
         {
             //empty table
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            Windows.Table tbl = new Windows.Table();

            var rowGroup = new TableRowGroup();
            tbl.RowGroups.Add(rowGroup);
            var mailRow = new TableRow();
            rowGroup.Rows.Add(mailRow);
            
            mailRow.Cells.Add(new TableCell(DrawerHelper.NewParagraph(new Windows.Figure
            {
                Height = new FigureLength(950),
                Width = new FigureLength(200),
                Background = System.Windows.Media.Brushes.Transparent
            })));
            FlowDoc.Blocks.Add(tbl);
         }

        /// <summary>
        /// Starts a new table in currentTable and appends it to FlowDoc; DrawTable then fills its
        /// second row group. Column widths are star-proportional, Width divided by 10 with
        /// defColWidth used for a zero width: widths 100, 0 and 300 with defColWidth 50 give 10, 5
        /// and 30 stars.
        /// </summary>
        protected override void CreateTableHeader(Table table, float defColWidth)
        {
            currentTable = DrawerHelper.NewTable();
            currentTable.CellSpacing = 0;
            currentTable.Margin = table.Margin;
            foreach (var column in table.Columns)
            {
                var newCol = new Windows.TableColumn();
                newCol.Width = new GridLength((column.Width == 0 ? defColWidth : column.Width) / 10, GridUnitType.Star);
                currentTable.Columns.Add(newCol);
            }
            Windows.TableRow row = null;
            // Group 0 holds the header row and group 1 the data rows. Both are always created,
            // because DrawTable adds rows to RowGroups[1].
            currentTable.RowGroups.Add(new Windows.TableRowGroup());
            currentTable.RowGroups.Add(new Windows.TableRowGroup());
            if (table.HasColumnHeader)
            {
                currentTable.RowGroups[0].Rows.Add(new Windows.TableRow());
                row = currentTable.RowGroups[0].Rows[0];

                foreach (var explainResultHeader in table.Columns)
                {
                    // A column marked DontDrawHeaderCell gets no header cell. A caption with
                    // MergeAcross 2 spans 3 columns.
                    if (explainResultHeader.DontDrawHeaderCell)
                        continue;
                    {
                        // Header attributes are built in two steps: the table's
                        // ColumnHeaderAppearance combined with the column's Appearance, then the
                        // column's HeaderAppearance combined with that result.
                        AppearanceAttributes attr = AppearanceAttributes.MergeAttributes(table.ColumnHeaderAppearance, explainResultHeader.Appearance);
                        attr = AppearanceAttributes.MergeAttributes(explainResultHeader.HeaderAppearance, attr);
                        var cell = TableDecorHelper.Add_Cell(attr,
                                          ConvertToPdfCellAligment(attr.HorizontalAlignment), row,
                                          explainResultHeader.Caption);
                        cell.BorderThickness = new System.Windows.Thickness(0.0);
                        SetFontProperties(cell, attr);
                        if (explainResultHeader.MergeAcross > 0)
                            cell.ColumnSpan = explainResultHeader.MergeAcross + 1;
                    }
                }
            }
            else
            {

                // With no column header, group 0 still gets one empty row at a 0.01 font size, so
                // it is nearly invisible and the two-group layout stays the same.
                currentTable.RowGroups[0].Rows.Add(new Windows.TableRow());
                currentTable.RowGroups[0].Rows[0].FontSize = 0.01;

            }

            // Set on the table itself, so each table started for this Table, including one
            // restarted after a page break in DrawTable, breaks before it when HasPageBreak is
            // true.
            currentTable.BreakPageBefore = table.HasPageBreak;
            FlowDoc.Blocks.Add(currentTable);

        }

        /// <summary>
        /// Builds a standalone table for a nested cell table, with a single row group and
        /// borderless cells. A zero column width counts as 50 before dividing by 10, so widths 0
        /// and 200 give 5 and 20 stars; the table-level alignment and font are set only when
        /// Appearance is present.
        /// </summary>
        protected override System.Windows.Documents.Table CreateNestedTable(Table table)
        {
            var tbl = DrawerHelper.NewTable();
            // An empty nested table yields null, and the caller then adds nothing to the cell's
            // blocks.
            if (table.Rows.Count == 0)
                return null;
            float defColWidth = GetDefColumnWidth(table.Columns);
            var attr = table.Appearance;
            if (attr != null)
            {
                tbl.TextAlignment = ConvertToPdfCellAligment(attr.HorizontalAlignment);
                SetFontProperties(tbl, attr);
            }
            foreach (var c in table.Columns)
            {
                Windows.TableColumn wbc = new Windows.TableColumn();
                wbc.Width = new GridLength((c.Width == 0 ? 50 : c.Width) / 10, GridUnitType.Star);
                tbl.Columns.Add(wbc);
            }

            tbl.RowGroups.Add(new Windows.TableRowGroup());

            foreach (var row in table.Rows)
            {
                Windows.TableRow tblRow = new Windows.TableRow();
                tbl.RowGroups[0].Rows.Add(tblRow);
                foreach (var cell in row.Cells)
                {
                    //the nested cell has the same attributes as the table
                    var tblCell = TableDecorHelper.Add_Cell(table.Appearance,
                        ConvertToPdfCellAligment(table.Appearance.HorizontalAlignment), tblRow,
                        cell.Value);
                    tblCell.BorderThickness = new System.Windows.Thickness(0.0);
                }
            }
            return tbl;

        }

        /// <summary>
        /// Adds a Section named after code that starts on a new page and holds one empty table.
        /// FlowDoc is created first when it is null.
        /// </summary>
        protected override void FlowAddHeader(string code)
        {
            Windows.Section header = new Windows.Section() { Name = code, BreakPageBefore = true };
            Windows.Table tbl = DrawerHelper.NewTable();
            header.Blocks.Add(tbl);
            if (FlowDoc == null)
                FlowDoc = new FlowDocument();
            FlowDoc.Blocks.Add(header);
        }
        /// <summary>
        /// A table with no rows adds nothing, not even its header. When DynamicContent.IsPageBreak
        /// is set as a row is reached, the flag is cleared, the current table gets its borders and
        /// a new table with a fresh header is started, so the header repeats after each break.
        /// </summary>
        protected override void DrawTable(Table table)
        {
            if (table.Rows.Count == 0)
                return;
            float defColWidth = GetDefColumnWidth(table.Columns);
            CreateTableHeader(table, defColWidth);
            Windows.TableRow tableRow;
            foreach (var row in table.Rows)
            {
                if (DynamicContent.IsPageBreak)
                {
                    DynamicContent.IsPageBreak = false;
                    CellBorders(currentTable, table);
                    CreateTableHeader(table, defColWidth);
                }
                tableRow = new Windows.TableRow();
                //new created row is always in second RowGroup of 2 existing
                currentTable.RowGroups[1].Rows.Add(tableRow);
                // Cell attributes are layered: the row's Appearance combined with the table's,
                // then the column's Appearance, then the cell's own, each step combining with the
                // result of the previous one.
                AppearanceAttributes attr = AppearanceAttributes.MergeAttributes(row.Appearance, table.Appearance);

                foreach (var cell in row.Cells)
                {
                    AppearanceAttributes attr2 = AppearanceAttributes.MergeAttributes(cell.Column.Appearance, attr);
                    attr2 = AppearanceAttributes.MergeAttributes(cell.Appearance, attr2);
                    var tblCell = TableDecorHelper.Add_Cell(attr2,
                        ConvertToPdfCellAligment(attr2.HorizontalAlignment), tableRow,
                        cell.Value);
                    // Padding is set in stages and the last one wins: the cell's Padding, then
                    // zero when a nested table is present, then 4 units on top when an image is
                    // present.
                    tblCell.Padding = cell.Padding;

                    if (cell.NestedTable != null)
                    {
                        var nestedTbl = CreateNestedTable(cell.NestedTable);
                        // A nested table with no rows yields nothing to add, but the padding is
                        // still zeroed because the cell had a nested table.
                        if (nestedTbl != null)
                            tblCell.Blocks.Add(nestedTbl);
                        tblCell.Padding = new System.Windows.Thickness(0);
                    }
                    if (cell.MergeAcross > 0)
                        tblCell.ColumnSpan = cell.MergeAcross + 1;

                    if (cell.MergeDown > 0)
                        tblCell.RowSpan = cell.MergeDown + 1;
                    if (attr2 != null)
                    {
                        // Color.Empty means no background colour, so none is assigned in that
                        // case.
                        if (attr2.BackgroundColor != System.Drawing.Color.Empty)
                            tblCell.Background = ConvertColor(attr2.BackgroundColor);
                        tblCell.TextAlignment = ConvertToPdfCellAligment(attr2.HorizontalAlignment);
                        SetFontProperties(tblCell, attr2);
                    }
                    if (cell.Image != null)
                    {
                        tblCell.Blocks.Add(GetImage(cell.Image));
                        tblCell.Padding = new System.Windows.Thickness(0, 4, 0, 0);
                    }
                }


            }
            // Borders are applied to each table when a page break starts the next one, and here to
            // the last table created.
            CellBorders(currentTable, table);

        }
    }
   
}
