/*
 * Builds the tables of a printed statement as WPF FlowDocument content. Rows are appended to the
 * TableRowGroup that holds the row a caller passes in, and methods locate their working row by
 * re-reading the last row of that group. TableStart opens a page Section with a fixed column grid
 * and leaves the static _currentRow on an empty row. A section is then drawn by a part header,
 * TypeHeader or TypeTableHeader, TypeColumnNameBase, and one data row per entry. A data row is an
 * edge cell, value cells from AddCell or AddCellMargin, and a trailing empty cell, and SetColSpan
 * then applies spans. Spans, padding and shading are set by cell index, so the number and order of
 * cells in a row must match the CellOptions lists, and cell text is shrunk by measuring it against
 * widths derived from those spans.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Every member is static. Each bool-returning drawer returns true on every path it completes,
    /// so the result only shows that the method finished without throwing.
    /// </summary>
    public static class TableDecorHelper
    {
        /// <summary>
        /// TableStart sets this field, and DrawSpoilage and DrawSpoilageDetail read and move it.
        /// The per-section drawers take their row as a parameter and neither read nor change it.
        /// </summary>
        private static TableRow _currentRow;
        /// <summary>
        /// GetInline uses the marker both as the text it looks for and, wrapped around ".*", as a
        /// regex pattern. The marker holds only letters and underscores, so the regex matches it
        /// literally.
        /// </summary>
        private const string boldMarker = @"_BOLD_";

        /// <summary>
        /// Each row starts with an edge cell at index 0 carrying only a right border, so entry data
        /// begins at cell 1. This matches the header rows and the indices in cellOptionsList and
        /// SetColour.
        /// </summary>
        public static bool DrawMarketTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            // The header helpers add rows without returning them, so the current row is always
            // re-read as the last row of the group. The currentRow argument only needs to belong
            // to the right row group.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            // TypeHeader appends its heading row at the end of the group and then appends a new
            // empty row. TypeColumnNameBase, which always writes into the group's last row,
            // therefore fills that empty row rather than the heading.
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // Names come from the MarketTable list, and the header spans come from the
            // HeaderColSpan values in cellOptionsList. No padding list is passed and no blank
            // third cell is inserted, so the names start at cell 2.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow, false);

            // When the list is empty, only the heading and the column names are drawn. The empty
            // row left by TypeColumnNameBase then stays at the end of the group for the next
            // caller.
            foreach (var item in entryItemPackageList)
            {
                // The previous pass appended a fresh empty row, so the last row has to be read
                // again on each pass. The cells of this row are edge 0, code 1, price 2, pieces 3,
                // total 4 and empty 5.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The two-argument AddCell writes the code at 12 points, centred. It goes through
                // the size overload that never shrinks, so a long code is kept at full size.
                AddCell(currentRow, item.EntryCode);

                // The price is right-aligned with a right margin of 2. Its width for shrinking is
                // taken from the cell at index 2 of the row above, which for the first entry is
                // the column-name row.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                // The piece count uses the non-shrinking AddCell, so it always stays at 12 points
                // whatever its length.
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                // The lookup runs before the cell is added, so Cells.Count is the index the total
                // cell will take. Its width is ContentColSpan * 10 + 58; span 6 gives 118. With no
                // matching option, FirstOrDefault gives 0 and the width is 58.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                // This trailing empty cell closes the row on the right, and SetColSpan expects it
                // to exist.
                AddCell(currentRow, "");
                // This call has to come after the trailing empty cell, because SetColSpan indexes
                // straight into Cells and every ColNumber in the list must already exist. It
                // applies the ContentColSpan values, not the header ones.
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            // True is returned even when no entries were drawn.
            return true;
        }

        /// <summary>
        /// Uses the DrawMarketTable row pattern with a Price Category cell added after the code.
        /// The heading comes from TypeTableHeader, which is a single italic run with no bold part
        /// and no description.
        /// </summary>
        public static bool DrawRpnTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // TypeTableHeader, like TypeHeader, leaves an empty row at the end of the group, and
            // the column names are written into it.
            TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells of this row are edge 0, code 1, category 2, price 3, pieces 4, total 5
                // and empty 6. The total's width lookup therefore asks cellOptionsList for
                // ColNumber 5.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                // The category is centred at 12 points and is not shrunk, unlike the right-aligned
                // price that follows it.
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                
                // The spans set here must line up with the header spans that TypeColumnNameBase
                // set from the same list. Otherwise the data columns drift from their names.
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }



        /// <summary>
        /// Draws the same cells in the same order as DrawRpnTable. It differs only in the
        /// column-name list and in using TypeHeader with no description, which gives a bold,
        /// upright heading.
        /// </summary>
        public static bool DrawCartonTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Each entry row reads edge 0, code 1, category 2, price 3, pieces 4, total 5 and
                // empty 6.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                
                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);

                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The column names are shifted right by one blank cell. The category cell is styled by
        /// hand, and the price and count cells are not shrunk. Rows may be shaded by statement
        /// type, and one or two footer rows close the table.
        /// </summary>
        public static bool DrawExtra(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow, string footer2 = null)
        {
            // Unlike the other drawers, this one does not re-read the last row first. currentRow
            // is only used to find the row group.
            TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            // Passing true inserts a blank cell at index 2, so the names start at cell 3. The
            // HeaderColSpan values in cellOptionsList have to account for that extra cell.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.STable, cellOptionsList, null, currentRow, true);

            // TypeColumnNameBase ends by appending an empty row, so Count - 2 is the column-name
            // row. Its cells past the edge get a top border.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var cellNumber in currentRow.Cells.Skip(1))
                cellNumber.BorderThickness = new Thickness(cellNumber.BorderThickness.Left, 1, cellNumber.BorderThickness.Right, cellNumber.BorderThickness.Bottom);

            foreach (var item in entryItemPackageList)
            {
                // Before this line currentRow is the column-name row from the border step, so the
                // last row must be read again to reach the empty row that TypeColumnNameBase
                // appended.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The data cells are edge 0, code 1, category 2, price 3, pieces 4, total 5 and
                // empty 6. The shading index lists further down refer to these positions.
                AddCell(currentRow, item.EntryCode);

                // A category with "(" is split at the first "(". The part before it is set upright
                // and the bracketed rest keeps the paragraph's italic. For example, "Letters (per
                // piece)" gives "Letters " upright and "(per piece)" in italic.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    // The IsNullOrEmpty checks cannot be true here because the condition above
                    // already needs a "(".
                    var par = String.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    // Remove(0, i) keeps the "(" and everything after it, so par followed by par2
                    // rebuilds the whole input. For "Letters (per piece)" the result is "Letters "
                    // and "(per piece)".
                    var par2 = String.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));

                    // The run carries its own Normal style, which overrides the paragraph's
                    // Italic. Inlines added to the paragraph later carry no style of their own, so
                    // they inherit the italic.
                    Paragraph paragraph = new Paragraph(new Run(par) {FontSize = 12, FontStyle = FontStyles.Normal}) {FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular};
                    paragraph.Inlines.Add(par2);
                    // The category cell gets a 10-unit left padding and a right and bottom border
                    // like the other cells. Its text is never measured, so a long category is not
                    // shrunk.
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
                    // Without a "(", the whole category becomes one upright run. The value is used
                    // untrimmed here, while the other drawers trim it.
                    Paragraph paragraph = new Paragraph(new Run(item.PriceCategory) {FontSize = 12, FontStyle = FontStyles.Normal}) {FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular};
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                // The price and count go through the centred 12-point AddCell here, not
                // AddCellMargin. They are therefore centred and never shrunk, unlike the
                // right-aligned prices in most other drawers.
                AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                // Cells.Count is 5 when the lookup runs, so the width comes from the option whose
                // ColNumber is 5. If its ContentColSpan is 8, the width is 138.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                // The spans are set before the shading. SetColour only skips indices that are past
                // the end of the row, and it does not depend on spans.
                SetColSpan(cellOptionsList, currentRow, false);

                // The shading depends on the statement type and the entry code. Index 0 is the
                // edge cell, so index 1 is the entry code cell.
                switch (StaticDataHelper.Content.Type.ToUpper())
                {
                    // For type 3600PM, code S17 shades cells 3 to 6. With this layout those are
                    // the price, pieces, total and trailing empty cell, while the code and
                    // category stay white.
                    case "3600PM":
                        // Both the type and the code are upper-cased before they are compared, so
                        // "s17" matches as well.
                        if (item.EntryCode.ToUpper() == "S17")
                        {
                            SetColour(currentRow, new List<int> {3, 4, 5, 6});
                        }
                        break;
                    // For every listed 3602 variant, codes S1 to S13 in this set shade cells 1
                    // through 6. That covers the whole row except the edge cell.
                    case "3602R":
                    case "3602R_201301":
                    case "3602R_201307":
                    case "3602N":
                    case "3602N_201301":
                    case "3602N_201307":
                        switch (item.EntryCode.ToUpper())
                        {
                            case "S1":
                            case "S2":
                            case "S3":
                            case "S6":
                            case "S8":
                            case "S9":
                            case "S11":
                            case "S12":
                            case "S13":
                                SetColour(currentRow, new List<int> {1, 2, 3, 4, 5, 6});
                                break;
                        }
                        break;
                    // Type 3605R uses the same S17 rule and the same cells as 3600PM.
                    case "3605R":
                        if (item.EntryCode.ToUpper() == "S17")
                        {
                            SetColour(currentRow, new List<int> {3, 4, 5, 6});
                        }
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // With footer2, the footer row has no bottom border and the footer2 row carries the
            // closing line. Without it, the footer row closes the table. In both cases the text
            // spans ColSpan - 1 columns after two lead cells.
            if (!String.IsNullOrEmpty(footer2))
            {
                // Reads the empty row appended after the last entry, or after the column names
                // when there were no entries.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                // The footer is italic at the caller's font size and is not measured, so long
                // footer text wraps instead of shrinking.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left}));
                // The footer cell sits at index 3. Two lead cells plus ColSpan - 1 columns keep it
                // within the ColSpan + 1 columns that the heading row uses.
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                // The footer2 row is appended after the footer row. Nothing is appended after
                // footer2, so the group ends on this row.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                // Cell 1 gets the same bottom border as the footer2 text, so the closing line also
                // runs under the entry-code column.
                currentRow.Cells.Add(new TableCell {BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer2) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left})
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // When there is no footer2, the single footer row takes the bottom borders that
                // the footer2 row would otherwise carry.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell {BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left})
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            // Neither footer branch appends a trailing empty row. After this method the group ends
            // on a filled footer row, not on an empty one.
            return true;
        }

        /// <summary>
        /// Uses the DrawMarketTable flow with Entry and Price Category cells added. Each row reads
        /// edge 0, code 1, entry 2, category 3, price 4, pieces 5, total 6 and empty 7.
        /// </summary>
        public static bool DrawEntryTableShort(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            
            TypeColumnNameBase(StaticDataHelper.Content.Columns.EntryTableShort, cellOptionsList, null, currentRow, false);
            foreach (var item in entryItemPackageList)
            {
                // Each pass starts on the empty row appended at the end of the previous pass.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);

                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                // The price is the first cell that can shrink. Its width comes from the cell at
                // index 4 of the row above.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");

                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The header spans come from SpanPalletFee, while the data spans and the total width come
        /// from cellOptionsList. The two lists must agree on cell positions for the columns to line
        /// up.
        /// </summary>
        public static bool DrawPalletFee(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee, StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Pieces come before price in this layout: edge 0, code 1, entry 2, category 3,
                // pieces 4, price 5, total 6 and empty 7.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                
                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                // The right-aligned price sits at index 5, so its width is read from cell 5 of the
                // row above.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()*10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The column names are HTable, and the header spans come from SpanNonpresortedParcels. The
        /// row holds a zone cell and three shrinkable money cells ahead of the total.
        /// </summary>
        public static bool DrawTableH(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.HTable, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, zone 2, entry 3, pieces 4, subtotal 5, discount 6,
                // fee 7, total 8 and empty 9.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, item.EntryCode);
                // The zone is written as given, without the null check and Trim applied to the
                // other text fields.
                AddCell(currentRow, item.Zone);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                // Cells.Count is 8 here, so the total's width comes from the option whose
                // ColNumber is 8, even though the header spans came from a different list.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Works like DrawExtra but uses the STable5 names and adds subtotal and discount cells.
        /// The index sets in the shading switch therefore land on different columns than they do in
        /// DrawExtra.
        /// </summary>
        public static bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow, string footer2 = null)
        {
            TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow, true);

            // TypeColumnNameBase has appended an empty row after the names, so Count - 2 is the
            // column-name row. Its cells after the edge get a top border of 1 and keep their other
            // sides.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var cellNumber in currentRow.Cells.Skip(1))
                cellNumber.BorderThickness = new Thickness(cellNumber.BorderThickness.Left, 1, cellNumber.BorderThickness.Right, cellNumber.BorderThickness.Bottom);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, category 2, price 3, pieces 4, subtotal 5,
                // discount 6, total 7 and empty 8.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);

                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    var par = String.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    // par2 starts at the first "(" and keeps it, so par and par2 together rebuild
                    // the full category.
                    var par2 = String.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    Paragraph paragraph = new Paragraph(new Run(par) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    paragraph.Inlines.Add(par2);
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
                    Paragraph paragraph = new Paragraph(new Run(item.PriceCategory) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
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

                // Price, pieces, subtotal and discount all use the centred, non-shrinking AddCell,
                // so only the total can be reduced in size.
                AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCell(currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // Cells.Count is 7 at this point, so the total's width is ContentColSpan of
                // ColNumber 7 times 10, plus 58.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                switch (StaticDataHelper.Content.Type.ToUpper())
                {
                    case "3600PM":
                        if (item.EntryCode.ToUpper() == "S17")
                        {
                            // In this layout cells 3 to 6 are price, pieces, subtotal and
                            // discount, so the total and the trailing cell stay unshaded.
                            SetColour(currentRow, new List<int> {3, 4, 5, 6});
                        }
                        break;
                    case "3602R":
                    case "3602R_201301":
                    case "3602R_201307":
                    case "3602N":
                    case "3602N_201301":
                    case "3602N_201307":
                        switch (item.EntryCode.ToUpper())
                        {
                            case "S1":
                            case "S2":
                            case "S3":
                            case "S6":
                            case "S8":
                            case "S9":
                            case "S11":
                            case "S12":
                            case "S13":
                                // Here indices 1 to 6 run from the code to the discount and leave
                                // the total cell white. In DrawExtra the same list ends on the
                                // total cell.
                                SetColour(currentRow, new List<int> {1, 2, 3, 4, 5, 6});
                                break;
                        }
                        break;
                    case "3605R":
                        if (item.EntryCode.ToUpper() == "S17")
                        {
                            SetColour(currentRow, new List<int> {3, 4, 5, 6});
                        }
                        break;
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            if (!String.IsNullOrEmpty(footer2))
            {
                // The footer logic is the same as in DrawExtra, and its text spans ColSpan - 1
                // columns after the two lead cells.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left}));
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell {BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer2) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left})
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell {BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)});
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(footer) {FontSize = fontSize, FontStyle = FontStyles.Italic}) {TextAlignment = TextAlignment.Left})
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            // As in DrawExtra, the group ends on the footer row, with no empty row after it.
            return true;
        }

        /// <summary>
        /// Uses the Parcels7 column names with the SpanParcelsH header spans. The category cell is
        /// left-aligned with a margin, so unlike most category cells it can shrink.
        /// </summary>
        public static bool DrawParcelsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

            TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, category 2, price 3, pieces 4, subtotal 5,
                // discount 6, fee 7, total 8 and empty 9.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                // A left alignment reserves a 2-unit left margin and shrinks the text against cell
                // 2 of the row above.
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Header spans and padding both come from the NonpresortedParcels data. Each ColNumber in
        /// the padding list must exist in the column-name row, or CellPadding throws.
        /// </summary>
        public static bool DrawFeeTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.FeeTable, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, zone 2, price 3, pieces 4, subtotal 5, discount 6,
                // fee 7, total 8 and empty 9.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Zone);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The entry-table layout has no category cell. The price cell at index 3 is shaded for
        /// codes H19 and H20.
        /// </summary>
        public static bool DrawEntryTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
                                    double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.EntryTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, entry 2, price 3, pieces 4, subtotal 5, discount
                // 6, fee 7, total 8 and empty 9.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                // For H19 and H20 only the price cell just added is shaded.
                if(item.EntryCode == "H19" || item.EntryCode == "H20")
                    currentRow.Cells.Last().Background = Brushes.Silver;
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The header inserts a blank cell 2, so the names start one cell to the right of the data
        /// cells below them. The spans in cellOptionsList must account for this.
        /// </summary>
        public static bool DrawShortTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
                            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, category 2, price 3, pieces 4, subtotal 5,
                // discount 6, fee 7, total 8 and empty 9.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                
                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Uses the same ShortTable names and the same blank header cell as DrawShortTable. The
        /// data row shows the zone in place of the category.
        /// </summary>
        public static bool DrawEightColumnsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, 
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                // The zone is left-aligned with a 2-unit margin and can shrink against cell 2 of
                // the row above. It is not trimmed.
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone, 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// When is3602 is set, a different set of codes is merged. cellOptionsList2 describes the
        /// one-cell-shorter merged rows, and needAsterisk marks the Discount column names.
        /// </summary>
        public static bool DrawParcels(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow, bool is3602 , bool needAsterisk = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

            // The column names come from shared data. A new list is built so the asterisks do not
            // change the shared list.
            List<string> columnNames = StaticDataHelper.Content.Columns.GTable;
            // When needAsterisk is false, the shared list is passed to TypeColumnNameBase
            // unchanged.
            if (needAsterisk)
            {
                List<string> newColumnNames = new List<string>();
                // Every name is copied into the new list in its original order, and only names
                // containing "Discount" change. The column count is therefore the same as in
                // GTable.
                foreach (string str in columnNames){
                    string s = str;
                    if (s.Contains("Discount"))
                    {
                        // Only the first item decides the marks. "**" is used if its code contains
                        // F, otherwise "*", and "*" also covers an empty list.
                        EntryItemPackage entryItem = entryItemPackageList.FirstOrDefault();
                        if (entryItem != null && entryItem.EntryCode != null && entryItem.EntryCode.ToUpper().Contains("F"))
                        {
                            // If the first item's code contains F, for example "F3", the heading
                            // gains "**". Any other first code, or an empty list, gives "*".
                            s = String.Format("{0}**", str);
                        }else
                        {
                            s = String.Format("{0}*", str);
                        }
                    }
                    newColumnNames.Add(s);
                }

                columnNames = newColumnNames;
            }
                
            TypeColumnNameBase(columnNames, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // A normal row is edge 0, code 1, entry 2, category 3, price 4, pieces 5, subtotal
                // 6, discount 7, fee 8, total 9 and empty 10. A merged row has one cell fewer from
                // the price onward.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The flag is reset for every entry. It records whether the merged cell was added,
                // which decides where the money cells take their widths from.
                var isSpan = false;
                AddCell(currentRow, item.EntryCode);
                // Spanning codes merge Entry and Price Category into one centered cell, so the row
                // has one cell fewer. Its widths and spans then come from cellOptionsList2. The
                // centered cell's width is ContentColSpan * 10 without the 58.
                if (!is3602)
                {
                    switch (item.EntryCode.ToUpper())
                    {
                        case "G16":
                        case "G7":
                            // Cells.Count is 2 when the lookup runs, so the merged cell's width is
                            // the ContentColSpan of ColNumber 2 in cellOptionsList2, times 10. A
                            // span of 12 gives 120.
                            AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()*10);
                            isSpan = true;
                            break;
                        default:
                            // Codes that are not merged get separate entry and category cells,
                            // both centred at 12 points and not shrunk.
                            AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                            AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                            break;
                    }
                }
                else
                {
                    switch (item.EntryCode.ToUpper())
                    {
                        case "H14":
                        case "H13":
                        case "F17":
                        case "F18":
                        case "G18":
                        case "G9":
                            // Under is3602 these six codes always merge the cells, whatever the
                            // statement type.
                            AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                            isSpan = true;
                            break;
                        // J9 spans only for type 3602N_201307. The same test is repeated where its
                        // spans are set.
                        case "J9":
                            if (StaticDataHelper.Content.Type.ToUpper() == "3602N_201307")
                            {
                                AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                                isSpan = true;
                            }
                            else
                            {
                                // For types other than 3602N_201307, J9 gets the same two separate
                                // cells as an unlisted code.
                                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                            }
                            break;
                        default:
                            AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                            AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                            break;
                    }
                }


                if (!isSpan)
                {
                    // In a normal row the price sits at index 4 and takes its width from the row
                    // above. Its 2-unit margin is subtracted from that width.
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                    // In this branch the code can be H13 or H14 only when is3602 is false. Under
                    // is3602 those two codes merge and reach the else branch instead.
                    if (item.EntryCode.ToUpper() == "H13" || item.EntryCode.ToUpper() == "H14") currentRow.Cells.Last().Background = Brushes.Silver;
                    AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                }
                else
                {
                    // In spanning rows the widths come from cellOptionsList2 because the cell
                    // indices are shifted by one.
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price, cellOptionsList2, 2);
                    // The price cell at index 3 is shaded for H13 and H14 in the merged layout.
                    if (item.EntryCode.ToUpper() == "H13" || item.EntryCode.ToUpper() == "H14") currentRow.Cells.Last().Background = Brushes.Silver;
                    // The piece count is centred and not shrunk in both layouts.
                    AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage, cellOptionsList2, 2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal, cellOptionsList2, 2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal, cellOptionsList2, 2);
                }

                // The total's width always comes from cellOptionsList, at the current cell count.
                // That count is 9 in a normal row and 8 in a merged row.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                // The trailing empty cell closes the row. In a merged row it sits at index 9,
                // where a normal row has its total.
                AddCell(currentRow, "");

                // The set of codes that take cellOptionsList2 here must match the set that merged
                // cells above. Otherwise SetColSpan applies spans meant for a different cell
                // count.
                if (!is3602)
                {
                    switch (item.EntryCode.ToUpper())
                    {
                        case "G16":
                        case "G7":
                            // G16 and G7 take their spans from cellOptionsList2 only when is3602
                            // is false, matching the cells merged earlier in this pass.
                            SetColSpan(cellOptionsList2, currentRow, false);
                            break;
                        default:
                            SetColSpan(cellOptionsList, currentRow, false);
                            break;
                    }
                }
                else
                {
                    switch (item.EntryCode.ToUpper())
                    {
                        case "H14":
                        case "H13":
                        case "F17":
                        case "F18":
                        case "G18":
                        case "G9":
                            SetColSpan(cellOptionsList2, currentRow, false);                            
                            break;
                        case "J9":
                            // J9 repeats the type test from the cell-building switch, so the span
                            // list matches the number of cells actually added.
                            SetColSpan(StaticDataHelper.Content.Type.ToUpper() == "3602N_201307" ? cellOptionsList2 : cellOptionsList, currentRow, false);
                            break;
                        default:
                            SetColSpan(cellOptionsList, currentRow, false);
                            break;
                    }
                }
                


                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }
        
        /// <summary>
        /// isFlats chooses the column names and the padding list, and it adds one IsBarcoded cell
        /// after the zone. The data spans always come from cellOptionsList.
        /// </summary>
        public static bool DrawNonPresorted(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow, bool isFlats)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

            TypeColumnNameBase(isFlats ? StaticDataHelper.Content.Columns.BarcodedFeeTable : StaticDataHelper.Content.Columns.FeeTable, cellOptionsList,
                isFlats ? StaticDataHelper.Content.CellsPadding.PaddingNonpresortedFlats : StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Without flats the cells are edge 0, code 1, zone 2, price 3, pieces 4, subtotal
                // 5, discount 6, fee 7, total 8 and empty 9. With flats every cell from the price
                // onward moves right by one.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Zone);
                // The flats layout has an extra IsBarcoded column, which is why the flats column
                // names and padding are used above.
                if(isFlats) AddCell(currentRow, item.IsBarcoded);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                // The total's lookup index is 8 without flats and 9 with flats. The caller's
                // cellOptionsList has to match the layout chosen by isFlats.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// The header has a blank cell 2. The data row carries a DimWeightPrice cell after the
        /// zone, and some codes shade that cell or the price.
        /// </summary>
        public static bool DrawBalloon(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow, true);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, zone 2, dim-weight price 3, price 4, pieces 5,
                // subtotal 6, discount 7, fee 8, total 9 and empty 10.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone, 2);
                // The dim-weight price is written as given, centred and without trimming.
                AddCell(currentRow, item.DimWeightPrice);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                // Shading marks one column by code group: cell 3 for the first group and cell 4
                // for the second.
                switch (item.EntryCode.ToUpper())
                {
                    case "A21":
                    case "A22":
                    case "A23":
                    case "D20":
                    case "D21":
                    case "D22":
                        // Index 3 is the dim-weight price cell, so codes A21 to A23 and D20 to D22
                        // shade that price.
                        SetColour(currentRow, new List<int> {3});
                        break;
                    case "A24":
                    case "A25":
                    case "A26":
                    case "A27":
                    case "D23":
                    case "D24":
                    case "D25":
                    case "D26":
                        // Index 4 is the price cell, shaded for codes A24 to A27 and D23 to D26.
                        SetColour(currentRow, new List<int> {4});
                        break;
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Takes no option list. Header spans, padding, data spans and the total width all come
        /// from the ParcelSelect data in StaticDataHelper.
        /// </summary>
        public static bool DrawTableC(IEnumerable<EntryItemPackage> entryItemPackageList, string header, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTableC, StaticDataHelper.Content.ColSpan.SpanParcelSelect, StaticDataHelper.Content.CellsPadding.PaddingParcelSelect, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // A normal row is edge 0, code 1, zone 2, entry 3, category 4, price 5, pieces 6,
                // subtotal 7, discount 8, fee 9, total 10 and empty 11.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                // C19 merges Zone, Entry and Price Category into one centered cell, so it uses
                // SpanParcelSelect2 for spans. Its price and fee columns are shaded.
                if (item.EntryCode.ToUpper() == "C19")
                {
                    // The merged C19 cell sits at index 2, so its width is the ContentColSpan of
                    // ColNumber 2 in SpanParcelSelect2, times 10, with no 58 added.
                    AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory,
                        StaticDataHelper.Content.ColSpan.SpanParcelSelect2.Where(options => options.ColNumber == currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault()*10);
                }
                else
                {
                    AddCell(currentRow, item.Zone);
                    AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                }
                // The price sits at index 5 in normal rows and at 3 for C19. Its width is read
                // from the same index in the row above either way.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                // The total's width always comes from SpanParcelSelect. The lookup index is 10 in
                // a normal row and 8 in a C19 row.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    StaticDataHelper.Content.ColSpan.SpanParcelSelect.Where(options => options.ColNumber == currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");

                if (item.EntryCode.ToUpper() != "C19")
                {
                    SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect, currentRow, false);
                }
                else
                {
                    SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect2, currentRow, false);
                    // In the C19 row, cells 6 and 7 hold DiscountTotal and FeeTotal, so those two
                    // are the cells shaded.
                    SetColour(currentRow, new List<int> {6, 7});
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// No subtotal, discount or fee cells appear in this layout. Pound-based price, count and
        /// subtotal cells sit between the piece subtotal and the total.
        /// </summary>
        public static bool DrawOverTableShort(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
                            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableShort, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, entry 2, category 3, price 4, or-amount-affixed 5,
                // pieces 6, pieces subtotal 7, pound price 8, pounds 9, pounds subtotal 10, total
                // 11 and empty 12.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                // The affixed amount is centred and not shrunk, like the count cells.
                AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                // Cells.Count is 11 here, so the total's width uses the option whose ColNumber is
                // 11.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// needAsterisk only swaps the column-name list for LongTableA. The data cells are the same
        /// either way, and the padding list is always PaddingCarrierRouteFlats.
        /// </summary>
        public static bool DrawCarrierRoute(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow, bool needAsterisk = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TypeColumnNameBase(needAsterisk ? StaticDataHelper.Content.Columns.LongTableA : StaticDataHelper.Content.Columns.LongTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, zone 2, entry 3, price 4, pieces 5, pieces
                // subtotal 6, pound price 7, pounds 8, pounds subtotal 9, subtotal 10, discount
                // 11, fee 12, total 13 and empty 14.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                    AddCell(currentRow, item.Zone);
                    AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);

                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                // The lookup index is 13 here, which is also the total's position in this layout.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawPresorted(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, 
            double fontSize, TableRow currentRow, bool needAsterisk = false)
        {
            // Passing a second option list selects the barcoded layout. Without it the
            // carrier-route columns are used.
            bool isBarcoded = cellOptionsList2 != null;

            // The header spans come from SpanPresortedFlats or SpanCarrierRoute, not from the
            // cellOptionsList parameter. The data spans then come from the parameters, so both
            // sources must describe the same cell positions.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            if (isBarcoded)
                TypeColumnNameBase(needAsterisk ? StaticDataHelper.Content.Columns.BarcodedTableA : StaticDataHelper.Content.Columns.BarcodedTable, StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
            else
                TypeColumnNameBase(needAsterisk ? StaticDataHelper.Content.Columns.LongTableA : StaticDataHelper.Content.Columns.LongTable, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // A barcoded default row has 16 cells, with IsBarcoded at 4. An A66 or A67
                // barcoded row has 14, with the barcoded cell at 2. A non-barcoded row has 15.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                switch (item.EntryCode.ToUpper())
                {
                    case "A67":
                    case "A66":
                        // C# does not allow an implicit fall-through between cases, so goto
                        // default sends these codes to the ordinary zone and entry cells when the
                        // layout is not barcoded.
                        if (!isBarcoded) goto default;
                        // In the barcoded layout A66 and A67 replace Zone and Entry with one
                        // centered barcoded cell. The font is one point smaller than the rest of the row.
                        AddCell(fontSize - 1, TextAlignment.Center, currentRow, item.IsBarcoded, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                        break;
                    default:
                        AddCell(currentRow, item.Zone);
                        AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                        // In the barcoded layout every other code gets its own barcoded cell after
                        // the entry, one point smaller and centred.
                        if (isBarcoded) AddCell(fontSize - 1, TextAlignment.Center, currentRow, item.IsBarcoded);
                        break;
                }

                // These six cells use the centred, non-shrinking AddCell. Only the subtotal,
                // discount and fee cells after them can shrink.
                AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCell(currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim());
                AddCell(currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim());
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCell(currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                // The total's width comes from cellOptionsList even for A66 and A67, whose total
                // sits at index 12 instead of 14.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");

                // A65 gets spans and shading only in the barcoded layout. A66 and A67 take the
                // second span list because their row has fewer cells.
                switch (item.EntryCode.ToUpper())
                {
                    case "A65":
                        if (isBarcoded)
                        {
                            SetColSpan(cellOptionsList, currentRow, false);
                            // In a barcoded A65 row, index 4 is the IsBarcoded cell, so that is
                            // the cell shaded.
                            SetColour(currentRow, new List<int> { 4 });
                        }
                        break;
                    case "A66":
                    case "A67":
                        if (isBarcoded)
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            // In the shorter A66 or A67 row these indices are price 3, pound price
                            // 6, pounds 7, pounds subtotal 8, discount 10 and fee 11.
                            SetColour(currentRow, new List<int> { 3, 6, 7, 8, 10, 11 });
                        }
                        break;
                    default:
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Uses the OverTableA names and the PaddingOver padding list. The row carries both
        /// piece-based and pound-based amounts, then subtotal, discount, fee and total.
        /// </summary>
        public static bool DrawOverTableA(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableA, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, entry 2, category 3, price 4, or-amount-affixed 5,
                // pieces 6, pieces subtotal 7, pound price 8, pounds 9, pounds subtotal 10,
                // subtotal 11, discount 12, fee 13, total 14 and empty 15.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                // The fee uses the centred, non-shrinking AddCell here, while the subtotal and
                // discount cells before it can shrink.
                AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Draws the same cells as DrawOverTableA. For listed codes it merges Entry and Category
        /// into one cell, which shortens the row by one and selects cellOptionsList2 with its own
        /// shading sets.
        /// </summary>
        public static bool DrawOverTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList, 
            List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow, bool needAsterisk = false, bool isPartF = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            List<string> columnNames = StaticDataHelper.Content.Columns.OverTable;
            if (needAsterisk)
            {
                // With needAsterisk set, the OverTableA names are used whether or not the Discount
                // marks below are added.
                columnNames = StaticDataHelper.Content.Columns.OverTableA;

                // The Discount columns get a "*" only when asterisks are requested, the part is F,
                // and the type is 3602R or 3602N_201307.
                string type = StaticDataHelper.Content.Type.ToUpper();
                if (isPartF)
                {
                    if (type.Equals("3602R") || type.Equals("3602N_201307"))
                    {
                        List<string> newColumnNames = new List<string>();
                        foreach (string str in columnNames){
                            string s = str;
                            if (s.Contains("Discount")){
                                s = String.Format("{0}*", str);
                            }
                            newColumnNames.Add(s);
                        }
                        columnNames = newColumnNames;
                    }
                }
            }


            TypeColumnNameBase(columnNames, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // A normal row has 16 cells, with the total at 14. A merged row has 15, with price
                // 3, or-amount 4, pieces 5, pieces subtotal 6, pound price 7, pounds 8, pounds
                // subtotal 9 and total 13.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, item.EntryCode);
                // These codes merge Entry and Price Category into one cell. I7 and J18 do so only
                // for 3602N_201307. The switch below must list the same codes so they get
                // cellOptionsList2.
                if (item.EntryCode == "F41" || item.EntryCode == "F42" || item.EntryCode == "G18" || item.EntryCode == "H33" || item.EntryCode == "H34" || (StaticDataHelper.Content.Type.ToUpper() == "3602N_201307" && item.EntryCode == "I7") || (StaticDataHelper.Content.Type.ToUpper() == "3602N_201307" && item.EntryCode == "J18"))
                {  
                    // Cells.Count is 2 here, so the merged cell's width is the ContentColSpan of
                    // ColNumber 2 in cellOptionsList2, times 10.
                    AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()*10);
                }
                else
                {
                    AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                }
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                // The total's width always comes from cellOptionsList, at index 14 in a normal row
                // and 13 in a merged row.
                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                // The code is compared exactly here, as in the merge test above, so codes in lower
                // case take neither the merge nor the second span list.
                switch (item.EntryCode)
                {
                    case "G18":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // In the merged row these indices are or-amount 4, pieces subtotal 6,
                        // pound price 7, pounds 8 and pounds subtotal 9.
                        SetColour(currentRow, new List<int> { 4,6, 7, 8, 9 });
                        break;
                    case "F41":
                    case "F42":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // Which cells are shaded depends on the type, because the 3602N_201307
                        // layout has different columns.
                        SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() == "3602N_201307" ? new List<int> { 4,6, 7, 8, 9 } : new List<int> {4, 7, 8, 9});
                        break;
                    case "H34":
                    case "H33":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // In the longer list, indices 10, 11 and 12 are the subtotal, discount and
                        // fee of the merged row.
                        SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() == "3602N_201307" ? new List<int> { 3, 4,6, 7, 8, 9 } : new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 });
                        break;
                    case "I7":
                        if (StaticDataHelper.Content.Type.ToUpper() == "3602N_201307")
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            SetColour(currentRow, new List<int> {4, 6, 7, 8, 9});
                        }
                        else
                        {

                            // For other types I7 is not merged, so it takes the normal spans and
                            // no shading.
                            SetColSpan(cellOptionsList, currentRow, false);
                        }
                        break;
                    case "J18":
                        if (StaticDataHelper.Content.Type.ToUpper() == "3602N_201307")
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            SetColour(currentRow, new List<int> {4, 6, 7, 8, 9});
                        }
                        else
                        {

                            SetColSpan(cellOptionsList, currentRow, false);
                        }
                        break;
                    default:
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// This layout has no category cell. It uses the OverTableWith names and PaddingOverWith,
        /// and shades H39, H40, F47 and F48 by index.
        /// </summary>
        public static bool DrawLettersWith(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableWith, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOverWith, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The cells are edge 0, code 1, entry 2, price 3, or-amount-affixed 4, pieces 5,
                // pieces subtotal 6, pound price 7, pounds 8, pounds subtotal 9, subtotal 10,
                // discount 11, fee 12, total 13 and empty 14.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.EntryCode);
                AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim(), 2);
                AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                AddCell(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                AddCell(currentRow, "");
                switch (item.EntryCode.ToUpper())
                {
                    case "H40":
                    case "H39":
                        // Type is compared here exactly, without ToUpper, unlike the other type
                        // checks.
                        SetColour(currentRow, StaticDataHelper.Content.Type != "3602N_201307" ? new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 } : new List<int> { 3, 4, 6, 7, 8, 9 });
                        break;
                    case "F47":
                    case "F48":
                        // For types other than 3602N_201307, F47 and F48 shade or-amount 4, pound
                        // price 7, pounds 8 and pounds subtotal 9. For 3602N_201307 they shade
                        // cells 4, 6, 7 and 8.
                        SetColour(currentRow, StaticDataHelper.Content.Type != "3602N_201307" ? new List<int> { 4, 7, 8, 9 } : new List<int> { 4, 6, 7, 8 });
                        break;
                }

                // The spans are set after shading; SetColour only changes backgrounds, so the
                // order does not matter.
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Starts a new page with the container counts. There is a title row, then Loose and
        /// Palletized rows, then a pallets and totals row.
        /// </summary>
        public static void DrawLastTable(LastTable lastTable, FlowDocument flowDoc)
        {
            // BreakPageBefore makes the section start on a new page when the document is
            // paginated.
            Section section = new Section { Name = "LastTable", BreakPageBefore = true };
            // TableStart adds the section to the document and the table to the section, so the
            // table is the section's last block at this point.
            TableStart(section, flowDoc);
            Table currentTable = (Table)section.Blocks.LastBlock;
            // TableStart already left an empty row at the end. Appending another row here keeps
            // that empty row as a gap below the silver bar, and the titles go into the new row.
            currentTable.RowGroups[0].Rows.Add(new TableRow());

            TableRow currentRow = currentTable.RowGroups[0].Rows[currentTable.RowGroups[0].Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            Paragraph paragraph = new Paragraph(new Run("Containers") { FontSize = 14, FontWeight = FontWeights.Bold });
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("1 ft. MM Trays"));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("2 ft. MM Trays"));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("2 ft. EMM Trays"));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("Flat Trays"));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("Sacks"));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run("Other"));
            currentRow.Cells.Add(new TableCell(paragraph));
            // The row's FontSize applies to every cell without its own size. The "Containers" run
            // keeps its explicit 14.
            currentRow.FontSize = 13;

            // The same span list is applied to all three count rows, so their seven cells line up.
            SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

            // Every cell after the edge gets a full 1-unit box and centred text, so the counts
            // line up under their titles.
            foreach (TableCell cellNumber in currentRow.Cells.Skip(1))
            {
                cellNumber.BorderBrush = Brushes.Black;
                cellNumber.BorderThickness = new Thickness(1);
                cellNumber.TextAlignment = TextAlignment.Center;
            }

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            paragraph = new Paragraph(new Run("Loose") { FontSize = 11, FontWeight = FontWeights.Bold });
            currentRow.Cells.Add(new TableCell(paragraph));
            // The counts are taken as strings directly from lastTable. They are not measured or
            // shrunk.
            paragraph = new Paragraph(new Run(lastTable.NumContainers1FootLetterTraysLoose));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainers2FootLetterTraysLoose));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersEMMLetterTraysLoose));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersFlatTraysLoose));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersSacksLoose));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersOther));
            currentRow.Cells.Add(new TableCell(paragraph));
            currentRow.FontSize = 13;
                
            SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

            foreach (TableCell cellNumber in currentRow.Cells.Skip(1))
            {
                cellNumber.BorderBrush = Brushes.Black;
                cellNumber.BorderThickness = new Thickness(1);
                cellNumber.TextAlignment = TextAlignment.Center;
            }

            
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            paragraph = new Paragraph(new Run("Palletized") { FontSize = 11, FontWeight = FontWeights.Bold });
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainers1FootLetterTraysOnPal));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainers2FootLetterTraysOnPal));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersEMMLetterTraysOnPal));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersFlatTraysOnPal));
            currentRow.Cells.Add(new TableCell(paragraph));
            paragraph = new Paragraph(new Run(lastTable.NumContainersSacksOnPal));
            currentRow.Cells.Add(new TableCell(paragraph));
            // Palletized has no Other count. An empty run keeps the row at seven cells for the
            // span list.
            paragraph = new Paragraph(new Run());
            currentRow.Cells.Add(new TableCell(paragraph));
            currentRow.FontSize = 13;

            SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

            foreach (TableCell cellNumber in currentRow.Cells.Skip(1))
            {
                cellNumber.BorderBrush = Brushes.Black;
                cellNumber.BorderThickness = new Thickness(1);
                cellNumber.TextAlignment = TextAlignment.Center;
            }

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            paragraph = new Paragraph(new Run("Pallets: ") { FontWeight = FontWeights.Bold });
            // A string added to Inlines becomes a Run that inherits the paragraph's regular
            // weight, so only the label run is bold.
            paragraph.Inlines.Add(lastTable.NumContainersPallets);
            // 26 + 26 + 16 = 68 columns, which with the edge cell fills the 69-column grid.
            currentRow.Cells.Add(new TableCell(paragraph) { ColumnSpan = 26, BorderThickness = new Thickness(1, 1, 0, 2),
                BorderBrush = Brushes.Black, Padding = new Thickness(20, 0, 0, 0) });
            // This cell has no left border, so the pallets and trays cells read as one box. The
            // pallets cell has no right border.
            paragraph = new Paragraph(new Run("Total Trays: ") { FontWeight = FontWeights.Bold });
            paragraph.Inlines.Add(lastTable.TotalTrays);
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                ColumnSpan = 26,
                BorderThickness = new Thickness(0, 1, 1, 2),
                BorderBrush = Brushes.Black,
                TextAlignment = TextAlignment.Right,
                Padding = new Thickness(0, 0, 10, 0)
            });
            paragraph = new Paragraph(new Run("Total Sacks: ") { FontWeight = FontWeights.Bold });
            // The paragraph is set back to regular weight so only the label run is bold and the
            // sack count is not.
            paragraph.FontWeight = FontWeights.Regular;
            paragraph.Inlines.Add(lastTable.TotalSacks);
            currentRow.Cells.Add(new TableCell(paragraph) { ColumnSpan = 16, BorderThickness = new Thickness(1, 1, 1, 2),
                BorderBrush = Brushes.Black });
            // No empty row is appended after the totals row. Anything that draws into this table
            // afterwards must add its own row first, as DrawUserNotes does.
            currentRow.FontSize = 13;
        }

        /// <summary>
        /// Returns without drawing when there is no table or no items. The item list itself must
        /// not be null.
        /// </summary>
        public static void DrawSpoilage(Statements.Spoilage poilageTable, FlowDocument flowDoc)
        {
            if (poilageTable == null || poilageTable.SpoilageSummaryItemsList.SpoilageItem.Count <= 0) return;
            // A Spoilage section always starts on a new page.
            Section section = new Section { Name = "Spoilage", BreakPageBefore = true };
            TableStart(section, flowDoc);

            // The heading and description use a fixed 12 points, whatever size the other sections
            // use.
            TypeHeader(12, _currentRow, StaticDataHelper.Content.ColSpan.ColSpan, "SPOILAGE SUMMARY", "Presort Discount");
            // _currentRow still points at the row TableStart left, but TypeColumnNameBase writes
            // into the group's last row, which is the empty row after the heading.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.Spoilage, StaticDataHelper.Content.ColSpan.SpanExtraServices, null, _currentRow, false);
            foreach (var item in poilageTable.SpoilageSummaryItemsList.SpoilageItem)
            {
                // The cells are edge 0, mail code 1, description 2, rate 3, quantity 4, postage 5
                // and empty 6.
                _currentRow = ((TableRowGroup) _currentRow.Parent).Rows[((TableRowGroup) _currentRow.Parent).Rows.Count - 1];
                _currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The mail code and description are centred at 12 points and are not shrunk.
                AddCell(_currentRow, item.MailCode);
                AddCell(_currentRow, item.Description);
                // The x and = suffixes make each row read as rate x quantity = postage.
                AddCellMargin(12, TextAlignment.Right, _currentRow, String.Format("{0} x", item.Rate), 2);
                AddCellMargin(12, TextAlignment.Right, _currentRow, String.Format("{0} =", item.Quantity), 2);
                // The index is taken before the postage cell is added, so the width lookup matches
                // that cell.
                var cellsCount = _currentRow.Cells.Count;

                // With cellsCount at 5, the width is ContentColSpan of ColNumber 5 in
                // SpanExtraServices, times 10, plus 58. A span of 8 gives 138.
                AddCell(12, TextAlignment.Right, _currentRow, item.Postage,
                    StaticDataHelper.Content.ColSpan.SpanExtraServices.Where(optionse => optionse.ColNumber == cellsCount).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                // The postage cell loses its right border so it joins the empty closing cell after
                // it.
                Thickness borderThickness = _currentRow.Cells.Last().BorderThickness;
                _currentRow.Cells.Last().BorderThickness = new Thickness(borderThickness.Left, borderThickness.Top, 0, borderThickness.Bottom);
                AddCell(_currentRow, "");
                // The spans come from the same SpanExtraServices list as the column names, so
                // header and data columns share their widths.
                SetColSpan(StaticDataHelper.Content.ColSpan.SpanExtraServices, _currentRow, false);
                ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
            }
            // The spacer row from AddEmptyRow gets only a bottom line under its cells, closing the
            // item list.
            AddEmptyRow(_currentRow);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // Count - 2 addresses the spacer row, because another empty row was appended after it.
            foreach (var tableCell in ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 2].Cells.Skip(1))
            {
                tableCell.BorderThickness = new Thickness(0, 0, 0, 1);
            }
            // The totals row starts in the empty row appended above. Its cells are edge 0, boxed
            // blank 1, "Spoilage Pieces:" 2, pieces 3, "Spoilage Weight:" 4, weight 5, "Spoilage
            // Postage:" 6, postage 7 and empty 8.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            // No row was appended since the line above, so this re-reads the same row, and cell 1
            // joins the edge cell in it.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(1, 0, 0, 1),
                BorderBrush = Brushes.Black
            });
            // The labels and values are right-aligned with a 2-unit margin, and each is shrunk
            // against the width of the cell at its index in the row above.
            AddCellMargin(12, TextAlignment.Right, _currentRow, "Spoilage Pieces:", 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, poilageTable.Total.SpoilagePieces, 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, "Spoilage Weight:", 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, poilageTable.Total.SpoilageWeight, 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, "Spoilage Postage:", 2);
            // The lambda below captures this local variable. Where runs when FirstOrDefault is
            // called, which is before AddCell adds the cell, so Cells.Count is 7.
            var currentRow = _currentRow;
            // The totals rows use the SpanExtraServices width plus 135 instead of 58, since
            // SpoilageTotal gives that cell a wider span.
            AddCell(12, TextAlignment.Right, _currentRow, poilageTable.Total.SpoilagePostage, StaticDataHelper.Content.ColSpan.SpanExtraServices.Where(options => options.ColNumber == currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault() * 10 + 135);

            Thickness borderThickness1 = _currentRow.Cells.Last().BorderThickness;
            _currentRow.Cells.Last().BorderThickness = new Thickness(borderThickness1.Left, borderThickness1.Top, 0, borderThickness1.Bottom);
            
            AddCell(_currentRow, "");
            // SpoilageTotal sets the spans for this row, so it needs ColNumbers up to 8 and no
            // more than this row holds.
            SetColSpan(StaticDataHelper.Content.ColSpan.SpoilageTotal, _currentRow, false);

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            
            // The second totals row also re-reads the same last row twice, putting the edge cell
            // and the boxed cell 1 in one row.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count- 1];
            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count- 1];
            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(1, 0, 0, 1),
                BorderBrush = Brushes.Black
            });
            
            // Two empty cells keep the labels of this row in the same columns as the row above.
            AddCell(_currentRow, "");
            AddCell(_currentRow, "");
            // With two blank cells at 2 and 3, the labels land at 4 and 6 and the values at 5 and
            // 7, matching the positions used in the row above.
            AddCellMargin(12, TextAlignment.Right, _currentRow, "Original Postage:", 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, poilageTable.SummaryNet.OriginalPostage, 2);
            AddCellMargin(12, TextAlignment.Right, _currentRow, "Net Postage:", 2);
            // Here the lambda reads _currentRow directly. Its Cells.Count is 7 when FirstOrDefault
            // runs, so it finds the same option as the row above.
            AddCell(12, TextAlignment.Right, _currentRow, poilageTable.SummaryNet.NetPostageValue, StaticDataHelper.Content.ColSpan.SpanExtraServices.Where(options => options.ColNumber == _currentRow.Cells.Count).Select(options => options.ContentColSpan).FirstOrDefault() * 10 + 135);
            Thickness borderThickness2 = _currentRow.Cells.Last().BorderThickness;
            _currentRow.Cells.Last().BorderThickness = new Thickness(borderThickness2.Left, borderThickness2.Top, 0, borderThickness2.Bottom);
            AddCell(_currentRow, "");
            // Both totals rows take their spans from SpoilageTotal, so their cells line up column
            // for column.
            SetColSpan(StaticDataHelper.Content.ColSpan.SpoilageTotal, _currentRow, false);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());

            // Leaves _currentRow on the trailing empty row.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

        }

        /// <summary>
        /// Builds the 69-column grid every section shares: widths 10, 30, 10, then 64 columns of
        /// 10, then 68 and 10. All ColSpan values are counted against these columns. It leaves
        /// _currentRow on a fresh empty row for the next drawer.
        /// </summary>
        private static void TableStart(Section section, FlowDocument flowDoc)
        {
            // The sum is 10 + 30 + 10 + 640 + 68 + 10 = 768 units. GridLength values are
            // device-independent pixels of 1/96 inch, so the grid is 8 inches wide.
            Table table = new Table();
            table.Columns.Add(new TableColumn());
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn {Width = new GridLength(30)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});
            // ColAdd appends the 64 columns of width 10 that the factor of 10 in the width lookups
            // depends on.
            ColAdd(table, 64);
            table.Columns.Add(new TableColumn {Width = new GridLength(68)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});

            // Only one row group is created. Every method that walks currentRow.Parent works
            // inside this group.
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            // With no spacing between cells, the borders of neighbouring cells meet and form
            // continuous rules.
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);

            TableRow currentRow = table.RowGroups[0].Rows[0];
            // A 0.1-point row holding two borderless cells gives the table a first row of almost
            // no height.
            currentRow.FontSize = 0.1;
            for (int i = 0; i < 2; i++)
            {
                currentRow.Cells.Add(new TableCell());
            }

            foreach (var tableCell in currentRow.Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
                tableCell.BorderBrush = Brushes.Black;
            }

            // The section and table are added to the document before any rows are filled. Later
            // methods find the table through flowDoc.Blocks.LastBlock or through row parents.
            section.Blocks.Add(table);
            flowDoc.Blocks.Add(section);

            // _currentRow is static, so only one table can be built at a time. DrawSpoilage and
            // DrawSpoilageDetail rely on TableStart having just set it.
            _currentRow = new TableRow();
            table.RowGroups[0].Rows.Add(_currentRow);

            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // A silver bar spanning ColSpan columns follows the edge cell and opens every section.
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            _currentRow.Cells[1].Background = Brushes.Silver;

            // The silver bar row is left behind as a filled row, and the next drawer writes below
            // it.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
        }

        /// <summary>
        /// Builds its own column-name row instead of calling TypeColumnNameBase. There is no blank
        /// cell 1, so the names start at cell 1 and line up with the data cells.
        /// </summary>
        public static void DrawSpoilageDetail(Statements.SpoilageDetail spoilageTable, FlowDocument flowDoc)
        {
            // Returns without drawing when there is no table or no items.
            if (spoilageTable == null || spoilageTable.List.SpoilageItems.Count <= 0) return;

            // Each detail section starts on its own page.
            Section section = new Section { Name = "SpoilageDetails", BreakPageBefore = true };
            TableStart(section, flowDoc);

            TableRow currentRow = _currentRow;
            // An empty description adds nothing, because TypeHeader only appends text that is not
            // null or empty.
            TypeHeader(12, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, "SPOILAGE DETAIL", "");
            // TypeHeader appended an empty row after the heading, so the last row is where the
            // column names go.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            foreach (var s in StaticDataHelper.Content.Columns.Spoilage2)
            {
                // Every name cell is centred at 12 points with a right and bottom border. The
                // names are not shrunk.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(s){FontSize = 12}){TextAlignment = TextAlignment.Center})
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black,
                    TextAlignment = TextAlignment.Center
                });
            }
            // Header spans from Spoilage2 have to cover every name cell just added, or SetColSpan
            // throws.
            SetColSpan(StaticDataHelper.Content.ColSpan.Spoilage2, currentRow, true);
            
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            foreach (var item in spoilageTable.List.SpoilageItems)
            {
                // The cells are edge 0, spoilage ID 1, container ID 2, weight 3, rate description
                // 4, postage 5 and empty 6.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, item.SpoilageID);
                AddCell(currentRow, item.ContainerID);
                // The weight is right-aligned and shrunk against cell 3 of the row above, which is
                // the column-name row for the first item.
                AddCellMargin(12, TextAlignment.Right, currentRow, item.Weight, 2);
                AddCell(currentRow, item.RateDesc);
                // The count is 5 before the postage cell is added, so the lookup finds ColNumber 5
                // in Spoilage2.
                var cellsCount = currentRow.Cells.Count;
                AddCell(12, TextAlignment.Right, currentRow, item.Postage,
                    StaticDataHelper.Content.ColSpan.Spoilage2.Where(optionse => optionse.ColNumber == cellsCount).Select(optionse => optionse.ContentColSpan).FirstOrDefault()*10 + 58);
                Thickness borderThickness = currentRow.Cells.Last().BorderThickness;
                // Clearing the right border makes the postage and the empty cell after it read as
                // one box, as in DrawSpoilage.
                currentRow.Cells.Last().BorderThickness = new Thickness(borderThickness.Left, borderThickness.Top, 0, borderThickness.Bottom);
                AddCell(currentRow, "");
                SetColSpan(StaticDataHelper.Content.ColSpan.Spoilage2, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            // _currentRow is left on the trailing empty row so later drawing continues after the
            // detail list.
            _currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
        }

        /// <summary>
        /// Writes the column-name row into the last row of the group, then appends a fresh empty
        /// row for the data. Cell 1 stays blank above the entry code column. When
        /// isNeedToAddEmptyCell is set, cell 2 is blank too, shifting the names one column right.
        /// </summary>
        public static void TypeColumnNameBase(IEnumerable<string> columnNames, IEnumerable<CellOptions> cellOptionList, 
            IEnumerable<ContentPadding> contentPaddingsList, TableRow currentRow, bool isNeedToAddEmptyCell = false)
        {
            // Only the parent of currentRow is used. The names are always written into the group's
            // last row, whichever row was passed.
            TableRow row = ((TableRowGroup)currentRow.Parent).Rows.Last();

            // This edge cell matches the edge cell of the data rows, so the names sit over the
            // same columns.
            row.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The blank cell 1 sits above the entry-code column with a right and bottom border.
            row.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });
            if(isNeedToAddEmptyCell)
                row.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
                });

            foreach (var columnName in columnNames)
            {
                // Each name is 12 points and centred, and is never shrunk. Long names wrap within
                // the spans set next.
                row.Cells.Add(new TableCell(new Paragraph(new Run(columnName){FontSize = 12}){TextAlignment = TextAlignment.Center}) 
                    { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black, TextAlignment = TextAlignment.Center});
            }
            // The HeaderColSpan values are applied. A ColNumber beyond the cells added here
            // throws.
            SetColSpan(cellOptionList, row, true);
            if (contentPaddingsList != null)
            {
                // The padding runs after the spans and replaces each listed cell's padding, so its
                // indices follow the same cell count as the spans.
                CellPadding(row, contentPaddingsList);
            }
            
            // Only the Nonbarcoded heading at cell 4 is set one point smaller. The casts assume
            // cell 4 is a name cell built just above.
            if (row.Cells.Count > 4 && ((Run)((Paragraph)(row.Cells[4].Blocks.FirstBlock)).Inlines.FirstInline).Text.Contains("Nonbarcoded"))
            {
                ((Paragraph)(row.Cells[4].Blocks.FirstBlock)).Inlines.FirstInline.FontSize = 11;
            }

            ((TableRowGroup)row.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// The new columns are appended after any columns the table already has, and each one is 10
        /// units wide.
        /// </summary>
        public static void ColAdd(Table table, int colCount)
        {
            for (int i = 0; i < colCount; i++)
            {
                table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            }
        }

        /// <summary>
        /// Indices past the end of the row are skipped. This lets one list serve rows whose merged
        /// cells leave them shorter.
        /// </summary>
        public static void SetColour(TableRow currentRow, IEnumerable<int> cellNumbers)
        {
            foreach (var cellNumber in cellNumbers)
            {
                // A list may therefore name an index that exists only in the longer variant of a
                // row, with no error.
                if(currentRow.Cells.Count > cellNumber)
                    currentRow.Cells[cellNumber].Background = Brushes.Silver;
            }
        }

        /// <summary>
        /// The optional top header takes its own row, and the part row follows it. The part row is
        /// a 2-column check box, then ColSpanPart for the title, then ColumnsSpanEnd for the notes.
        /// </summary>
        public static void DrawFirstRow(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // The top header writes into currentRow itself rather than into a new row, so the
            // caller must pass an empty row at the group's end.
            if (!String.IsNullOrEmpty(statement.Part.Headers.TopHeader))
            {
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                Paragraph paragraph = new Paragraph(new Run(statement.Part.Headers.TopHeader) {FontSize = 16, FontWeight = FontWeights.Bold});
                currentRow.Cells.Add(new TableCell(paragraph)
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(1, 1, 1, 1),
                    BorderBrush = Brushes.Black,
                    Padding = new Thickness(20, 2, 0, 2)
                });
                
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Only the local variable moves. The caller's row still points at the top-header
                // row, and its parent is used to find the group later.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The font size is applied to the part row only when a top header exists.
                // Otherwise the row keeps its inherited size.
                currentRow.FontSize = fontSize;
            }

            // The part row is edge 0, check box 1 spanning 2, title 2 spanning ColSpanPart, notes
            // 3 spanning ColumnsSpanEnd, and a closing cell 4. No empty row is appended after it.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            // The box is drawn into cell 1 before its span is set. The order does not matter,
            // because the figure does not depend on the span.
            DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;
            Paragraph paragraph1;
            // The run's 16-point size overrides the paragraph's 10. "Part X" is large and the
            // description line after it is at 10.
            paragraph1 = new Paragraph(new Run(String.Format("Part {0}", statement.Part.Code)) { FontSize = 16 }){
                FontWeight = FontWeights.Bold,
                FontSize = 10,
                Padding = new Thickness(0, 10, 0, 0)};
            // A "\n" in a Run produces a line break in the paragraph, so the description starts on
            // its own line.
            paragraph1.Inlines.Add("\n" + statement.Part.Description);
            currentRow.Cells.Add(new TableCell(paragraph1)
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpanPart;

            // The notes come from shared StaticDataHelper content, not from the statement, so
            // every part shows the same notes.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(StaticDataHelper.Content.Notes))
                {FontWeight = FontWeights.Regular, FontStyle = FontStyles.Italic, FontSize = fontSize, Padding = new Thickness(0, 4, 0, 0)})
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black,
                TextAlignment = TextAlignment.Right
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColumnsSpanEnd;

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
        }

        /// <summary>
        /// Adds a header row after the current one and ends with a fresh empty row. The bold header
        /// run keeps upright style, and the description after it is italic.
        /// </summary>
        public static void TypeHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString, string description = null)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            // Only the local variable moves. The caller's row is unchanged, and callers find the
            // new rows by reading the group's last row.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });

            // The run carries its own Normal style, so the header text is upright. The description
            // added after it inherits the paragraph's Italic.
            var paragraph = new Paragraph(new Run(headerString) { FontSize = fontSize, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal }) {FontSize = fontSize, FontStyle = FontStyles.Italic};

            if (!String.IsNullOrEmpty(description))
            {
                // A leading space separates the description from the header. With a null or empty
                // description the paragraph holds the header run alone.
                paragraph.Inlines.Add(String.Format(" {0}", description));
            }

            // The heading cell spans columnSpan columns and has only a bottom border, which draws
            // the rule under the heading.
            currentRow.Cells.Add(new TableCell(paragraph) { ColumnSpan = columnSpan, 
                BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black, Padding = new Thickness(20, 5, 0, 5)});

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Unlike TypeHeader, the single run is italic and not bold, there is no description, and
        /// the left padding is 10 instead of 20.
        /// </summary>
        public static void TypeTableHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The heading text is not measured or shrunk, and it wraps within the span.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(headerString) {FontSize = fontSize, FontStyle = FontStyles.Italic}))
            {
                ColumnSpan = columnSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                Padding = new Thickness(10, 5, 0, 5)
            });
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        public static void DrawCheckBoxPath(TableCell tableCell)
        {
            // A 25 by 25 box with a bold X, placed as a figure inside the cell.
            Figure figure = new Figure
            {
                AllowDrop = false, Background = Brushes.Transparent, Height = new FigureLength(25), Width = new FigureLength(25),
                HorizontalOffset = 0, VerticalOffset = 0,
                BorderBrush = Brushes.Black, BorderThickness = new Thickness(2), VerticalAnchor = FigureVerticalAnchor.PageTop,
                HorizontalAnchor = FigureHorizontalAnchor.PageLeft,
                Padding = new Thickness(4, 0, 0, 0)
            };
            Paragraph tParagraph = new Paragraph(new Run("X") {FontWeight = FontWeights.Bold, FontSize = 20, BaselineAlignment = BaselineAlignment.Center});
            figure.Blocks.Add(tParagraph);
            // The figure is aligned to the top of the line that holds it.
            figure.BaselineAlignment = BaselineAlignment.Top;
            // A Figure is an inline element, and TableCell.Blocks takes only blocks, so the figure
            // is wrapped in a Paragraph.
            Paragraph paragraph = new Paragraph(figure);
            tableCell.Blocks.Add(paragraph);
        }

        /// <summary>
        /// ColNumber is a cell index, and it throws if the row has fewer cells.
        /// </summary>
        private static void CellPadding(TableRow currentRow, IEnumerable<ContentPadding> listContentForPadding)
        {
            foreach (var contentPadding in listContentForPadding)
            {
                // The padding replaces whatever padding the cell had before.
                currentRow.Cells[contentPadding.ColNumber].Padding = contentPadding.CellThickness;
            }
        }

        /// <summary>
        /// Draws a part row like the one in DrawFirstRow, but the title reads "Part X Continued"
        /// and the description comes from the argument. The row is placed in a newly appended row,
        /// and an empty row follows it.
        /// </summary>
        public static bool DrawPartContinuedHeader(PartEntityPackage statement, double fontSize, TableRow currentRow, string description)
        { 
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            // Unlike DrawFirstRow, the font size is set on the part row every time.
            currentRow.FontSize = fontSize;
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;
            Paragraph paragraph = new Paragraph(new Run(String.Format("Part {0} Continued", statement.Part.Code)) { FontSize = 16 })
            {
                FontWeight = FontWeights.Bold,
                FontSize = 10,
                Padding = new Thickness(0, 10, 0, 0)
            };
            paragraph.Inlines.Add("\n" + description);
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpanPart;

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(StaticDataHelper.Content.Notes))
                { FontWeight = FontWeights.Regular, FontStyle = FontStyles.Italic, FontSize = fontSize, Padding = new Thickness(0, 4, 0, 0) })
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black,
                TextAlignment = TextAlignment.Right
            });

            // The span values are the same as in DrawFirstRow, so a continued header lines up with
            // the original part row.
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColumnsSpanEnd;
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            // True is returned on every path.
            return true;
        }

        /// <summary>
        /// Appends the notes to the last table of the last section. If the document does not end
        /// with such a table, it does nothing. 68 columns plus the lead cell fill the grid.
        /// </summary>
        public static void DrawUserNotes(string userNotes, FlowDocument flowDoc)
        {
            // Stays null unless the document's last block is a Section whose own last block is a
            // Table.
            Table currentTable = null;
            var section = flowDoc.Blocks.LastBlock as Section;
            if (section != null)
            {
                var table = section.Blocks.LastBlock as Table;
                if (table != null)
                {
                    currentTable = table;
                }
            }
            if (currentTable == null)
            {
                return;
            }
            // The notes always go into a newly appended row, so they never mix with the cells of a
            // footer or totals row.
            currentTable.RowGroups[0].Rows.Add(new TableRow());
            TableRow currentRow = currentTable.RowGroups[0].Rows[currentTable.RowGroups[0].Rows.Count - 1];
            // The empty lead cell takes the first grid column, and the notes span the 68 columns
            // after it.
            currentRow.Cells.Add(new TableCell());
            
            // The notes are one plain run at the inherited size, not measured, so long notes wrap.
            Paragraph paragraph = new Paragraph(new Run(userNotes));
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black,
                ColumnSpan = 68
            });
        }

        /// <summary>
        /// Adds a spacer row with a bottom line across ColSpan columns. The caller's row is not
        /// moved, so callers re-read the last row.
        /// </summary>
        public static void AddEmptyRow(TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            // The spacer has an unbordered edge cell and one cell spanning ColSpan columns, so its
            // bottom rule runs from column 1 across the whole span.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
        }

        public static void AddEmptyRowA(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Both cells keep default borders, so unlike AddEmptyRow this spacer draws no line.
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
        }

        public static void DrawLine(TableRow currentRow)
        {
            // Works on the group's last row, not on the row passed in. Calling this right after a
            // fresh empty row is appended changes the cells of that empty row.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            foreach (var cellNumber in currentRow.Cells.Skip(1))
            {
                // Every cell after the edge is given only a bottom border, which removes any right
                // borders it had.
                cellNumber.BorderBrush = Brushes.Black;
                cellNumber.BorderThickness = new Thickness(0, 0, 0, 1);
            }
        }

        /// <summary>
        /// Underlines the second-to-last row, for use after a fresh empty row has already been
        /// appended.
        /// </summary>
        public static void DrawLine2(TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            // This is the same border change as DrawLine, applied one row higher.
            foreach (var cellNumber in currentRow.Cells.Skip(1))
            {
                cellNumber.BorderBrush = Brushes.Black;
                cellNumber.BorderThickness = new Thickness(0, 0, 0, 1);
            }
        }

        /// <summary>
        /// The order selects matching entry code, text and subtotal fields. Second uses set 5,
        /// Third uses set 6, and any other order uses set 3.
        /// </summary>
        public static void DrawSubtotal(PartEntityPackage statement, TableRow currentRow, SequenceNumber order)
        {
            // An unlisted order falls to the default branches, so it uses set 3 and the plain
            // Total.
            string entryCode = null;
            switch (order)
            {
                case SequenceNumber.Second:
                    entryCode = statement.Part.TableContent.EntryCode5;
                    break;
                case SequenceNumber.Third:
                    entryCode = statement.Part.TableContent.EntryCode6;
                    break;
                default:
                    entryCode = statement.Part.TableContent.EntryCode3;
                    break;
            }

            string tableContent = null;
            switch (order)
            {
                case SequenceNumber.Second:
                    tableContent = statement.Part.TableContent.TableContent5;
                    break;
                case SequenceNumber.Third:
                    tableContent = statement.Part.TableContent.TableContent6;
                    break;
                default:
                    tableContent = statement.Part.TableContent.TableContent3;
                    break;
            }

            string tableContentEnd = null;
            switch (order)
            {
                case SequenceNumber.Second:
                    tableContentEnd = statement.Part.TableContent.TableContent5End;
                    break;
                case SequenceNumber.Third:
                    tableContentEnd = statement.Part.TableContent.TableContent6End;
                    break;
                default:
                    tableContentEnd = statement.Part.TableContent.TableContent3End;
                    break;
            }

            string subtotal = null;
            switch (order)
            {
                case SequenceNumber.Second:
                    subtotal = statement.SubTotalItem.Total2;
                    break;
                case SequenceNumber.Third:
                    subtotal = statement.SubTotalItem.Total3;
                    break;
                default:
                    subtotal = statement.SubTotalItem.Total;
                    break;
            }

            // AddEmptyRow puts a spacer with a bottom rule above the subtotal row.
            // AddNotesAndSubtotal later removes that spacer again.
            AddEmptyRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // The subtotal row is edge 0, entry code 1, label 2, subtotal 3 and a closing cell 4.
            // The row count has to match SpanTotalRow.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            AddCell(currentRow, entryCode);
            // The label run sets its own Bold and Normal over the paragraph's Regular and Italic.
            // tableContentEnd, added as a plain string, inherits Regular and Italic.
            Paragraph paragraph = new Paragraph(new Run(tableContent) { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal }) {FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular};
            paragraph.Inlines.Add(tableContentEnd);
            // The label run is bold and upright, and tableContentEnd follows in the paragraph's
            // italic. The cell is then made bold as a whole.
            currentRow.Cells.Add(new TableCell(paragraph) 
                { TextAlignment = TextAlignment.Right, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1) });
            // Bold on the cell becomes the inherited weight, but the paragraph's own Regular still
            // applies to tableContentEnd. Only the label run, which is already bold, is affected.
            currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            // The subtotal goes through the non-shrinking overload at 12 points, right-aligned.
            AddCell(12, TextAlignment.Right, currentRow, subtotal);
            currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 0, 1)
            });

            // No empty row is appended after the subtotal row. Callers that follow must add one,
            // as AddNotesAndSubtotal does.
            SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
        }

        public static void AddNotesAndSubtotal(string notes, double fontSize, TableRow currentRow, PartEntityPackage statement, SequenceNumber order)
        {
            // The header row, then the spacer row from DrawSubtotal, then the subtotal row.
            AddHeaderTotal(notes, fontSize, currentRow);

            DrawSubtotal(statement, currentRow, order);

            ((TableRowGroup)currentRow.Parent).Rows.Remove(((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count() - 2]);
            // Once the spacer is gone, Count - 2 is the header row. It is underlined across its
            // spanning cell, which draws the rule above the subtotal.
            DrawLine2(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            // The exact type 3600PM_201307 gets no trailing spacer after the subtotal.
            if (!StaticDataHelper.Content.Type.Equals("3600PM_201307"))
            {
                // For every other type, a spacer with a bottom rule and a further empty row close
                // the block.
                AddEmptyRow(currentRow);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
        }

        public static void AddFooterTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            // The row before the footer loses all its borders.
            foreach (var tableCell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2].Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
            }
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // The footer is shrunk against cell 1 of the row above, whose borders have just been
            // cleared. The text is left-aligned with a 2-unit margin.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);
            // The footer cell then spans ColSpan columns, which is set after the cell is measured.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            // This runs after the next row is appended but still on the footer row, so the footer
            // cells end with only a top border.
            foreach (var cellNumber in currentRow.Cells.Skip(1))
            {
                cellNumber.BorderThickness = new Thickness(0, 1, 0, 0);
                cellNumber.BorderBrush = Brushes.Black;
            }
        }

        public static void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // AddEmptyRow leaves a ruled spacer, and the notation goes into a further row appended
            // after it.
            AddEmptyRow(currentRow);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The notation reuses the TableContent5 text of the part in a single cell with a
            // bottom rule. No empty row follows it.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 12})) 
                { ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan, BorderThickness = new Thickness(0, 0,0,1) ,
                    BorderBrush = Brushes.Black, Padding = new Thickness(10, 0, 0, 0), FontWeight = FontWeights.Regular });
        }

        public static void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            // Drawn only when there is an option item with a piece count.
            if (statement.OptionItem != null && !String.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                AddEmptyRow(currentRow);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // The heading cell spans ColSpan columns, is bold at 12 points and has a bottom
                // rule.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) {FontSize = 12}))
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black,
                    Padding = new Thickness(10, 0, 0, 0),
                    FontWeight = FontWeights.Bold
                });

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // The option row is edge 0, entry code 1, text 2, total 3 and closing 4, the same
                // shape as the subtotal row, so SpanTotalRow fits it.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                // Each "_" in the template is replaced by the piece count.
                AddCell(12, TextAlignment.Right, currentRow, statement.Part.TableContent.TableContent4.Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty Total is shown as an empty cell.
                AddCell(12, TextAlignment.Right, currentRow, !String.IsNullOrEmpty(statement.OptionItem.Total) ? statement.OptionItem.Total : "");
                currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
                currentRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });

                // As in DrawSubtotal, no empty row is appended after this row.
                SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
            }

        }

        /// <summary>
        /// Adds an italic borderless note row spanning ColSpan columns. It appends no empty row
        /// after it.
        /// </summary>
        public static void AddHeaderTotal(string header, double fontSize, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // The note is shrunk against cell 1 of the row above before its span is widened to
            // ColSpan.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, header, 2);
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
        }

        public static void AddFooterAsterisk(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            // Clears the borders of the row before the note. The note then carries its own bottom
            // line.
            foreach (var tableCell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                // Cell borders in the row before the note are set to zero, so any rule the drawers
                // left there disappears.
                tableCell.BorderThickness = new Thickness(0);
            }

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // The note text is left-aligned and shrunk against cell 1 of the cleared row above it.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.Notes.Notes1, 2);
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderBrush = Brushes.Black;
            // Unlike AddFooterTotal, the note cell keeps a bottom rule and gets no top border.
            currentRow.Cells[1].BorderThickness = new Thickness(0, 0, 0, 1);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        public static void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // Clears the spacer row's bottom line just added, then writes the italic footer in the
            // next row.
            AddEmptyRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // After AddEmptyRow and one more appended row, Count - 2 is the spacer, and its rule
            // is cleared here.
            foreach (var tableCell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
            }
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // The footer is shrunk against cell 1 of the spacer row, which spans ColSpan columns
            // with its borders now cleared.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// This overload returns the size unchanged, so callers using it never shrink text and
        /// never take their padding branch.
        /// </summary>
        private static double UpdateFontSize(double fontSize, TableRow currentRow, string value)
        {
            var rows = ((TableRowGroup)currentRow.Parent).Rows;
            return fontSize;
        }

        /// <summary>
        /// Reads the width from the cell at the same index in the row above, which is the
        /// column-name or previous data row. The new cell's index equals the current cell count
        /// before it is added. Text shrinks only when that cell spans more than one column and the
        /// value is non-empty.
        /// </summary>
        private static double UpdateFontSize(double fontSize, TableRow currentRow, string value, double margin)
        {
            var rows = ((TableRowGroup)currentRow.Parent).Rows;
            // A single-row group has nothing above it to measure against, so the size is returned
            // unchanged.
            if (rows.Count > 1)
            {
                var currentCellsCount = currentRow.Cells.Count;
                // If the row above has fewer cells than this index, there is no width to read and
                // the size stays as it is.
                if (rows[rows.Count - 2].Cells.Count > currentCellsCount)
                {
                    // Columns are 10 units wide here, so the usable width is colspan * 10 - margin
                    // - left and right borders. For example, colspan 8, margin 2 and a right
                    // border of 1 give 77.
                    var colspan = rows[rows.Count - 2].Cells[currentCellsCount].ColumnSpan;
                    if (colspan > 1 && !String.IsNullOrEmpty(value))
                    {
                        var borderThickness = rows[rows.Count - 2].Cells[currentCellsCount].BorderThickness.Left +
                                              rows[rows.Count - 2].Cells[currentCellsCount].BorderThickness.Right;
                        // ChangeFont starts from the size passed in and only lowers it, so the
                        // result is never larger than fontSize.
                        fontSize = ChangeFont(fontSize, value, colspan * 10 - margin - borderThickness);
                        return fontSize;
                    }
                }
            }
            return fontSize;
        }

        public static double UpdateFontSizeByWidth(double fontSize, string value, double cellWidth)
        {
            // Null or empty text skips measuring. cellWidth is used as given, so callers subtract
            // any borders or margins first.
            if (!String.IsNullOrEmpty(value))
            {
                fontSize = ChangeFont(fontSize, value, cellWidth);

                return fontSize;
            }

            return fontSize;
        }

        /// <summary>
        /// Shrinks the size in steps of 0.25 until the text, measured in Arial, fits cellWidth. It
        /// stops once the size reaches 5.5 or less, so 12 can shrink at most 26 times, down to 5.5.
        /// Text at that size is returned even if it still overflows.
        /// </summary>
        private static double ChangeFont(double fontSize, string value, double cellWidth)
        {
            // The text is measured in Arial whatever font the document renders with, so the fit is
            // an estimate.
            var formattedText = new FormattedText(value, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);

            if (cellWidth < formattedText.Width && fontSize > 5.5)
            {
                // Every step builds a new FormattedText at the smaller size. Text that still
                // overflows costs up to 26 measurements before the floor stops it.
                fontSize -= 0.25;

                return ChangeFont(fontSize, value, cellWidth);
            }
            return fontSize;
        }

        public static void AddCell(TableRow currentRow, string value)
        {
            // Fixed at 12 points and centred. This path never shrinks text.
            AddCell(12, TextAlignment.Center, currentRow, value);
        }

        public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value)
        {
            var initialFontSize = fontSize;
            // This is the overload that returns its input, so initialFontSize and fontSize are
            // always equal and the else branch always runs.
            fontSize = UpdateFontSize(fontSize, currentRow, value);

            Paragraph paragraph;
            // When the font shrank by more than half a point, top padding of (old - new) / 1.4
            // pushes the smaller text down. This keeps it level with full-size neighbours; 12
            // shrunk to 10 gets about 1.43.
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                paragraph = new Paragraph(new Run(value) {FontSize = fontSize})
                {
                    // A drop from 12 to 10 gives padding 2 / 1.4, about 1.43, which is the figure
                    // in the comment above.
                    Padding = new Thickness(0, (initialFontSize - fontSize) / 1.4, 0, 0),
                    TextAlignment = textAlignment
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) {FontSize = fontSize})
                {
                    TextAlignment = textAlignment
                };
            }
            // Every cell built here has a right and bottom border of 1, forming the grid lines
            // between data cells.
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Borders come from the BorderLines flags, each side taking BorderWidth or 0 when unset.
        /// An empty value yields a cell with no paragraph at all.
        /// </summary>
        public static TableCell Add_Cell(AppearanceAttributes apperance, TextAlignment textAlignment, TableRow currentRow, string value)
        {
            // The size comes from the appearance object, not from a parameter.
            var initialFontSize = apperance.Font.Size;
            double fontSize = initialFontSize;

            // Uses the non-shrinking overload, so the padding branch below is not reached through
            // this path.
            fontSize = UpdateFontSize(fontSize, currentRow, value);
            TableCell tableCell;
            
            // GetValueOrDefault returns 0 when BorderWidth has no value, so a set flag with no
            // width draws no border.
            Thickness thickness = new Thickness(
                    (apperance.BorderLines & BorderLines.Left) != 0 ? apperance.BorderWidth.GetValueOrDefault() : 0,
                    (apperance.BorderLines & BorderLines.Top) != 0 ? apperance.BorderWidth.GetValueOrDefault() : 0,
                    (apperance.BorderLines & BorderLines.Right) != 0 ? apperance.BorderWidth.GetValueOrDefault() : 0,
                    (apperance.BorderLines & BorderLines.Bottom) != 0 ? apperance.BorderWidth.GetValueOrDefault() : 0);

            if (!String.IsNullOrEmpty(value))
            {
                // The size is set on the paragraph, so every run from GetInline, including the
                // bold ones, inherits it.
                Paragraph paragraph = new Paragraph(GetInline(value))
                    {
                        TextAlignment = textAlignment, FontSize = fontSize
                    };
                if (Math.Abs(initialFontSize - fontSize) > 0.5)
                {
                    paragraph.Padding = new Thickness(0, (initialFontSize - fontSize) / 1.4, 0, 0);
                }
                tableCell = new TableCell(paragraph)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = thickness
                };
            }
            else
            {
                // An empty value gives a cell with no blocks but the same borders, so the grid
                // lines stay continuous.
                tableCell = new TableCell()
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = thickness
                };
            }
            
            currentRow.Cells.Add(tableCell);
            return tableCell;
        }

        /// <summary>
        /// Text between the first and the last _BOLD_ marker becomes bold and the markers are
        /// dropped. For "a _BOLD_x_BOLD_ b" the result is "a ", bold "x", then " b". The pattern is
        /// greedy, so with several marked pairs everything from the first marker to the last is one
        /// bold run, including the inner markers' text. A single marker yields no match, and the
        /// text is kept with the marker in it.
        /// </summary>
        private static Inline GetInline(string value)
        {
            // The pattern becomes the marker, then ".*", then the marker. Its greedy ".*" runs to
            // the last marker on the line.
            String regex = @"$.*$".Replace("$", boldMarker);
            if (value.Contains(boldMarker))
            {
                var span = new Span();
                // "." does not match a newline, so text on separate lines can give separate
                // matches, each handled in turn.
                foreach (Match match in System.Text.RegularExpressions.Regex.Matches(value, regex))
                {
                    // Each match is found again in the shortened remainder, so the text before it
                    // is emitted once.
                    var index = value.IndexOf(match.Value);
                    // For "a _BOLD_x_BOLD_ b" the match starts at index 2, so "a " is emitted and
                    // value becomes " b".
                    span.Inlines.Add(new Run(value.Substring(0, index)));
                    value = value.Substring(index + match.Value.Length);
                    // Removing the markers from the match leaves the bold text. Inner markers
                    // inside a greedy match are removed as well.
                    span.Inlines.Add(new Bold( new Run(match.Value.Replace(boldMarker, string.Empty))));
                }

                // Any text after the last match is added as a plain run. Without this, " b" in the
                // example above would be lost.
                if (value.Length > 0)
                {
                    span.Inlines.Add(new Run(value));
                }
                return span;
            }
            return new Run(value);
        }


        public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, double cellWidth)
        {
            var initialFontSize = fontSize;
            // The width passed in is reduced by the left and right borders of the cell currently
            // last in the row, not the cell about to be added.
            fontSize = UpdateFontSizeByWidth(fontSize, value, cellWidth - (currentRow.Cells.Last().BorderThickness.Left + currentRow.Cells.Last().BorderThickness.Right));

            Paragraph paragraph;
            // When the size drops by more than half a point, padding of the difference divided by
            // 1.4 is added above the text.
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                paragraph = new Paragraph(new Run(value) {FontSize = fontSize})
                {
                    Padding = new Thickness(0, (initialFontSize - fontSize) / 1.4, 0, 0),
                    TextAlignment = textAlignment
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment
                };
            }

            // The bordered cell is added after measuring, so the width was reduced by the borders
            // of the cell before it.
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Left and right alignment reserve marginValue on the text side and subtract it from the
        /// measured width. Center and Justify use the overload that never shrinks.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, int marginValue = 2)
        {
            Thickness margin = new Thickness(0, 0, 0, 0);
            var initialFontSize = fontSize;
            // TextAlignment has four values, and each one is handled by a case here, so margin and
            // fontSize are always set.
            switch (textAlignment)
            {
                case TextAlignment.Center:
                case TextAlignment.Justify:
                    {
                        fontSize = UpdateFontSize(fontSize, currentRow, value);
                        break;
                    }
                case TextAlignment.Left:
                    {
                        // The margin sits on the paragraph, inside the cell, and the same amount
                        // is subtracted when the text is measured.
                        margin = new Thickness(marginValue, 0, 0, 0);
                        fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
                        break;
                    }
                case TextAlignment.Right:
                    {
                        margin = new Thickness(0, 0, marginValue, 0);
                        fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
                        break;
                    }
            }

            Paragraph paragraph;
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                // The padding is the size difference divided by 1.5. A drop from 12 to 9 gives 2.
                paragraph = new Paragraph(new Run(value) {FontSize = fontSize})
                {
                    // This overload divides by 1.5 where AddCell divides by 1.4, so shrunk text
                    // here sits slightly higher.
                    Padding = new Thickness(0, (initialFontSize - fontSize) / 1.5, 0, 0),
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) {FontSize = fontSize})
                {
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }

            // Every cell built here has a right and bottom border of 1, the same as AddCell.
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Takes its width from cellOptionsList rather than the row above, for rows whose span
        /// layout differs from the header. Width is ContentColSpan * 10 - margin - 1; span 7 with
        /// margin 2 gives 67. A column with no option gives a negative width, so any non-empty text
        /// shrinks to the floor.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, IEnumerable<CellOptions> cellOptionsList,
                                                        double marginValue = 2)
        {
            Thickness margin = new Thickness(0, 0, 0, 0);
            var initialFontSize = fontSize;
            switch (textAlignment)
            {
                case TextAlignment.Center:
                case TextAlignment.Justify:
                    {
                        fontSize = UpdateFontSize(fontSize, currentRow, value);
                        break;
                    }
                case TextAlignment.Left:
                    {
                        margin = new Thickness(marginValue, 0, 0, 0);
                        // Cells.Count is the index the new cell will take. For a price at index 3
                        // with ContentColSpan 7 and margin 2, the width is 67.
                        var colspan = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
                        fontSize = UpdateFontSizeByWidth(fontSize, value, colspan);
                        break;
                    }
                case TextAlignment.Right:
                    {
                        margin = new Thickness(0, 0, marginValue, 0);
                        var colspan = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
                        
                        fontSize = UpdateFontSizeByWidth(fontSize, value, colspan);
                        break;
                    }
            }
            Paragraph paragraph;
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    // Shrunk text is pushed down by the size difference divided by 1.5, as in the
                    // other AddCellMargin overload.
                    Padding = new Thickness(0, (initialFontSize - fontSize) / 1.5, 0, 0),
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }

            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Adds two cells that read as one box. The value cell has no right border and the
        /// following filler cell closes it.
        /// </summary>
        public static void AddCellTotal(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, double cellWidth = double.MaxValue)
        {
            var initialFontSize = fontSize;
            // The default width of double.MaxValue is never smaller than a measured width, so text
            // shrinks only when the caller passes a real width.
            fontSize = UpdateFontSizeByWidth(fontSize, value, cellWidth - (currentRow.Cells.Last().BorderThickness.Left + currentRow.Cells.Last().BorderThickness.Right));

            Paragraph paragraph;
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    Padding = new Thickness(0, (initialFontSize - fontSize) / 1.4, 0, 0),
                    TextAlignment = textAlignment
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment
                };
            }

            // The value cell has only a bottom border, so it runs into the filler cell on its
            // right.
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 0, 1)
            });
            // The filler cell carries the right border, which closes the box around the value.
            currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        public static void AddCellTotalBold(TableRow currentRow, string value)
        {
            // The size is fixed at 12, and the value is right-aligned and bold.
            double fontSize = 12;

            var initialFontSize = fontSize;
            // The fixed width of 138 covers the value cell plus its filler.
            fontSize = UpdateFontSizeByWidth(fontSize, value, 138 - (currentRow.Cells.Last().BorderThickness.Left + currentRow.Cells.Last().BorderThickness.Right));

            Paragraph paragraph;
            if (Math.Abs(initialFontSize - fontSize) > 0.5)
            {
                paragraph =
                    new Paragraph(new Run(value) { FontSize = fontSize }) {
                        Padding = new Thickness(0, (initialFontSize - fontSize) / 1.4, 0, 0),
                        TextAlignment = TextAlignment.Right
                    };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize }) { TextAlignment = TextAlignment.Right};
            }

            // Bold is set on the cell, but the text was measured at regular weight, so the bold
            // text may come out slightly wider than the width it was fitted to.
            currentRow.Cells.Add(new TableCell(paragraph)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 0, 1),
                FontWeight = FontWeights.Bold
            });
            currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// ColNumber is a cell index, counting the edge cell at index 0. Every listed index must
        /// already exist, or the indexer throws. Header rows take HeaderColSpan and data rows take
        /// ContentColSpan.
        /// </summary>
        public static void SetColSpan(IEnumerable<CellOptions> cellOptionsList, TableRow currentRow, bool isHeader = false)
        {
            foreach (var cellNumber in cellOptionsList)
            {
                // Header rows get HeaderColSpan and data rows get ContentColSpan, so one list can
                // describe a header and data layout whose column groupings differ.
                currentRow.Cells[cellNumber.ColNumber].ColumnSpan = isHeader ? cellNumber.HeaderColSpan : cellNumber.ContentColSpan;
            }
        }
    }
}
