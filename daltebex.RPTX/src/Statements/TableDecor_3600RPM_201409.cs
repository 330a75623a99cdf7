/*
 * Lays out one statement part as rows of a WPF flow-document Table, then moves later sub-tables
 * onto new page-breaking sections of the same FlowDocument. DrawEntry writes the part's first row
 * and calls Start, which picks which numbered sub-tables to draw from the statement code and adds
 * subtotal, notes and footer rows between groups. Before each non-empty sub-table, TableExists
 * appends a fresh Section and Table and points the shared _currentRow at it. The drawing methods
 * then always write into the last row of that row's group and append an empty row after each
 * entry. DrawPartTotal runs last, when anything was drawn, and appends the part's total line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using StaticDataHelper = daltebex.RPTX.Statements.StaticDataHelper;
namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds per-call drawing state in _currentRow, so one instance should draw one entry at a
    /// time; DrawEntry resets that state at the start of each call.
    /// </summary>
    public class TableDecor_3600Rpm_201409
    {
        /// <summary>
        /// Anchor row used to find the TableRowGroup being written; only DrawEntry,
        /// AddSectionForTable and DrawPartTotal reassign it, while the Draw* methods change only
        /// their own parameter copy.
        /// </summary>
        private TableRow _currentRow;
        /// <summary>
        /// Needs table.RowGroups[0] to exist; appends the first row for the part, then a second row
        /// that becomes the anchor for everything Start draws.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // Adds a row and then reads it back as the group's last row, so _currentRow is always
            // the row just appended.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // This empty row is the one the first sub-table writes its header into if Start stays
            // in this table.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Start may replace _currentRow with a row of a new section, so after this call the
            // field need not point into the table passed in.
            Start(statement, fontSize);
        }
        /// <summary>
        /// Chooses, by statement code and case-insensitively, which of Table1 to Table11 to draw
        /// and which subtotal and footer rows to add, then draws ExtraServices and the part total;
        /// codes other than A to F draw only ExtraServices.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Every Draw* method returns true, so result ends up true exactly when at least one
            // drawn table existed; each assignment overwrites it rather than OR-ing.
            var result = false;
            // ToUpper makes "a" and "A" take the same branch; a null Code throws here.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // TableExists runs before the arguments are evaluated, so _currentRow passed
                    // to the draw call is already the row of any new section it created.
                    if (TableExists(statement.Table1))
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // For code A the third table uses the balloon layout and its own column spans
                    // instead of the eight-column layout.
                    if (TableExists(statement.Table3))
                        result = DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    break;
                case "B":
                    if (TableExists(statement.Table1))
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table3))
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // The subtotal footer is added only when at least one of the tables above was
                    // drawn, and it goes into the current anchor's row group.
                    if (result)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }
                    break;
                case "C":
                    if (TableExists(statement.Table1))
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table3))
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table4))
                        result = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table5))
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (result)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }
                    break;
                case "D":
                    // Code D splits its tables into three groups (1–2, 3–7, 8–10), each closed by
                    // its own subtotal rows when any of its tables was drawn.
                    if (TableExists(statement.Table1))
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        result = DrawBalloon(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    // Closes the first group: subtotal with SequenceNumber.First, footer subtotal,
                    // then a separator line, in that order.
                    if (result)
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }
                    // expected records whether the continued-part header has already been drawn
                    // for the current group, so it appears once, above the first existing table of
                    // the group.
                    var expected = false;
                    // Saves whether the first group drew anything and clears result, so the second
                    // group's subtotal depends only on Tables 3–7.
                    var earlierResult = result;
                    result = false;
                    if (TableExists(statement.Table3))
                    {
                        // Uses the anchor row after TableExists, so the continued header lands in
                        // the new section just created for Table3.
                        expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table4))
                    {
                        if (!expected)
                        {
                            expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        // Table4 is drawn through TableDecorHelper.DrawEightColumnsTable rather
                        // than this class's method of the same name.
                        result = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        if (!expected)
                        {
                            expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table6))
                    {
                        if (!expected)
                        {
                            expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        result = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table7))
                    {
                        if (!expected)
                        {
                            // Last table of the group, so the header's return value is not kept;
                            // no later check in this group reads it.
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        result = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (result)
                    {
                        // Closes the second group with Notes1 and SequenceNumber.Second, only if
                        // one of Tables 3–7 was drawn.
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second);
                    }
                    // Resets the header flag and folds the second group's outcome into
                    // earlierResult before the third group starts from result = false.
                    expected = false;
                    earlierResult = earlierResult || result;
                    result = false;
                    if (TableExists(statement.Table8))
                    {
                        // The third group heads its first existing table with Description3 instead
                        // of Description2.
                        expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow,
                            statement.Part.Description3);
                        result =
                            DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table9))
                    {
                        if (!expected)
                        {
                            expected = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description3);
                        }
                        result =
                            DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9,
                                StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table10))
                    {
                        if (!expected)
                        {
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description3);
                        }
                        result = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }
                    if (result)
                    {
                        // Closes the third group with Notes2 and SequenceNumber.Third.
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third);
                    }
                    // Restores the combined outcome, so DrawPartTotal still runs if only the first
                    // or second group drew something.
                    result = result || earlierResult;
                    break;
                // Codes E and F draw up to eleven eight-column tables with no subtotal or notes
                // rows between them.
                case "E":
                case "F":
                    if (TableExists(statement.Table1))
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table3))
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table4))
                        result = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table5))
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table6))
                        result = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table7))
                        result = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table8))
                        result = DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table9))
                        result = DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table10))
                        result = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    if (TableExists(statement.Table11))
                        result = DrawEightColumnsTable(statement.Table11.PackageList,
                            statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    break;
            }

            // Checked for every code, including ones with no switch branch; the part's
            // Description2 is passed as a second footer line.
            if (TableExists(statement.ExtraServices))
                result = DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter,
                    StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2);

            // The total line is added only when some table, extra services included, was drawn.
            if (result)
                DrawPartTotal(statement, fontSize);
        }
        /// <summary>
        /// Draws the extra-services table: an italic header, STable5 column names, one row per
        /// entry with the price category split into normal and italic parts, then one or two italic
        /// footer rows; always returns true.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow);
            // Steps back to the second-to-last row of the group and gives every cell except the
            // first a 1-unit top border, keeping the other three border sides as they were.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            }
            // Each iteration fills the group's current last row and ends by appending a new empty
            // row, so after the loop the last row is always an empty one.
            foreach (var entry in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Leading cell with only a right border, separating the left margin column from
                // the entry code.
                currentRow.Cells.Add(new TableCell()
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, entry.EntryCode);
                
                // When the category contains "(", it is split at the first "(": "Ground (1-5 lb)"
                // gives str "Ground " and range "(1-5 lb)".
                if (entry.PriceCategory != null && entry.PriceCategory.Contains("("))
                {
                    var str = string.IsNullOrEmpty(entry.PriceCategory) ? "" : entry.PriceCategory.Remove(entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    var range = string.IsNullOrEmpty(entry.PriceCategory) ? "" : entry.PriceCategory.Remove(0, entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));

                    // The Run sets Normal style, overriding the paragraph's Italic, so only the
                    // appended range text shows in italics.
                    var text = new Run(str)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Normal
                    };
                    var paragraph = new Paragraph(text)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };

                    // Added as a plain string inline, so it takes the paragraph's Italic style.
                    paragraph.Inlines.Add(range);
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                {
                    // No "(" (or a null category): the whole category goes into one normal-style
                    // run.
                    var text = new Run(entry.PriceCategory)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Normal
                    };
                    var paragraph = new Paragraph(text)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                
                // Null amounts become empty strings and present ones are trimmed, so each entry
                // always adds the same number of cells.
                TableDecorHelper.AddCell(currentRow, entry.Price == null ? "" : entry.Price.Trim());
                TableDecorHelper.AddCell(currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim());
                // The last argument comes from the CellOptions whose ColNumber equals the number
                // of cells already in the row, as ContentColSpan * 10 + 58; with ContentColSpan 2
                // that is 78, and with no match FirstOrDefault gives 0, so 58.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(), cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                // Applies the column spans from cellOptionsList to the cells added above.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            // With a second footer, the first footer row is left without a bottom border and the
            // underline moves to the footer2 row below it.
            if (!string.IsNullOrEmpty(footer2))
            {
                // Writes into the empty row left by the last loop iteration, or into the row after
                // the column names when the list is empty.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                var paragraph = new Paragraph(new Run(footer)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                })
                { TextAlignment = TextAlignment.Left };
                currentRow.Cells.Add(new TableCell(paragraph));
                // The text cell follows two empty cells and spans ColSpan - 1 columns.
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Appends a row for footer2 and makes it current; no empty row follows it.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell(){BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                paragraph = new Paragraph(new Run(footer2)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                }){TextAlignment = TextAlignment.Left};
                // The second cell and the footer2 cell carry the bottom border that closes the
                // table.
                currentRow.Cells.Add(new TableCell(paragraph){BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // Single-footer form: one row whose second cell and footer cell are underlined.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell() { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                var paragraph = new Paragraph(new Run(footer)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                }){TextAlignment = TextAlignment.Left};
                currentRow.Cells.Add(new TableCell(paragraph) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            return true;
        }
        /// <summary>
        /// Draws a balloon table: header, BalloonTable column names, then one row per entry that
        /// also shows zone and dim-weight price, with some entry codes highlighted; always returns
        /// true.
        /// </summary>
        private bool DrawBalloon(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Starts from the group's last row, whatever row the caller passed, so the header goes
            // below everything already in the group.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow);
            foreach (var entry in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                
                currentRow.Cells.Add(new TableCell()
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, entry.EntryCode);
                // Zone and most amounts use AddCellMargin with 2 and a fixed alignment, while
                // EntryCode, DimWeightPrice and piece count use plain AddCell.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, entry.Zone, 2);
                TableDecorHelper.AddCell(currentRow, entry.DimWeightPrice);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.Price == null ? "" : entry.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.FeeTotal == null ? "" : entry.FeeTotal.Trim(), 2);
                // Same lookup as in the other tables: ContentColSpan of the option matching the
                // current cell count, times 10, plus 58, or 58 when none matches.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(), cellOptionsList.Where(options => options.ColNumber == currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault() * 10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                // EntryCode must be non-null here since ToUpper is called on it; matching is
                // case-insensitive.
                switch (entry.EntryCode.ToUpper())
                {
                    case "A22":
                    case "A23":
                    case "A24":
                    case "D21":
                    case "D22":
                    case "D23":
                        // A22–A24 and D21–D23 pass column index 3 to SetColour.
                        TableDecorHelper.SetColour(currentRow, new List<int>() { 3 });
                        break;
                    case "A25":
                    case "A26":
                    case "A27":
                    case "A28":
                    case "A29":
                    case "D24":
                    case "D25":
                    case "D26":
                    case "D27":
                    case "D28":
                        // A25–A29 and D24–D28 pass column index 4; any other code is left
                        // uncoloured.
                        TableDecorHelper.SetColour(currentRow, new List<int>() { 4 });
                        break;
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }
        /// <summary>
        /// Draws the standard eight-column table: header, ShortTable column names, then one row per
        /// entry with an empty row appended after each; always returns true.
        /// </summary>
        private bool DrawEightColumnsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Locates the group's last row from the passed row, so the caller's row only needs to
            // be in the right group.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow);
            foreach (var entry in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell()
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, entry.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, entry.Zone, 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.Price == null ? "" : entry.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.FeeTotal == null ? "" : entry.FeeTotal.Trim(), 2);
                // The trimmed total postage is right-aligned, with its last argument derived from
                // the CellOptions of the current cell position as ContentColSpan * 10 + 58.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(), cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            
            // Returns true even when the entry list is empty; Start relies on TableExists to skip
            // empty tables.
            return true;
        }
        /// <summary>
        /// Appends the bold total line: label text built from the part's total strings, whose
        /// suffix depends on the statement code, then the total amount and an empty trailing cell.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool isNewTotal = false)
        {
            // The spacer row is skipped when Part.Code is S or G; this tests Part.Code, while the
            // switch below tests statement.Code.
            if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
                TableDecorHelper.AddEmptyRow(_currentRow);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // Moves the shared anchor to the new total row, so any later use of this instance
            // continues below the total.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());
            // Bold run with "{Part} {Code} {TotalStr} " (trailing space kept), to which the
            // code-specific text is appended in the paragraph's italic style.
            var paragraph = new Paragraph(new Run(string.Format("{0} {1} {2} ", statement.Part.Total.Part, statement.Code,
                    statement.Part.Total.TotalStr))
            {
                FontSize = 12.0,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            })
            { FontSize = 12.0, FontStyle = FontStyles.Italic };
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // Start never passes isNewTotal, so from there code A always takes the else
                    // branch.
                    if (isNewTotal)
                    {
                        paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);
                    }
                    else
                        paragraph.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line, statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode6));
                    break;
                case "B":
                case "E":
                // B, E and any code not listed elsewhere use the "AddLines EntryCode3-EntryCode4)"
                // form, e.g. "Add lines X1-X4)".
                default:
                    paragraph.Inlines.Add(string.Format("{0} {1}-{2})", statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4));
                    break;
                case "C":
                case "D":
                case "F":
                    // An empty Minus string is replaced by "minus", so Line "Line", codes X1 and
                    // X2 give "Line X1 minus X2)".
                    paragraph.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line, statement.Part.TableContent.EntryCode3, string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
                    break;
                // L and M add nothing after the bold run.
                case "L":
                case "M":
                    break;
            }
            _currentRow.Cells.Add(new TableCell(paragraph) { TextAlignment = TextAlignment.Right });
            TableDecorHelper.AddCell(12.0, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);
            // Spans come from SpanTotalRow; the last cell, the total amount, is then made bold
            // with a 2-unit top and 1-unit bottom border.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow);
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);
            // The trailing empty cell has no borders so the total's rule does not extend into the
            // right margin.
            TableDecorHelper.AddCell(_currentRow, "");
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);
            // Case-sensitive check, unlike the ToUpper comparisons above, so only an upper-case
            // "A" gets the footer total.
            if (statement.Part.Code == "A")
            {
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }
        /// <summary>
        /// Appends a new page-breaking Section containing a fresh Table to the FlowDocument and
        /// moves _currentRow into it, unless the current group holds exactly three rows.
        /// </summary>
        private void AddSectionForTable()
        {
            // Assumes the row sits in a Table directly inside a Section directly inside the
            // FlowDocument; any other nesting makes a cast fail, even when the method then returns
            // early.
            var flowDocument = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // With exactly three rows in the group, drawing continues in the current table; any
            // other count, fewer or more, starts a new page.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
            {
                return;
            }
            // BreakPageBefore puts every new table on its own page.
            var section = new Section() { BreakPageBefore = true };
            var table = new Table();
            var tableColumn = new TableColumn();
            table.Columns.Add(tableColumn);
            // Column widths are fixed device-independent units: 10, 30, 10, then whatever ColAdd
            // adds for 64, then 68 and 10.
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn()
            {
                Width = new GridLength(30)
            });
            table.Columns.Add(new TableColumn()
            {
                Width = new GridLength(10)
            });
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn()
            {
                Width = new GridLength(68)
            });
            table.Columns.Add(new TableColumn()
            {
                Width = new GridLength(10)
            });
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            var tableRow = table.RowGroups[0].Rows[0];
            // The single starting row has two borderless empty cells and a 0.1 font size, so it
            // takes almost no height.
            tableRow.FontSize = 0.1;
            for (var index = 0; index < 2; ++index)
                tableRow.Cells.Add(new TableCell());
            foreach (var tableCell in tableRow.Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
                tableCell.BorderBrush = Brushes.Black;
            }
            section.Blocks.Add(table);
            flowDocument.Blocks.Add(section);
            // Reads back that starting row through the document's last block, so later draws find
            // this table's row group from it.
            _currentRow = ((Table)((Section)flowDocument.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows
                .Last();
        }

        /// <summary>
        /// Treats a null table or an empty PackageList as absent; otherwise it has the side effect
        /// of opening a new section, so it must be called only right before drawing that table.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // The null check comes first, so a null table never reaches PackageList; a null
            // PackageList would throw here.
            if (table != null && table.PackageList.Count > 0)
            {
                AddSectionForTable();
                return true;
            }
            return false;
        }
    }
}
