/*
 * Renders one statement part into a WPF FlowDocument table. It writes a title row, then the
 * sub-tables of price entries that the part's code letter selects, then an optional extra-services
 * block, and finally a part total row. The field _currentRow acts as a cursor that every step
 * shares. DrawEntry sets it. Each TableExists call that finds entries moves it into a new
 * page-breaking section. The drawing methods locate the last row of its row group and append below
 * that. Start uses the flags those drawing calls return to decide whether subtotals, footers and
 * the part total are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds the row cursor between calls, so one instance should draw one part at a time.
    /// </summary>
    public class TableDecor_3600Rpm_201701
    {
        /// <summary>
        /// Every row this class adds is added to the same row group as this row. The drawing
        /// methods only read its Parent, while DrawEntry, DrawPartTotal and AddSectionForTable move
        /// it.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// The table must already have a first row group, and it must sit in a Section inside a
        /// FlowDocument, because AddSectionForTable casts up that chain from the cursor.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // add new row for the Part name
            table.RowGroups[0].Rows.Add(new TableRow());
            // Rows.Add returns nothing, so the row just added is fetched back as the last row of
            // the group.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;
            // The first row carries the part title, and its font size is set before the helper
            // fills it.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // A second, empty row becomes the cursor, so the first table drawn starts below the
            // title row.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            // All tables, the extra-services block and the total are drawn from here, against the
            // cursor set above.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Draws the tables chosen by statement.Code and the part total. The flag result records
        /// whether anything was drawn. Each local drawing method returns true, so result is set
        /// whenever a table with entries is found. A code not listed in the switch draws no tables,
        /// so it can only reach the total through ExtraServices.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            var result = false;
            // Statement.Code must not be null, since ToUpper is called on it. Upper-casing lets
            // "a" match "A".
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // TableExists is evaluated before the call's arguments, so the _currentRow
                    // passed in is the row of the new section that TableExists may have just made.
                    if (TableExists(statement.Table1))
                    {
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        // Under code A, the third table uses the balloon layout. It has an extra
                        // dim-weight price column and colours some rows.
                        result = DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    }

                    break;

                // Codes B and C draw only eight-column tables. If any was drawn, they end with the
                // footer subtotal.
                case "B":
                    if (TableExists(statement.Table1))
                    {
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }

                    break;

                case "C":
                    if (TableExists(statement.Table1))
                    {
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        result = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }

                    break;

                // Code D draws up to three groups: tables 1–2, tables 3–7 and tables 8–10. Each
                // group ends with its own subtotal, and the flags are merged so the part total
                // appears if any group drew a table.
                case "D":
                    if (TableExists(statement.Table1))
                    {
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        result = DrawBalloon(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    }

                    // The first group closes with subtotal First, the footer subtotal and a
                    // separating line. This is skipped when neither table 1 nor table 2 has
                    // entries.
                    if (result)
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    // isPartAdded keeps the "continued" header to a single copy per group. The
                    // first table that exists draws it, and the following ones skip it while the
                    // header call has returned true.
                    var isPartAdded = false;
                    var earlierResult = result;
                    // The first group's flag is saved in earlierResult and then cleared, so the
                    // second group's subtotal depends only on tables 3–7.
                    result = false;
                    if (TableExists(statement.Table3))
                    {
                        // The continued header for the second group uses Description2. It is drawn
                        // above the first table of the group that has entries.
                        isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }                  

                    if (TableExists(statement.Table4))
                    {
                        if (!isPartAdded) isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        // This table is drawn by TableDecorHelper's own DrawEightColumnsTable, not
                        // the private method below, so its flag comes from that helper.
                        result = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        if (!isPartAdded) isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        if (!isPartAdded) isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        result = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        // Table 7 is the last in its group, so the header's return value is not
                        // kept here.
                        if (!isPartAdded) TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        result = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        // Notes and subtotal for the second group. result was cleared before the
                        // group, so this runs only when one of tables 3 to 7 exists.
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second);
                    }

                    // Resets the header marker and the flag for the third group. The merge keeps a
                    // record of whether either earlier group drew something.
                    isPartAdded = false;
                    earlierResult = earlierResult || result;
                    result = false;
                    if (TableExists(statement.Table8))
                    {
                        // The third group's continued header uses Description3 instead of
                        // Description2.
                        isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        result = DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        if (!isPartAdded) isPartAdded = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        result = DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        if (!isPartAdded) TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        result = DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }


                    if (result)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third);
                    }

                    // Merges all three groups. For example, if only table 2 existed, result is
                    // false after the third group, earlierResult is true, and the total is still
                    // drawn.
                    result = result || earlierResult;
                    break;

                // E and F share one branch of up to eleven eight-column tables, with no subtotal
                // or footer.
                case "E":
                case "F":

                    if (TableExists(statement.Table1))
                    {
                        result = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        result = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        result = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        result = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        result = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        result = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        result = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table8))
                    {
                        result = DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        result = DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        result = DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table11))
                    {
                        result = DrawEightColumnsTable(statement.Table11.PackageList, statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    break;
            }

            // ExtraServices is checked for every code, including codes the switch does not list.
            // Like the other tables, it may start a new section.
            if (TableExists(statement.ExtraServices))
            {
                // Description2 is passed as the second footer line, so DrawExtra8 writes two
                // footer rows when it is non-empty.
                result = DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter, StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2);
            }

            // The total is drawn when the last flag set is true. That is the extra-services result
            // if present, otherwise the switch's result.
            if (result)
            {
                DrawPartTotal(statement, fontSize);
            }
        }

        /// <summary>
        /// Draws the extra-services block: a header, column names, one row per entry, then one or
        /// two italic footer rows. The currentRow parameter is only a local cursor; rows are found
        /// through its group, and _currentRow is not moved. It always returns true.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null)
        {
            // This block uses TypeTableHeader and the STable5 column names, where the other tables
            // use TypeHeader.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);

            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow, true);
            // Steps back to the next-to-last row of the group. Every cell after the first gets a
            // top border of 1, and the other three sides keep their values.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (TableCell cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            }

            foreach (var item in entryItemPackageList)
            {
                // Adding new row
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Each entry row opens with an empty cell that has only a right border, before the
                // entry code.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);

                // A category containing "(" is split so its two parts can be styled differently.
                // Other values, including null, go into one normal-style run.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    // Splits at the first "(". Left keeps the text before it; right keeps the
                    // bracket and everything after. For example, "Ground (Zone 2)" gives left
                    // "Ground " and right "(Zone 2)".
                    var left = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    var right = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    // The left run is set to Normal style inside an Italic paragraph. The right
                    // part, added as a bare inline, inherits the italics.
                    var categoryParagraph = new Paragraph(new Run(left) { FontSize = 12, FontStyle = FontStyles.Normal }) { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular };
                    categoryParagraph.Inlines.Add(right);
                    currentRow.Cells.Add(new TableCell(categoryParagraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal }) { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular })
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });

                // Null amounts become empty strings and others are trimmed, so padded source
                // values still line up in their cells.
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());

                // The width-like last argument comes from the cell option whose ColNumber equals
                // the number of cells already in the row. It is computed before AddCell runs. For
                // example, a match with ContentColSpan 2 gives 2 * 10 + 58 = 78.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                // A trailing empty cell closes the row before the column spans from
                // cellOptionsList are applied.
                TableDecorHelper.AddCell(currentRow, "");
                // SetColSpan runs after all cells of the row exist.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                // Add new row for new rowGroup
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // With a second footer line, the first footer row has no bottom border, and the rule
            // goes under the second line instead.
            if (!string.IsNullOrEmpty(footer2))
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                // Two empty cells push the footer text to the third column. The text then spans
                // the remaining ColSpan − 1 columns.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic }) { TextAlignment = TextAlignment.Left }));
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Moves to the row just added, which will carry footer2 and the closing bottom
                // border.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer2) { FontSize = fontSize, FontStyle = FontStyles.Italic }) { TextAlignment = TextAlignment.Left }) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // The loop always leaves an empty last row, so the single footer is written into
                // that row.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic }) { TextAlignment = TextAlignment.Left }) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1) });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }

            // Neither footer branch appends a trailing empty row. A caller that draws after this
            // block must add its own row, as DrawPartTotal does.
            return true;
        }

        /// <summary>
        /// Draws a balloon table: a header, the BalloonTable column names, and one row per entry
        /// with a dim-weight price column. Selected entry codes are coloured. It always returns
        /// true and does not move _currentRow.
        /// </summary>
        private bool DrawBalloon(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // New content always starts in the last row of the group. After an earlier table, that
            // is the empty row it left behind.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);

            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow, true);

            foreach (var item in entryItemPackageList)
            {
                // Adding new row
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone, 2);
                // Dim weight price is passed as is, without the null check and trim the amount
                // columns get.
                TableDecorHelper.AddCell(currentRow, item.DimWeightPrice);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                // By this point the row holds nine cells, counting the leading one, assuming each
                // helper call adds one cell, so the width-like argument uses the option with
                // ColNumber 9.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(options => options.ColNumber == currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault() * 10 + 58);

                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                // EntryCode must not be null here, since ToUpper is called on it. Codes outside
                // both lists are left uncoloured.
                switch (item.EntryCode.ToUpper())
                {
                        case "A18":
                        case "A19":
                        case "A20":
                        case "D17":
                        case "D18":
                        case "D19":
                        // These codes pass the index list {3} to SetColour.
                        TableDecorHelper.SetColour(currentRow, new List<int>{3});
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
                        // These codes pass the index list {4} to SetColour.
                        TableDecorHelper.SetColour(currentRow, new List<int> { 4 });
                        break;
                }
                
                // Add new row for new rowGroup
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws a table of entry rows under a header and the ShortTable column names. Each row
        /// holds entry code, zone, price, pieces, subtotal, discount, fee and total, between an
        /// empty lead cell and a trailing cell. It returns true, and an empty list still gets its
        /// header.
        /// </summary>
        private bool DrawEightColumnsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Like the other drawing methods, it writes into the last row of the cursor's group
            // rather than the cursor row itself.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);

            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);

            foreach (var item in entryItemPackageList)
            {
                // Adding new row
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The lead cell has only a right border, the same as in the other two layouts.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone, 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(),2);

                // Eight cells precede the total, assuming each helper call adds one cell, so the
                // option looked up has ColNumber 8.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                // Add new row for new rowGroup
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // An empty entry list still returns true, though TableExists only lets non-empty lists
            // reach here.
            return true;
        }

        /// <summary>
        /// Appends the part total row. It is the only drawing method that moves _currentRow, which
        /// it leaves on the new total row. The only call uses the default isNewTotal of false.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool isNewTotal = false)
        {
            // Part.Code is compared after upper-casing, and only S and G skip the blank spacer
            // row.
            if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
            {
                TableDecorHelper.AddEmptyRow(_currentRow);
            }

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // The total row is added after the spacer and becomes the cursor. That keeps it clear
            // of any filled last row, such as the extra-services footer.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());

            // The leading run is bold in normal style. Text added later to the paragraph inherits
            // its italic style and size 12.
            var footnote = new Paragraph(new Run($@"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
            {
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            }) { FontSize = 12, FontStyle = FontStyles.Italic };

            if (statement.Code.ToUpper() == "A")
            {
                // With the default isNewTotal of false, code A appends the line built from
                // EntryCode5 and EntryCode6.
                if (isNewTotal)
                    footnote.Inlines.Add(statement.Part.TableContent.TableContent3End);
                else
                    footnote.Inlines.Add($@"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode5} {statement.Part.Total.Minus} {statement.Part.TableContent.EntryCode6})");
            }
            else
            {
                switch (statement.Code.ToUpper())
                {
                    // L and M append nothing, so their label is only the bold run.
                    case "L":
                    case "M":
                        break;
                    case "C":
                    case "D":
                    case "F":
                        // When Total.Minus is null or empty, the word "minus" is written in its
                        // place.
                        footnote.Inlines.Add($@"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode3} {(string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus)} {statement.Part.TableContent.EntryCode4})");

                        break;
                    default:
                        // Every other code, including B and E, joins EntryCode3 and EntryCode4
                        // with a hyphen.
                        footnote.Inlines.Add($@"{statement.Part.Total.AddLines} {statement.Part.TableContent.EntryCode3}-{statement.Part.TableContent.EntryCode4})");
                        break;
                }
            }

            // The label goes into the third cell, after two empty ones, and is right-aligned so it
            // sits next to the amount.
            _currentRow.Cells.Add(new TableCell(footnote) { TextAlignment = TextAlignment.Right });
            // The amount is fixed at size 12 and does not use fontSize.
            TableDecorHelper.AddCell(12, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);
            // Spans are set before the styling below, and the amount is the last cell at that
            // point.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            // A top border of 2 and a bottom border of 1 on the amount cell mark the total.
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);
            TableDecorHelper.AddCell(_currentRow, "");
            // The closing empty cell gets no borders, so the rule stays under the amount only.
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);

            // Unlike the checks above, this compares Part.Code to "A" case-sensitively.
            if (statement.Part.Code == "A")
            {
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }

        /// <summary>
        /// Starts a new page-breaking section holding a one-row spacing table and moves the cursor
        /// onto its row. Each table drawn later is then appended to that spacing table's row group.
        /// </summary>
        private void AddSectionForTable()
        {
            // The cursor must sit in a row group of a table, inside a Section, directly in the
            // FlowDocument. This cast runs even when the method returns early.
            var root = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;

            // When the cursor's group holds exactly three rows, no section is added and drawing
            // continues in the current table.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
            {
                return;
            }

            // BreakPageBefore makes each table that gets a new section start on a new page.
            var newSection = new Section { BreakPageBefore = true };

            var tableSpacing = new Table();
            var column = new TableColumn();
            tableSpacing.Columns.Add(column);
            // Columns.Last() is the column just added, so the first column gets a width of 10.
            tableSpacing.Columns.Last().Width = new GridLength(10);
            tableSpacing.Columns.Add(new TableColumn { Width = new GridLength(30) });
            tableSpacing.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // The helper adds the middle columns, passed 64, between the fixed-width edge columns.
            TableDecorHelper.ColAdd(tableSpacing, 64);
            tableSpacing.Columns.Add(new TableColumn { Width = new GridLength(68) });
            tableSpacing.Columns.Add(new TableColumn { Width = new GridLength(10) });

            tableSpacing.RowGroups.Add(new TableRowGroup());
            tableSpacing.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and margin keep the spacing table flush with the page edges.
            tableSpacing.CellSpacing = 0;
            tableSpacing.Margin = new Thickness(0);
            var row = tableSpacing.RowGroups[0].Rows[0];
            // A font size of 0.1 keeps the empty spacing row's line height tiny.
            row.FontSize = 0.1;

            // Only two cells are added; the helper that fills this row later works from its last
            // row.
            for (var i = 0; i < 2; i++)
            {
                row.Cells.Add(new TableCell());
            }

            foreach (var cell in row.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }

            newSection.Blocks.Add(tableSpacing);

            // The new section is appended at the end of the document, so sections follow the order
            // of the TableExists calls.
            root.Blocks.Add(newSection);

            // The spacing table's only row becomes the cursor. Its parent chain matches the casts
            // above, so the next call works the same way.
            _currentRow = ((Table)((Section)root.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Returns true only for a non-null package with entries, and on true it also opens a new
        /// section. Calling it just to test for entries therefore changes the document.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // PackageList is read without a null check, so a package must always carry a list.
            if (table != null && table.PackageList.Count > 0)
            {
                // The section is added before the caller draws, so the cursor passed to the
                // drawing call already points into it.
                AddSectionForTable();
                return true;
            }

            return false;
        }
    }
}
