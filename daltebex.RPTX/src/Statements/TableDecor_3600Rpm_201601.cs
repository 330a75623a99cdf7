/*
 * Builds the WPF flow-document tables for one statement part: DrawEntry writes a first row, and
 * Start uses the statement's code to choose which numbered entry tables to draw, whether to draw
 * the extra-services table, and whether to add the part-total row. Each table is checked by
 * TableExists, which, when it returns true, may first append a page-breaking Section with a fresh
 * Table to the FlowDocument and move the shared _currentRow cursor into it. The three row-drawing
 * methods work from the last row of the cursor's row group. They append one row per entry and a
 * fresh empty row after each, so the group always ends in an empty row for the next writer. A true
 * result from any drawing method is what lets Start add subtotals and the final part total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using daltebex.Helpers;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Keeps the row cursor as instance state, so DrawEntry and everything it triggers share the
    /// same _currentRow.
    /// </summary>
    public class TableDecor_3600Rpm_201601
    {
        #region global variable

        /// <summary>
        /// The row later writers start from. DrawEntry, AddSectionForTable and DrawPartTotal
        /// reassign it. The table-drawing methods receive it as an argument, use it only to find
        /// its row group, and leave the field unchanged.
        /// </summary>
        private TableRow _currentRow;

        #endregion

        #region draw

        /// <summary>
        /// Appends a row to the table's first row group for the first-row content, then appends a
        /// second empty row and hands control to Start. The table must already have at least one
        /// row group, since RowGroups[0] is indexed directly.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());
            // The freshly added row is the last one in the group, so indexing Count - 1 picks it
            // up.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // The font size is set on this first row only.
            _currentRow.FontSize = fontSize;

            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // An empty row is added after the first-row content so the group ends in a fresh row.
            // If TableExists later opens a new section, this row remains in the original table.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            Start(statement, fontSize);
        }

        /// <summary>
        /// Branches on the statement code, compared case-insensitively, to decide which numbered
        /// tables are drawn and with which layout; unrecognised codes draw none. For every code,
        /// the extra-services table is considered afterwards. The part total follows when the
        /// chosen path or the extra-services table drew something.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Assigned, not OR-ed, from each drawing call; every drawing method returns true. An
            // absent table skips the assignment, so once any table in a group is drawn the flag
            // stays true for the rest of that group.
            var nextTable = false;
            // ToUpper requires a non-null code, and "a" and "A" take the same branch.
            switch (statement.Code.ToUpper())
            {
                case "A":

                    // TableExists runs before the draw call's arguments are evaluated. So when it
                    // opens a new section, the _currentRow passed here is already the starter row
                    // of that new table.
                    if (TableExists(statement.Table1))
                        nextTable = DrawEightColumnsTable
                            (statement.Table1.PackageList,
                                statement.Part.Headers.TableHeader1,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        nextTable = DrawEightColumnsTable
                            (statement.Table2.PackageList,
                                statement.Part.Headers.TableHeader2,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    // In code A the third table uses the balloon layout and SpanBalloon spans,
                    // while the first two use the eight-column layout with SpanFlatRate.
                    if (TableExists(statement.Table3))
                        nextTable = DrawBalloon
                            (statement.Table3.PackageList,
                                statement.Part.Headers.TableHeader3,
                                StaticDataHelper.Content.ColSpan.SpanBalloon,
                                fontSize, _currentRow);

                    // Code A adds no footer subtotal here; its closing text comes only from
                    // DrawPartTotal.
                    break;
                case "B":

                    if (TableExists(statement.Table1))
                        nextTable = DrawEightColumnsTable
                            (statement.Table1.PackageList,
                                statement.Part.Headers.TableHeader1,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        nextTable = DrawEightColumnsTable
                            (statement.Table2.PackageList,
                                statement.Part.Headers.TableHeader2,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table3))
                        nextTable = DrawEightColumnsTable
                            (statement.Table3.PackageList,
                                statement.Part.Headers.TableHeader3,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    // Code B adds the footer subtotal only when at least one of its three tables
                    // was drawn.
                    if (nextTable)
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);

                    break;
                case "C":


                    if (TableExists(statement.Table1))
                        nextTable = DrawEightColumnsTable
                            (statement.Table1.PackageList,
                                statement.Part.Headers.TableHeader1,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        nextTable = DrawEightColumnsTable
                            (statement.Table2.PackageList,
                                statement.Part.Headers.TableHeader2,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table3))
                        nextTable = DrawEightColumnsTable
                            (statement.Table3.PackageList,
                                statement.Part.Headers.TableHeader3,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table4))
                        nextTable = DrawEightColumnsTable
                            (statement.Table4.PackageList,
                                statement.Part.Headers.TableHeader4,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table5))
                        nextTable = DrawEightColumnsTable
                            (statement.Table5.PackageList,
                                statement.Part.Headers.TableHeader5,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    // Code C follows the same rule across its five tables.
                    if (nextTable)
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);

                    break;
                // Code D draws up to three groups: tables 1 and 2; tables 3 to 7 under a continued
                // header using Description2; and tables 8 to 10 under one using Description3. Each
                // group closes with its own subtotal material when something in it was drawn.
                case "D":

                    if (TableExists(statement.Table1))
                        nextTable = DrawEightColumnsTable
                            (statement.Table1.PackageList,
                                statement.Part.Headers.TableHeader1,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        nextTable = DrawBalloon(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanBalloon,
                            fontSize,
                            _currentRow);

                    if (nextTable)
                    {
                        // The first group's subtotal, footer subtotal and DrawLine2 are written in
                        // this order at the current cursor row.
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    var drawSecondPart = false;
                    // earlierTable keeps the first group's result, so clearing nextTable for the
                    // next group does not lose the fact that a part total is needed.
                    var earlierTable = nextTable;
                    nextTable = false;

                    if (TableExists(statement.Table3))
                    {
                        // The continued header is written after TableExists has placed the cursor,
                        // so it lands in the table that holds table 3.
                        drawSecondPart = TableDecorHelper.DrawPartContinuedHeader
                            (statement, fontSize, _currentRow, statement.Part.Description2);
                        nextTable = DrawEightColumnsTable
                            (statement.Table3.PackageList,
                                statement.Part.Headers.TableHeader3,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table4))
                    {
                        // Once DrawPartContinuedHeader has returned true, the Description2 header
                        // is not repeated for later tables in this group. For example, with only
                        // tables 5 and 6 present, it is drawn before table 5 and skipped before
                        // table 6.
                        if (!drawSecondPart)
                            drawSecondPart = TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description2);
                        // Table 4 goes through TableDecorHelper's method of the same name rather
                        // than this class's DrawEightColumnsTable; its return value feeds
                        // nextTable in the same way.
                        nextTable = TableDecorHelper.DrawEightColumnsTable
                            (statement.Table4.PackageList,
                                statement.Part.Headers.TableHeader4,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        if (!drawSecondPart)
                            drawSecondPart = TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description2);
                        nextTable = DrawEightColumnsTable
                            (statement.Table5.PackageList,
                                statement.Part.Headers.TableHeader5,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table6))
                    {
                        if (!drawSecondPart)
                            drawSecondPart = TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description2);
                        nextTable = DrawEightColumnsTable
                            (statement.Table6.PackageList,
                                statement.Part.Headers.TableHeader6,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table7))
                    {
                        if (!drawSecondPart)
                            TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description2);

                        nextTable = DrawEightColumnsTable
                            (statement.Table7.PackageList,
                                statement.Part.Headers.TableHeader7,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    // nextTable was cleared before this group, so the second notes and subtotal
                    // appear only when one of tables 3 to 7 was drawn.
                    if (nextTable
                        )
                    {
                        TableDecorHelper.AddNotesAndSubtotal
                            (statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second);
                    }
                    var drawThirdPart = false;
                    // Records whether either of the first two groups drew anything, before
                    // nextTable is cleared for tables 8 to 10.
                    earlierTable = earlierTable || nextTable;
                    nextTable = false;
                    if (TableExists(statement.Table8))
                    {
                        // Same one-time header pattern as the second group, here with
                        // Description3.
                        drawThirdPart = TableDecorHelper.DrawPartContinuedHeader
                            (statement, fontSize, _currentRow, statement.Part.Description3);
                        nextTable = DrawEightColumnsTable
                            (statement.Table8.PackageList,
                                statement.Part.Headers.TableHeader8,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table9))
                    {
                        if (!drawThirdPart)
                            drawThirdPart = TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description3);
                        nextTable = DrawEightColumnsTable
                            (statement.Table9.PackageList,
                                statement.Part.Headers.TableHeader9,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table10))
                    {
                        if (!drawThirdPart)
                            TableDecorHelper.DrawPartContinuedHeader
                                (statement, fontSize, _currentRow, statement.Part.Description3);
                        nextTable = DrawEightColumnsTable
                            (statement.Table10.PackageList,
                                statement.Part.Headers.TableHeader10,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);
                    }
                    if (nextTable
                        )
                    {
                        // Notes2 and the third subtotal appear only when one of tables 8 to 10 was
                        // drawn, because nextTable was cleared just before that group.
                        TableDecorHelper.AddNotesAndSubtotal
                            (statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third);
                    }

                    // Recombines the flags so DrawPartTotal runs when any of the three groups drew
                    // a table. For example, tables 1 and 3 present with 8 to 10 absent still gives
                    // true.
                    nextTable = nextTable || earlierTable;
                    break;
                // Codes E and F share one path: up to eleven eight-column tables, with no
                // subtotal, notes or continued headers between them.
                case "E":
                case "F":
                    if (TableExists(statement.Table1))
                        nextTable = DrawEightColumnsTable
                            (statement.Table1.PackageList,
                                statement.Part.Headers.TableHeader1,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        nextTable = DrawEightColumnsTable
                            (statement.Table2.PackageList,
                                statement.Part.Headers.TableHeader2,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table3))
                        nextTable = DrawEightColumnsTable
                            (statement.Table3.PackageList,
                                statement.Part.Headers.TableHeader3,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table4))
                        nextTable = DrawEightColumnsTable
                            (statement.Table4.PackageList,
                                statement.Part.Headers.TableHeader4,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table5))
                        nextTable = DrawEightColumnsTable
                            (statement.Table5.PackageList,
                                statement.Part.Headers.TableHeader5,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table6))
                        nextTable = DrawEightColumnsTable
                            (statement.Table6.PackageList,
                                statement.Part.Headers.TableHeader6,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table7))
                        nextTable = DrawEightColumnsTable
                            (statement.Table7.PackageList,
                                statement.Part.Headers.TableHeader7,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table8))
                        nextTable = DrawEightColumnsTable
                            (statement.Table8.PackageList,
                                statement.Part.Headers.TableHeader8,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table9))
                        nextTable = DrawEightColumnsTable
                            (statement.Table9.PackageList,
                                statement.Part.Headers.TableHeader9,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table10))
                        nextTable = DrawEightColumnsTable
                            (statement.Table10.PackageList,
                                statement.Part.Headers.TableHeader10,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    if (TableExists(statement.Table11))
                        nextTable = DrawEightColumnsTable
                            (statement.Table11.PackageList,
                                statement.Part.Headers.TableHeader11,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate,
                                fontSize, _currentRow);

                    break;
                // Any other code draws no numbered tables; only the extra-services table below can
                // still lead to a part total.
                default:
                    break;
            }
            // Runs for every code. Passing Description2 as the second footer selects DrawExtra8's
            // two-line footer whenever that description is non-empty.
            if (TableExists(statement.ExtraServices))
                nextTable = DrawExtra8(
                    statement.ExtraServices.PackageList,
                    statement.Part.Headers.ItalicTopHeader,
                    statement.Part.TableFooter,
                    StaticDataHelper.Content.ColSpan.SpanSTable,
                    fontSize, _currentRow, statement.Part.Description2);
            // DrawPartTotal writes at _currentRow, which by now may sit in the last section opened
            // by TableExists.
            if (nextTable)
                DrawPartTotal(statement, fontSize);
        }

        /// <summary>
        /// Draws the extra-services table: a header, the STable5 column names, one row per entry
        /// with the price category split into upright and italic parts, and an italic footer of one
        /// or two lines with a bottom rule. Always returns true; for an empty list, only the
        /// header, column names and footer are written.
        /// </summary>
        private bool DrawExtra8(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string footer,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow,
            string footer2 = null)
        {
            // Uses TypeTableHeader rather than the TypeHeader used by the other two layouts,
            // writing into the passed row.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow);

            // Steps back to the row before the last one in the group. Each of its cells except the
            // first gets a top border of 1, with the other three sides kept as they were.
            currentRow = ((TableRowGroup)currentRow.Parent)
                .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];

            foreach (var cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(
                    cell.BorderThickness.Left,
                    1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            }

            foreach (var item in entryItemPackageList)
            {
                // Each entry writes into the empty row at the end of the group, which the header
                // helpers or the previous iteration left there.
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The leading cell has only a right border, which forms the table's left edge next
                // to the margin column.
                currentRow.Cells.Add(
                  new TableCell()
                  {
                      BorderThickness = new Thickness(0, 0, 1, 0),
                      BorderBrush = Brushes.Black
                  });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                // A category containing "(" is split at its first parenthesis. The part before
                // goes into a Run styled upright, and the rest is appended as plain text, which
                // takes the paragraph's italic style. For "Letters (bulk)", the cell shows
                // "Letters " upright and "(bulk)" in italics.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    var before = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    var after = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    currentRow.Cells.Add(
                    new TableCell(new Paragraph(new Run(before) { FontSize = 12, FontStyle = FontStyles.Normal })
                    { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular})
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                    ((Paragraph)currentRow.Cells[currentRow.Cells.Count - 1].Blocks.FirstBlock).Inlines.Add(after);
                }
                else
                {
                    // Without a parenthesis, the whole category goes into one upright run.
                    currentRow.Cells.Add(
                   new TableCell(new Paragraph(new Run(item.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal })
                   { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular})
                   {
                       TextAlignment = TextAlignment.Left,
                       BorderThickness = new Thickness(0, 0, 1, 1),
                       BorderBrush = Brushes.Black,
                       Padding = new Thickness(10, 0, 0, 0)
                   });
                }
                // A null amount becomes an empty string and other amounts are trimmed, so AddCell
                // never receives a null here.
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim());

                TableDecorHelper.AddCell(
                 currentRow,
                 item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                TableDecorHelper.AddCell(
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());

                TableDecorHelper.AddCell(
                   currentRow,
                   item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The last argument looks up the cellOptionsList entry whose ColNumber equals the
                // row's cell count at this moment, that is, the number of cells already added. Its
                // ContentColSpan times 10 plus 58 is passed, so a span of 3 gives 88. With no
                // match, FirstOrDefault supplies the default value for the product.
                TableDecorHelper.AddCell(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(
                            optionse
                                => optionse.ColNumber == currentRow.Cells.Count
                        ).Select(
                                optionse
                                    => optionse.ContentColSpan
                        ).FirstOrDefault() * 10 + 58);
                // A trailing empty cell completes the row before the spans are applied.
                TableDecorHelper.AddCell(
                    currentRow,
                    "");

                // Spans are applied only after every cell of the row exists. The empty row
                // appended next becomes the target for the following entry or for the footer.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                ((TableRowGroup)currentRow.Parent).Rows.Add(
                    new TableRow());
            }

            // With a second footer, the table ends in two rows: the footer in italics without a
            // bottom border, then footer2 with the bottom rule. Otherwise the footer alone carries
            // the rule. In both forms the text cell spans ColSpan - 1 columns after two leading
            // cells.
            if (!string.IsNullOrEmpty(footer2))
            {
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // In the two-line form, the first line's two leading cells have no borders.
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(
                    new TableCell(new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic })
                    { TextAlignment = TextAlignment.Left})
                    );
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup)currentRow.Parent).Rows.Add(
                    new TableRow());

                // The second footer line is written into the row just appended.
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(
                    new TableCell()
                    {
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0, 0, 0, 1)
                    });
                currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(footer2)
                    { FontSize = fontSize, FontStyle = FontStyles.Italic })
                    { TextAlignment = TextAlignment.Left })
                    {
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0, 0, 0, 1)
                    });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // The single footer goes into the empty row left at the end of the group.
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());

                currentRow.Cells.Add(
                    new TableCell()
                    {
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(0, 0, 0, 1)
                    });
                currentRow.Cells.Add(
                    new TableCell(
                        new Paragraph(
                            new Run(footer)
                            { FontSize = fontSize, FontStyle = FontStyles.Italic })
                        { TextAlignment = TextAlignment.Left })
                        {
                            BorderBrush = Brushes.Black,
                            BorderThickness = new Thickness(0, 0, 0, 1)
                        });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }

            // Always true; Start uses this as the signal that a part total is needed.
            return true;
        }

        /// <summary>
        /// Draws the balloon-layout table: a header, the BalloonTable column names, and one row per
        /// entry with a DimWeightPrice cell after the zone, colouring some rows by entry code.
        /// Always returns true; an empty list writes only the header and column names.
        /// </summary>
        private bool DrawBalloon(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The passed row only locates the row group; drawing starts at that group's last row.
            currentRow = ((TableRowGroup)currentRow.Parent)
                .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(
                   new TableCell()
                   {
                       BorderThickness = new Thickness(0, 0, 1, 0),
                       BorderBrush = Brushes.Black
                   }
               );
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);

                // Zone and money columns use AddCellMargin with an explicit alignment, while the
                // code, DimWeightPrice and piece-count columns use plain AddCell.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Left,
                    currentRow, 
                    item.Zone);

                // DimWeightPrice is passed as it is, without the null check and trim applied to
                // the amounts.
                TableDecorHelper.AddCell(
                    currentRow,
                    item.DimWeightPrice);

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim());

                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                  currentRow,
                  item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());

                TableDecorHelper.AddCellMargin(
                   fontSize,
                   TextAlignment.Right,
                   currentRow,
                   item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());

                TableDecorHelper.AddCellMargin(
                   fontSize,
                   TextAlignment.Right,
                   currentRow,
                   item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                // Same ColNumber lookup as in the extra-services table, here after the fee cell; a
                // ContentColSpan of 2 gives 2 * 10 + 58 = 78.
                TableDecorHelper.AddCell(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(
                            options
                                => options.ColNumber == currentRow.Cells.Count
                        ).Select(
                                options
                                    => options.ContentColSpan
                        ).FirstOrDefault() * 10 + 58);
                TableDecorHelper.AddCell(
                    currentRow,
                    "");

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                // EntryCode must be non-null, since ToUpper is called on it. Codes A18 to A20 and
                // D17 to D19 pass a list holding 3 to SetColour, and A21 to A25 and D20 to D24
                // pass a list holding 4. Any other code is left uncoloured by this method.
                switch (item.EntryCode.ToUpper())
                {
                    case "A18":
                    case "A19":
                    case "A20":
                    case "D17":
                    case "D18":
                    case "D19":
                        TableDecorHelper.SetColour(currentRow, new List<int> { 3 });
                        break;
                    case "A21":
                    case "A22":
                    case "A23":
                    case "A24":
                    case "A25":
                    case "D20":
                    case "D21":
                    case "D22":
                    case "D23":
                    case "D24":
                        TableDecorHelper.SetColour(currentRow, new List<int> { 4 });
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(
                    new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws an eight-column entries table: a header, the ShortTable column names, and one row
        /// per entry. Each row has code, zone, price, pieces, subtotal, discount, fee and total
        /// cells between an empty leading cell and an empty trailing cell. Always returns true.
        /// </summary>
        private bool DrawEightColumnsTable(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The passed row serves only to find the row group; the header is written into that
            // group's last row.
            currentRow = ((TableRowGroup)currentRow.Parent)
                .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];


            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow);

            foreach (var item in entryItemPackageList)
            {
                // Each entry writes into the empty row at the group's end; the row appended after
                // SetColSpan becomes the next target.
                currentRow = ((TableRowGroup)currentRow.Parent)
                    .Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(
                    new TableCell()
                    {
                        BorderThickness = new Thickness(0, 0, 1, 0),
                        BorderBrush = Brushes.Black
                    }
                );

                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Left,
                    currentRow,
                    item.Zone);
                
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim());

                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                // Same ContentColSpan times 10 plus 58 lookup as in DrawBalloon, keyed on the cell
                // count before the total cell.
                TableDecorHelper.AddCell(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(
                            optionse
                                => optionse.ColNumber == currentRow.Cells.Count
                        ).Select(
                                optionse
                                    => optionse.ContentColSpan
                        ).FirstOrDefault() * 10 + 58);
                TableDecorHelper.AddCell(
                    currentRow,
                    "");

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                ((TableRowGroup)currentRow.Parent).Rows.Add(
                    new TableRow());
            }
            return true;
        }

        #endregion

        #region helpers
        /// <summary>
        /// Writes the part-total row. It may first add an empty row, then places two empty cells
        /// and an italic caption built from Total.Part, the statement code and Total.TotalStr. Next
        /// come the bold total amount with a heavier top border and a borderless closing cell. For
        /// part code "A", a footer total follows.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool isNewTotal = false)
        {
            // Part codes other than S and G, compared case-insensitively, get a spacer from
            // AddEmptyRow first.
            if (statement.Part.Code.ToUpper() !=
                "S" && statement.Part.Code.ToUpper() != "G")
            {
                TableDecorHelper.AddEmptyRow(_currentRow);
            }
            ((TableRowGroup)_currentRow.Parent).Rows.Add(
                new TableRow());
            // The total goes into a newly appended row at the end of the cursor's group, and the
            // cursor stays on that row afterwards.
            _currentRow = ((TableRowGroup)_currentRow.Parent)
                .Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());

            // The lead-in run is bold and upright while the paragraph is italic, so the text
            // appended below comes out italic and not bold.
            var totalCell = new Paragraph(
                new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
                { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal })
            { FontSize = 12, FontStyle = FontStyles.Italic };
            // The caption's tail depends on the statement code. A names EntryCode5 minus
            // EntryCode6, or TableContent3End when isNewTotal is set. C, D and F name EntryCode3
            // minus EntryCode4, falling back to "minus" when Total.Minus is empty. L and M add
            // nothing. All other codes join EntryCode3 and EntryCode4 with a hyphen after
            // AddLines.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    if (isNewTotal)
                        totalCell.Inlines.Add(statement.Part.TableContent.TableContent3End);
                    else
                        totalCell.Inlines.Add(
                            $"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode5} {statement.Part.Total.Minus} {statement.Part.TableContent.EntryCode6})");
                    break;
                case "C":
                case "D":
                case "F":
                    totalCell.Inlines.Add(
                        $"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode3} {(string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus)} {statement.Part.TableContent.EntryCode4})");
                    break;
                case "L":
                case "M":
                    break;
                default:
                    totalCell.Inlines.Add(
                        $"{statement.Part.Total.AddLines} {statement.Part.TableContent.EntryCode3}-{statement.Part.TableContent.EntryCode4})");
                    break;
            }

            _currentRow.Cells.Add(
                new TableCell(totalCell)
                {
                    TextAlignment = TextAlignment.Right
                });
            // The amount is written at size 12 like the caption, independent of fontSize.
            TableDecorHelper.AddCell(
                12,
                TextAlignment.Right,
                _currentRow,
                statement.PartTotalItem.Total);

            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow);
            // The last cell after SetColSpan is bolded and gets a top border of 2 and a bottom
            // border of 1.
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);

            TableDecorHelper.AddCell(_currentRow, "");
            // The closing empty cell has all its borders set to zero.
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);
            // This comparison is exact, so only an uppercase "A" part code gets the footer total,
            // unlike the case-insensitive check above.
            if (statement.Part.Code == "A")
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
        }

        /// <summary>
        /// Opens a new page for the next table unless the cursor's row group holds exactly three
        /// rows. In that case, it appends a Section with BreakPageBefore set, holding a table with
        /// fixed column widths and one near-invisible starter row, and moves _currentRow to that
        /// row.
        /// </summary>
        private void AddSectionForTable()
        {
            // Walks Parent from the row group to the Table, the Section and the FlowDocument. The
            // cursor's table must sit directly in a Section inside a FlowDocument, or a cast or
            // null access fails. This lookup runs before the row-count check, so the requirement
            // holds on both paths.
            var flowDocument = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;

            // A group of exactly three rows means the current table is reused and no page break is
            // added.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
                return;

            var newSection = new Section
            {
                BreakPageBefore = true
            };

            var newTable = new Table();
            var tableCol = new TableColumn();
            newTable.Columns.Add(tableCol);
            // Widths are absolute GridLength values in device-independent pixels: 10, 30 and 10,
            // then the columns ColAdd adds for 64, then 68 and 10.
            newTable.Columns.Last().Width = new GridLength(10);
            newTable.Columns.Add(
                new TableColumn
                {
                    Width = new GridLength(30)
                });
            newTable.Columns.Add(
                new TableColumn
                {
                    Width = new GridLength(10)
                });
            TableDecorHelper.ColAdd(newTable, 64);
            newTable.Columns.Add(
                new TableColumn
                {
                    Width = new GridLength(68)
                });
            newTable.Columns.Add(
                new TableColumn
                {
                    Width = new GridLength(10)
                });


            newTable.RowGroups.Add(new TableRowGroup());
            newTable.RowGroups[0].Rows.Add(new TableRow());

            // Zero cell spacing and margin keep the new table tight against its section.
            newTable.CellSpacing = 0.0;
            newTable.Margin = new Thickness(0);
            var tableRow = newTable.RowGroups[0].Rows[0];
            // The starter row has a 0.1 font size and two cells with zero borders so it takes
            // almost no height. The drawing methods then find it as the last row of its group and
            // write into it.
            tableRow.FontSize = 0.1;

            for (var i = 0; i < 2; i++)
            {
                tableRow.Cells.Add(new TableCell());
            }
            foreach (var paragraphChild in tableRow.Cells)
            {
                paragraphChild.BorderThickness = new Thickness(0);
                paragraphChild.BorderBrush = Brushes.Black;
            }
            newSection.Blocks.Add(newTable);
            flowDocument.Blocks.Add(newSection);
            // Reads the new table back from the document's last block so the cursor ends on its
            // starter row.
            _currentRow = ((Table)((Section)flowDocument.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// True only for a non-null table whose PackageList has entries; a null or empty table is
        /// skipped without touching the document. A true result first calls AddSectionForTable, so
        /// checking a table also positions the cursor for drawing it, and checking the same table
        /// twice could open two sections.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            if (table != null && table.PackageList.Count > 0)
            {
                AddSectionForTable();
                return true;
            }
            return false;
        }

        #endregion
    }
}
