/*
 * Renders a report into an Excel worksheet through COM automation, writing headlines, tables,
 * text, indents and footers row by row and then making Excel visible. ExportTo or PrintReport
 * stores the report, creates a workbook and calls report.CreateReportDoc with this exporter, and
 * the CreateColumnReportDoc, CreateCompositeReportDoc and Print overrides below do the writing.
 * Placement depends on curentRow, which each print method advances, and on lastExcelColumnIndex
 * and each column's lastExcelColumnNumber, which SetColumnsWidth must fill before tables, text or
 * composite headlines are written. In composite reports the column edges of all tables are merged
 * into one shared grid of Excel columns, so differently laid out tables share a single sheet.
 * Between phases, and every so many table rows, the code checks for cancellation and reports
 * progress; cancelling closes the workbook without saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Documents;
using Microsoft.Office.Interop.Excel;

namespace daltebex.RPTX
{
    public class ExcelExport : Export
    {
        /// <summary>
        /// Two cumulative column edges of a composite report that differ by no more than this many
        /// width units share one Excel column instead of opening a very narrow one.
        /// </summary>
        private const int differentWidthThreshold = 2;
        private const int FirstRow = 1;
        private const int FirstCol = 1;
        /// <summary>
        /// Row count that CreateCompositeReportDoc writes into rowsAlreadyPrintedCount before any
        /// element prints.
        /// </summary>
        private const int additionalRowsCount = 10;
        /// <summary>
        /// PrintTable checks for cancellation and reports progress once its row counter exceeds
        /// this value, which makes it every 21 rows.
        /// </summary>
        private const int rowCountBeforeProgress = 20;

        /// <summary>
        /// Next worksheet row to write. Each print method writes at it and moves it down, and
        /// nothing here rewinds it, so all output forms one continuous run of rows.
        /// </summary>
        private int curentRow = FirstRow;

        /// <summary>
        /// Save path; an empty value makes CreateWorksheet fall back to report.FileName.
        /// </summary>
        private string fileName = string.Empty;

        private static Application excelAppl;

        /// <summary>
        /// Static, so every instance shares one Excel process: the first access starts Excel
        /// through COM from a fixed class ID and later accesses reuse it.
        /// </summary>
        private static Application ExcelAppl
        {
            get
            {
                if (excelAppl == null)
                {
                    var excelType = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
                    excelAppl = (Application)Activator.CreateInstance(excelType);
                }
                return excelAppl;
            }
        }

        private Worksheet ws;

        private Workbook xlWb;

        /// <summary>
        /// Cumulative right edges of every column of every table in a composite report, cleared and
        /// rebuilt on each SetColumnsWidth(CompositeReport) call.
        /// </summary>
        private List<ColumnWidthInfo> ColumnWidthInfoList = new List<ColumnWidthInfo>();

        /// <summary>
        /// Rightmost Excel column of the report. Composite headlines, text rows and indents span
        /// from FirstCol up to here, so SetColumnsWidth has to set it before they print.
        /// </summary>
        private int lastExcelColumnIndex;

        private BaseReport report;

        #region Private methods
        /// <summary>
        /// Pairs a table column with its right edge, measured from the table's left side in the
        /// same units as GetPageWidth; Compare orders edges from left to right.
        /// </summary>
        private class ColumnWidthInfo
        {
            public int width;
            public ColumnDef column;
            public ColumnWidthInfo(int width, ColumnDef column)
            {
                this.width = width;
                this.column = column;
            }
            public static int Compare(ColumnWidthInfo x, ColumnWidthInfo y)
            {
                return x.width.CompareTo(y.width);
            }
        }

        private static XlHAlign ConvertToExcelHAligment(HAlignment alignment)
        {
            switch (alignment)
            {
                case HAlignment.Center:
                    return XlHAlign.xlHAlignCenter;
                case HAlignment.Left:
                    return XlHAlign.xlHAlignLeft;
                case HAlignment.Right:
                    return XlHAlign.xlHAlignRight;
                default:
                    return XlHAlign.xlHAlignGeneral;
            }
        }

        /// <summary>
        /// Values outside the listed three fall back to justified vertical alignment.
        /// </summary>
        private static XlVAlign ConvertToExcelVAligment(VAlignment alignment)
        {
            switch (alignment)
            {
                case VAlignment.Center:
                    return XlVAlign.xlVAlignCenter;
                case VAlignment.Top:
                    return XlVAlign.xlVAlignTop;
                case VAlignment.Bottom:
                    return XlVAlign.xlVAlignBottom;
                default:
                    return XlVAlign.xlVAlignJustify;
            }
        }

        private static XlPageOrientation ConvertPageOrientation(PageOrientation pageOrientation)
        {
            switch (pageOrientation)
            {
                case PageOrientation.Portrait:
                    return XlPageOrientation.xlPortrait;
                case PageOrientation.Landscape:
                    return XlPageOrientation.xlLandscape;
                default:
                    return XlPageOrientation.xlPortrait;
            }
        }

        /// <summary>
        /// Any style other than dash or dot draws a continuous line.
        /// </summary>
        private static XlLineStyle ConvertToLineStyle(LineStyleEnum lineStyle)
        {
            switch (lineStyle)
            {
                case LineStyleEnum.Dash:
                    return XlLineStyle.xlDash;
                case LineStyleEnum.Dot:
                    return XlLineStyle.xlDot;
                case LineStyleEnum.Solid:
                    return XlLineStyle.xlContinuous;
                default:
                    return XlLineStyle.xlContinuous;
            }
        }


        /// <summary>
        /// Every width calculation scales column widths by this fixed 80, whatever sheet is passed;
        /// a column Width of 0.25 gives an Excel ColumnWidth of 20.
        /// </summary>
        private static int GetPageWidth(Worksheet ws)
        {
            return 80;
        }

        /// <summary>
        /// Empty colors leave the range's current colors unchanged, while alignment is always
        /// written, so an alignment outside the mapped values becomes general or justify. Font
        /// name, size, bold and italic change only when a font is given.
        /// </summary>
        private static void SetAppearanceToRange(Range range, AppearanceAttributes appearance)
        {
            if (appearance != null && range != null)
            {
                if (appearance.Color != System.Drawing.Color.Empty)
                {
                    range.Font.Color = System.Drawing.ColorTranslator.ToOle(appearance.Color);
                }
                if (appearance.BackgroundColor != System.Drawing.Color.Empty)
                {
                    range.Interior.Color = System.Drawing.ColorTranslator.ToOle(appearance.BackgroundColor);
                }
                range.HorizontalAlignment = ConvertToExcelHAligment(appearance.HorizontalAlignment);
                range.VerticalAlignment = ConvertToExcelVAligment(appearance.VerticalAlignment);
                if (appearance.Font != null)
                {
                    range.Font.Name = appearance.Font.Name;
                    range.Font.Size = appearance.Font.SizeInPoints;
                    range.Font.Bold = AppearanceAttributes.ContainsFontStyle(appearance.Font.Style, System.Drawing.FontStyle.Bold);

                    range.Font.Italic = AppearanceAttributes.ContainsFontStyle(appearance.Font.Style, System.Drawing.FontStyle.Italic);
                }
            }
        }

        /// <summary>
        /// Builds into whichever sheet is already current, creating one if none exists, and shows
        /// Excel. No stream is returned, because the result lives in Excel.
        /// </summary>
        internal override Stream ExportTo(BaseReport report)
        {
            // The report must be stored before CreateWorksheet runs, because it reads
            // report.FileName when no path is set.
            this.report = report;
            // A worksheet from an earlier call is reused and curentRow is not rewound, so a second
            // export continues below what is already there.
            if (ws == null)
            {
                CreateWorksheet();
            }
            report.CreateReportDoc(this);
            // CreateWorksheet turned screen updating off to avoid redraws while cells are written;
            // it is switched back on before Excel is shown.
            ExcelAppl.ScreenUpdating = true;
            ExcelAppl.Visible = true;
            return null;
        }

        internal override void PrintReport(BaseReport report)
        {
            // Unlike ExportTo, the save path includes report.FilePath, and a new workbook is
            // always created.
            fileName = System.IO.Path.Combine(report.FilePath, report.FileName);
            this.report = report;
            CreateWorksheet();
            report.CreateReportDoc(this);
            ExcelAppl.ScreenUpdating = true;
            ExcelAppl.Visible = true;
        }

        /// <summary>
        /// Each footer gets its own row starting at curentRow, merged across all of the report's
        /// columns.
        /// </summary>
        private void PrintFooters(ColumnReport report)
        {
            foreach (Footer footer in report.Footers)
            {
                Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, FirstCol + report.Columns.Count - 1]];
                range.Merge();
                range.Value2 = footer.Text;
                SetAppearanceToRange(range, footer.Appearance);
                curentRow++;
            }
        }

        /// <summary>
        /// In a composite report each footer goes into a single cell in the first column, one row
        /// per footer.
        /// </summary>
        private void PrintFooters(CompositeReport report)
        {
            foreach (Footer footer in report.Footers)
            {
                Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, FirstCol]];
                range.Merge();
                range.Value2 = footer.Text;
                SetAppearanceToRange(range, footer.Appearance);
                curentRow++;
            }
        }

        private void PrintHeadlines(ColumnReport report)
        {
            foreach (Headline headline in report.Headlines)
            {
                Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, FirstCol + report.Columns.Count - 1]];
                range.Merge();
                range.Value2 = headline.Text;
                SetAppearanceToRange(range, headline.Appearance);
                curentRow++;
            }
        }

        /// <summary>
        /// Spans up to lastExcelColumnIndex, so SetColumnsWidth(CompositeReport) has to run first,
        /// as CreateCompositeReportDoc does.
        /// </summary>
        private void PrintHeadlines(CompositeReport report)
        {
            foreach (Headline headline in report.Headlines)
            {
                Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, lastExcelColumnIndex]];
                range.Merge();
                range.Value2 = headline.Text;
                SetAppearanceToRange(range, headline.Appearance);
                curentRow++;
            }
        }

        /// <summary>
        /// Adds a workbook with one worksheet, tries to save it under fileName, or under
        /// report.FileName when fileName is empty, and makes its active sheet the target. Saving is
        /// skipped when both names are empty, and any exception from SaveAs is caught, so building
        /// carries on with an unsaved workbook.
        /// </summary>
        private void CreateWorksheet()
        {
            ExcelAppl.ScreenUpdating = false;
            xlWb = (Workbook) ExcelAppl.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);

            try
            {
                if (fileName == string.Empty)
                {
                    fileName = report.FileName;
                }
                if (fileName != string.Empty)
                {
                    xlWb.SaveAs(fileName, XlFileFormat.xlExcel5);
                }
            } catch (Exception)
            {
            }
            ws = (Worksheet)xlWb.ActiveSheet;
        }

        /// <summary>
        /// Maps table column Index to Excel column FirstCol + Index and records that as its
        /// lastExcelColumnNumber, so each table column occupies exactly one Excel column. Widths
        /// are Width times the page width, so a Width of 0.5 gives 40.
        /// </summary>
        private void SetColumnsWidth(ColumnReport report)
        {
            int pagewidth = GetPageWidth(ws);
            foreach (ColumnDef column in report.Columns)
            {
                Range rng = (ws.Cells[FirstRow, FirstCol + column.Index]);
                rng.ColumnWidth = (column.Width * pagewidth);

                column.lastExcelColumnNumber = (FirstCol + column.Index);
            }
            lastExcelColumnIndex = FirstCol + report.Table.Columns.Count - 1;
        }

        /// <summary>
        /// Builds one grid of Excel columns shared by all tables. Each sorted right edge that is
        /// far enough from the last one opens a new Excel column, as wide as the gap. Example:
        /// edges 20 and 80 from one table and 40 and 80 from another sort to 20, 40, 80, 80, giving
        /// columns of width 20, 20 and 40. The second 80 adds no column, so both last columns end
        /// in Excel column 3 and lastExcelColumnIndex becomes 3.
        /// </summary>
        private void SetColumnsWidth(CompositeReport report)
        {
            ColumnWidthInfoList.Clear();
            foreach (ReportElement reportElement in report.ReportElements)
            {
                Table table = reportElement as Table;
                if (table != null)
                {
                    CalculateColumnsWidth(table);
                }
            }
            ColumnWidthInfoList.Sort(ColumnWidthInfo.Compare);

            int numCol = 0;
            int cumWidth = 0;
            foreach (ColumnWidthInfo columnWidthInfo in ColumnWidthInfoList)
            {
                // An edge within differentWidthThreshold of the last opened edge, such as 41 after
                // 40, opens no new column; the first edge always opens one.
                if (columnWidthInfo.width - cumWidth > differentWidthThreshold || numCol == 0)
                {
                    numCol++;
                    int width = columnWidthInfo.width - cumWidth;
                    cumWidth = columnWidthInfo.width;
                    // The cell address uses FirstCol + numCol - 1 while lastExcelColumnNumber
                    // stores numCol, and the two agree only because FirstCol is 1.
                    ws.Range[ws.Cells[FirstRow, FirstCol + numCol - 1], ws.Cells[FirstRow, FirstCol + numCol - 1]].ColumnWidth = width;
                }
                // When an edge is absorbed, the table column ends in the last Excel column opened
                // so far. The first edge always opens a column, so numCol is at least 1 at this
                // point.
                columnWidthInfo.column.lastExcelColumnNumber = numCol;
            }
            lastExcelColumnIndex = numCol;
        }

        /// <summary>
        /// Appends the running right edge of each column of one table. Each column's share is
        /// truncated to int before it is added, so 0.333 of 80 contributes 26, not 26.64.
        /// </summary>
        private void CalculateColumnsWidth(Table table)
        {
            int pagewidth = GetPageWidth(ws);
            int cumWidth = 0;
            foreach (var c in table.Columns)
            {
                cumWidth += (int)(c.Width * pagewidth);
                ColumnWidthInfoList.Add(new ColumnWidthInfo(cumWidth, c));
            }
        }

        /// <summary>
        /// A pending page break from the previous element becomes one blank row and is then
        /// cleared; no page break is inserted in Excel.
        /// </summary>
        private void CheckPageBreakFlag(BaseReport report)
        {
            if (report.IsPageBreak)
            {
                report.IsPageBreak = false;
                curentRow++;
            }
        }
        #endregion Private methods

        /// <summary>
        /// The cancelled flag makes it run at most once. It closes the workbook and discards
        /// unsaved changes, and each caller returns right after calling it.
        /// </summary>
        private void Cancell()
        {
            if (cancelled)
            {
                return;
            }
            cancelled = true;
            xlWb.Close(false);
        }

        // Does nothing for Excel reports
        internal override void PrintImage(RptxImage image)
        {
            return;
        }

        /// <summary>
        /// Writes the optional header row and then each row. In a column report each table column
        /// maps straight to an Excel column by its Index. In a composite report a column covers a
        /// merged span that starts just after the previous column's end and runs to its own
        /// lastExcelColumnNumber.
        /// </summary>
        internal override void PrintTable(Table table)
        {
            int i = 0;
            Range range = null;
            CheckPageBreakFlag(table.report);
            ReportType reportType = table.report.GetReportType();
            // Kept so that the outer border encloses the header and every row written by this
            // call.
            int tableStartRow = curentRow;
            int curentCol = FirstCol;
            if (table.HasColumnHeader)
            {
                foreach (var column in table.Columns)
                {
                    if (reportType == ReportType.columnReport)
                    {
                        range = ws.Cells[curentRow, FirstCol + column.Index];
                    }
                    else
                    {
                        // For example, if the previous column ended in Excel column 1 and this one
                        // ends in 3, the header cell is merged over columns 2 and 3.
                        range = ws.Range[ws.Cells[curentRow, curentCol], ws.Cells[curentRow, column.lastExcelColumnNumber]];
                        range.Merge();                    
                        curentCol = column.lastExcelColumnNumber + 1;
                    }

                    // The table's header appearance, the column's appearance and the column's own
                    // header appearance are combined in that order.
                    AppearanceAttributes appearance = AppearanceAttributes.MergeAttributes(table.ColumnHeaderAppearance, column.Appearance);
                    appearance = AppearanceAttributes.MergeAttributes(column.headerAppearance, appearance);                    
                    range.Value2 = column.Caption;
                    SetAppearanceToRange(range, appearance);
                }
                curentRow++;
            }
            foreach (var row in table.Rows)
            {
                curentCol = FirstCol;
                foreach (var cell in row.Cells)
                {
                    AppearanceAttributes appearance;
                    if (reportType == ReportType.columnReport)
                    {
                        // A merged cell covers MergeDown extra rows and MergeAcross extra columns,
                        // starting at its own column.
                        if (cell.MergeAcross > 0 || cell.MergeDown > 0)
                        {
                            range = ws.Range[ws.Cells[curentRow, FirstCol + cell.Column.Index],
                                ws.Cells[curentRow + cell.MergeDown, FirstCol + cell.Column.Index + cell.MergeAcross]];
                            range.Merge();
                        }
                        else
                        {
                            range = (ws.Cells[curentRow, FirstCol + cell.Column.Index]);
                        }                        
                    }
                    else
                    {
                        if (cell.MergeAcross > 0 || cell.MergeDown > 0)
                        {
                            ColumnDef col;
                            // The span ends at the column MergeAcross places to the right, clamped
                            // to the table's last column; MergeAcross 5 on the second of four
                            // columns ends at the fourth.
                            int idx = table.Columns.IndexOf(cell.Column) + cell.MergeAcross;
                            if (idx < table.Columns.Count)
                            {
                                col = table.Columns[idx];
                            }
                            else
                            {
                                col = table.Columns[table.Columns.Count - 1];
                            }
                            range = ws.Range[ws.Cells[curentRow, curentCol],
                                ws.Cells[curentRow + cell.MergeDown, col.lastExcelColumnNumber]];
                            range.Merge();
                            curentCol = col.lastExcelColumnNumber + 1;
                        }
                        else
                        {
                            // Even an unmerged cell is merged over all the Excel columns that its
                            // table column spans in the shared grid.
                            range = ws.Range[ws.Cells[curentRow, curentCol],
                                ws.Cells[curentRow, cell.Column.lastExcelColumnNumber]];
                            range.Merge();
                            curentCol = cell.Column.lastExcelColumnNumber + 1;
                        }
                    }
                    range.Value2 = cell.Value;
                    // Row and table appearance are combined first, then the cell's appearance,
                    // then the column's.
                    appearance = AppearanceAttributes.MergeAttributes(row.Appearance, table.Appearance);
                    appearance = AppearanceAttributes.MergeAttributes(cell.Appearance, appearance);
                    appearance = AppearanceAttributes.MergeAttributes(appearance, cell.Column.Appearance);
                    SetAppearanceToRange(range, appearance);

                    // Edges for single cells are drawn only when the table has no overall border,
                    // and each flagged edge uses the cell's BorderStyle.
                    if (!table.HasBorder)
                    {
                        XlLineStyle xlLineStyle = ConvertToLineStyle(cell.BorderStyle);

                        if ((cell.Appearance.BorderLines & BorderLines.Top) == BorderLines.Top)
                        {
                            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = xlLineStyle;
                        }
                        if ((cell.Appearance.BorderLines & BorderLines.Left) == BorderLines.Left)
                        {
                            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = xlLineStyle;
                        }
                        if ((cell.Appearance.BorderLines & BorderLines.Bottom) == BorderLines.Bottom)
                        {
                            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = xlLineStyle;
                        }
                        if ((cell.Appearance.BorderLines & BorderLines.Right) == BorderLines.Right)
                        {
                            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = xlLineStyle;
                        }
                    }
                }
                // curentRow moves down one row per table row, even when a cell merged extra rows
                // downward.
                curentRow++;
                rowsAlreadyPrintedCount++;
                i++;
                // i reaches 21 on the 21st row since the last reset, so this block runs every 21
                // rows. On cancel the method returns before any outer border is drawn.
                if (i > rowCountBeforeProgress)
                {
                    i = 0;
                    if (CancellationCheck())
                    {
                        Cancell();
                        return;
                    }
                    ReportProgress();
                }

                // This only sets the report flag: later rows of this table follow directly, and
                // the blank row appears before the next element that checks the flag.
                if (row.HasPageBreak)
                {
                    table.report.IsPageBreak = true;
                }
            }
            // Skipped when nothing was written, with no header and no rows, because curentRow - 1
            // would then lie above tableStartRow.
            if (table.HasBorder && curentRow > tableStartRow)
            {
                if (reportType == ReportType.columnReport)
                {
                    range = ws.Range[ws.Cells[tableStartRow, FirstCol], ws.Cells[curentRow - 1, FirstCol + table.Columns.Count - 1]];
                } else
                {
                    range = ws.Range[ws.Cells[tableStartRow, FirstCol],
                        ws.Cells[curentRow - 1, table.Columns[table.Columns.Count-1].lastExcelColumnNumber]];
                }
                range.Borders.LineStyle = XlLineStyle.xlContinuous;
            }
            if (table.HasPageBreak)
            {
                table.report.IsPageBreak = true;
            }
        }

        /// <summary>
        /// Uses the stored report rather than the text's own. The text fills one row merged from
        /// FirstCol to lastExcelColumnIndex.
        /// </summary>
        internal override void PrintText(TextArea text)
        {
            CheckPageBreakFlag(report);
            Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, lastExcelColumnIndex]];
            range.Merge();
            range.Value2 = text.Text;
            SetAppearanceToRange(range, text.Appearance);
            curentRow++;
            rowsAlreadyPrintedCount++;
            if (text.HasPageBreak)
            {
                report.IsPageBreak = true;
            }
        }

        // Does nothing for Excel reports.
        internal override void PrintTemplateArea(TemplateArea templateArea)
        {
            return;
        }

        /// <summary>
        /// Produces one empty row whose height is set to indent.Height.
        /// </summary>
        internal override void PrintVerticalIndent(VerticalIndent indent)
        {
            CheckPageBreakFlag(report);
            Range range = ws.Range[ws.Cells[curentRow, FirstCol], ws.Cells[curentRow, lastExcelColumnIndex]];
            range.RowHeight = indent.Height;
            curentRow++;
            rowsAlreadyPrintedCount++;
            if (indent.HasPageBreak)
            {
                report.IsPageBreak = true;
            }
        }


        #region Public methods
        /// <summary>
        /// Headlines come before SetColumnsWidth because they only use the report's column count.
        /// If cancellation hits between phases, the later phases, including the footers, are
        /// skipped.
        /// </summary>
        internal override void CreateColumnReportDoc(ColumnReport report)
        {
            PrintHeadlines(report);
            if (CancellationCheck())
            {
                Cancell();
                return;
            }
            ReportProgress();
            SetColumnsWidth(report);
            PrintTable(report.table);
            if (CancellationCheck())
            {
                Cancell();
                return;
            }
            ReportProgress();
            PrintFooters(report);
        }

        /// <summary>
        /// SetColumnsWidth comes first because composite headlines and text span up to
        /// lastExcelColumnIndex. Each element is handed this exporter to print itself, and every
        /// element is followed by a cancellation check and a progress report.
        /// </summary>
        internal override void CreateCompositeReportDoc(CompositeReport report)
        {
            SetColumnsWidth(report);
            PrintHeadlines(report);
            // The count is set, not increased, to additionalRowsCount before any element prints.
            rowsAlreadyPrintedCount = additionalRowsCount;
            if (CancellationCheck())
            {
                Cancell();
                return;
            }
            ReportProgress();
            foreach (ReportElement element in report.ReportElements)
            {
                element.Print(this);
                if (CancellationCheck())
                {
                    Cancell();
                    return;
                }
                ReportProgress();
            }
            PrintFooters(report);     

        }

        /// <summary>
        /// Returns the same constant that CreateCompositeReportDoc puts into
        /// rowsAlreadyPrintedCount.
        /// </summary>
        protected override int GetAdditionalRowsCount()
        {
            return additionalRowsCount;
        }

        #endregion Public methods
    }
}
