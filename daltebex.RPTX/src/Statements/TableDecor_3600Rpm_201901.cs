/*
 * Builds WPF FlowDocument table rows for one statement part. DrawEntry adds a first row, and Start
 * then picks, by the statement's code, which numbered entry tables to render and in which layout.
 * Each table with entries first goes through TableExists. That call also appends a new
 * page-breaking section with its own table and moves the shared _currentRow into it, so a table
 * begins on a new page unless the current group holds exactly three rows. The drawing methods add
 * rows at the end of the row group holding the row they are given: one row per entry, then a
 * trailing empty row for the next step. Subtotals, notes and a part total row follow only when
 * something was drawn.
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
    /// The only state is _currentRow, so an instance draws one entry at a time, and each DrawEntry
    /// call replaces the row it tracks.
    /// </summary>
    public class TableDecor_3600Rpm_201901
    {
        /// <summary>
        /// Row the next step works from. The drawing methods use only its Parent row group and go
        /// to that group's last row. TableExists, AddSectionForTable and DrawPartTotal move it to
        /// new rows. Helper calls in Start receive it as it stands at that moment.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Expects table to have at least one row group, since rows always go to RowGroups[0]. The
        /// first row gets fontSize and the DrawFirstRow content. A second empty row is added so
        /// Start has a row in this table to begin from, even when no entry table exists.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            Start(statement, fontSize);
        }

        /// <summary>
        /// Each drawn table overwrites isEntrysExist with the draw call's result instead of
        /// combining it. The draw methods in this class always return true, so after a run of their
        /// tables the flag is true when at least one table had entries.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            bool isEntrysExist = false;
            // Codes are matched after ToUpper, so "a" and "A" pick the same layout. A code outside
            // A to F draws no numbered tables, and only the extra-services table below can still
            // lead to a part total. A null Code throws here.
            switch (statement.Code.ToUpper())
            {
                // Tables 1 and 2 use the eight-column layout with flat-rate spans and table 3 the
                // balloon layout. No subtotal footer follows in this case.
                case "A":
                    // TableExists runs before the argument list below is evaluated, so the
                    // _currentRow passed in is already the row of any section it just added.
                    // Reading the field before this check would draw into the previous section.
                    if (TableExists(statement.Table1))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        isEntrysExist = DrawBalloon(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon,
                            fontSize, _currentRow);
                    }
                    break;
                // Same three tables as A but all in the eight-column layout, followed by a
                // subtotal footer when any of them was drawn.
                case "B":
                    if (TableExists(statement.Table1))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (isEntrysExist)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }
                    break;
                // Five eight-column tables with a single subtotal footer after the last one drawn.
                case "C":
                    if (TableExists(statement.Table1))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (isEntrysExist)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }

                    break;
                // Three groups, each with its own closing rows. Tables 1 and 2 close with a First
                // subtotal. Tables 3 to 7 sit under a continued header from Description2 and close
                // with Notes1 and a Second subtotal. Tables 8 to 10 sit under a header from
                // Description3 and close with Notes2 and a Third subtotal.
                case "D":
                    if (TableExists(statement.Table1))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        isEntrysExist = DrawBalloon(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon,
                            fontSize, _currentRow);
                    }

                    if (isEntrysExist)
                    {
                        // Closes the first group. The First subtotal, the footer subtotal and
                        // DrawLine2 all get the row of whichever section was current after table 2
                        // or table 1.
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    // isEarlierEntryExist remembers whether the first group drew anything.
                    // isEntrysExist is then reset, so the second group's notes and subtotal depend
                    // only on its own tables.
                    bool isPartHeaderExist = false;
                    bool isEarlierEntryExist = isEntrysExist;
                    isEntrysExist = false;
                    if (TableExists(statement.Table3))
                    {
                        // The continued header is drawn once per group, before the first table in
                        // the group that has entries. isPartHeaderExist stops later tables in the
                        // group from repeating it. It gets the row of the section TableExists has
                        // just added.
                        isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow,
                            statement.Part.Description2);
                        isEntrysExist = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        if (!isPartHeaderExist)
                        {
                            isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description2);
                        }

                        // This table goes through TableDecorHelper.DrawEightColumnsTable, not the
                        // method in this class, and its result feeds isEntrysExist the same way.
                        isEntrysExist = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        if (!isPartHeaderExist)
                        {
                            isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description2);
                        }

                        isEntrysExist = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        if (!isPartHeaderExist)
                        {
                            isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description2);
                        }

                        isEntrysExist = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        if (!isPartHeaderExist)
                        {
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description2);
                        }

                        isEntrysExist = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    // Each group's notes and subtotal only follow when a table was drawn.
                    // isEntrysExist is cleared before each group, so it reflects only that
                    // group's tables.
                    if (isEntrysExist)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow,
                            statement, SequenceNumber.Second);
                    }

                    isPartHeaderExist = false;
                    // Folds the second group's result into isEarlierEntryExist before
                    // isEntrysExist is cleared for the third group.
                    isEarlierEntryExist = isEarlierEntryExist || isEntrysExist;
                    isEntrysExist = false;
                    if (TableExists(statement.Table8))
                    {
                        // As in the second group, the Description3 header is drawn with the first
                        // table of this group that has entries.
                        isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow,
                            statement.Part.Description3);
                        isEntrysExist = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        if (!isPartHeaderExist)
                        {
                            isPartHeaderExist = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description3);
                        }

                        isEntrysExist = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        if (!isPartHeaderExist)
                        {
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize,
                                _currentRow, statement.Part.Description3);
                        }

                        isEntrysExist = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (isEntrysExist)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow,
                            statement, SequenceNumber.Third);
                    }

                    // Restores the combined flag, so the part total appears if any of the three
                    // groups drew a table, not only the last. Example: entries only in table 2
                    // leave the third group's flag false, but isEarlierEntryExist is true, so the
                    // total is drawn.
                    isEntrysExist = isEntrysExist || isEarlierEntryExist;

                    break;
                // E and F share eleven eight-column tables with no subtotal or notes. The part
                // total depends on the last assigned flag, which is true once any of them was
                // drawn.
                case "E":
                case "F":
                    if (TableExists(statement.Table1))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table8))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table11))
                    {
                        isEntrysExist = DrawEightColumnsTable(statement.Table11.PackageList,
                            statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }

                    break;
            }

            // Extra services are drawn for every code, including codes the switch does not match.
            // DrawExtra8 always returns true, so an extra-services list with entries is enough to
            // produce a part total.
            if (TableExists(statement.ExtraServices))
            {
                isEntrysExist = DrawExtra8(statement.ExtraServices.PackageList,
                    statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter,
                    StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2);
            }

            // The part total is drawn once, after all tables, in whichever section is current at
            // this point.
            if (isEntrysExist)
            {
                DrawPartTotal(statement, fontSize);
            }
        }

        /// <summary>
        /// Draws the extra-services table: an italic header, column names from STable5, one row per
        /// entry, then one or two footer rows. Each entry fills the group's last row and then
        /// appends a new empty row, so after the loop the last row is empty and becomes the first
        /// footer row. The currentRow parameter is reassigned locally, so the _currentRow field is
        /// not moved. Always returns true.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null,
                currentRow, true);

            // Steps back to the second-to-last row of the group after the column names are typed.
            // Every cell there except the first gets a top border of 1, and its other sides stay
            // as they were.
            currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 2];

            foreach (TableCell cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right,
                    cell.BorderThickness.Bottom);
            }

            foreach (EntryItemPackage entry in entryItemPackageList)
            {
                // For each entry this is the empty row appended at the end of the previous pass.
                // For the first entry it is whatever row the group ends with after the header
                // steps.
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                // A leading cell with only a right border opens each row, and it counts as cell 1
                // when the column options are matched below.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, entry.EntryCode);

                // A category containing "(" is split at its first "(". The text before it goes in
                // a Run with normal style, and the rest, added as a plain inline, takes the
                // paragraph's italic style. Example: "Standard (bulk)" gives "Standard " in normal
                // style and "(bulk)" in italics.
                if (entry.PriceCategory != null && entry.PriceCategory.Contains("("))
                {
                    string first = string.IsNullOrEmpty(entry.PriceCategory)
                        ? ""
                        : entry.PriceCategory.Remove(entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));

                    string second = string.IsNullOrEmpty(entry.PriceCategory)
                        ? ""
                        : entry.PriceCategory.Remove(0, entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));

                    Paragraph paragraph = new Paragraph(new Run(first)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Normal
                    })
                    {
                        // The paragraph's italic style applies only to inlines without a style of
                        // their own, and the Run above sets Normal.
                        FontSize = 12.0,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular,

                    };
                    paragraph.Inlines.Add(second);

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
                    // Without "(" the whole category is one normal-style Run, so nothing in this
                    // cell shows in italics.
                    Paragraph paragraph = new Paragraph(new Run(entry.PriceCategory)
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Normal
                    })
                    {
                        FontSize = 12.0,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular,

                    };
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }

                // Null values become empty cells, and other values are trimmed of surrounding
                // whitespace.
                TableDecorHelper.AddCell(currentRow, entry.Price == null ? "" : entry.Price.Trim());
                TableDecorHelper.AddCell(currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim());
                // The lambda runs while the arguments are evaluated, before this cell is added.
                // Cells.Count is then 7 (leading cell, code, category, price, pieces, subtotal,
                // discount), so the option with ColNumber 7 is used. Its ContentColSpan becomes
                // span*10+58, so 2 gives 78. With no matching option FirstOrDefault yields the
                // default, and a default of 0 gives 58.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() *10+58);


                // A trailing empty cell completes the row before SetColSpan gets it with
                // cellOptionsList.
                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                currentRow.Parent.As<TableRowGroup>().Rows.Add(new TableRow());
            }

            // With footer2 the footer takes two rows: footer alone without borders, then footer2
            // with a bottom border. Without footer2, footer gets the bordered row itself. Start
            // passes Part.Description2 here.
            if (!string.IsNullOrEmpty(footer2))
            {
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());

                Paragraph par = new Paragraph(new Run(footer)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                })
                {
                    TextAlignment = TextAlignment.Left
                };

                currentRow.Cells.Add(new TableCell(par));

                // The footer text spans ColSpan - 1 columns after the two empty leading cells.
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                currentRow.Parent.As<TableRowGroup>().Rows.Add(new TableRow());

                // Moves to the row just appended, which takes footer2.
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                currentRow.Cells.Add(new TableCell());

                // This cell and the footer2 cell carry a bottom border, which draws the table's
                // closing rule under them while the first cell stays open.
                currentRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });

                par = new Paragraph(new Run(footer2)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                })
                {
                    TextAlignment = TextAlignment.Left
                };

                currentRow.Cells.Add(new TableCell(par)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });

                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // Single footer row, built in the empty row left after the last entry.
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                currentRow.Cells.Add(new TableCell());

                currentRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });

                Paragraph par = new Paragraph(new Run(footer)
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                })
                {
                    TextAlignment = TextAlignment.Left
                };

                currentRow.Cells.Add(new TableCell(par)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });

                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }

            return true;
        }

        /// <summary>
        /// Renders balloon-rate entries under a header and the BalloonTable column names. Each
        /// entry row gets ten cells: leading border cell, code, zone, DimWeightPrice as given,
        /// pieces, subtotal, discount, fee, total and a trailing empty cell. SetColSpan is then
        /// applied. Like the other draw methods it moves only its local currentRow and always
        /// returns true.
        /// </summary>
        private bool DrawBalloon(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Starts at the group's last row, so the header follows whatever was drawn earlier in
            // this group.
            currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null,
                currentRow, true);

            foreach (EntryItemPackage entry in entryItemPackageList)
            {
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                currentRow.Cells.Add(new TableCell()
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, entry.EntryCode);
                // Zone and the amount columns use AddCellMargin with 2: left-aligned for zone and
                // right-aligned for amounts.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, entry.Zone, 2);

                TableDecorHelper.AddCell(currentRow, entry.DimWeightPrice);
                TableDecorHelper.AddCell(currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entry.FeeTotal == null ? "" : entry.FeeTotal.Trim(), 2);
                // Cells.Count is 8 when the lambda runs, before this cell is added, so the total
                // takes the option with ColNumber 8. For example, ContentColSpan 3 gives 3*10+58 =
                // 88.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(),
                    cellOptionsList.Where(options => options.ColNumber == currentRow.Cells.Count)
                        .Select(options => options.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);

                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);

                // Leaves an empty last row for whatever next reaches for the group's last row.
                currentRow.Parent.As<TableRowGroup>().Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Renders the common eight-column layout with ShortTable column names and ten cells per
        /// entry row. Row handling is the same as DrawBalloon, with a trimmed, right-aligned Price
        /// in place of DimWeightPrice. The caller's _currentRow field is not moved.
        /// </summary>
        private bool DrawEightColumnsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null,
                currentRow, true);

            foreach (EntryItemPackage entry in entryItemPackageList)
            {
                currentRow = currentRow.Parent.As<TableRowGroup>().Rows[currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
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
                // Here too Cells.Count is 8 when the option is looked up, so ColNumber 8 sets the
                // total cell's value. No match gives 0*10+58 = 58.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() *10+58);

                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                // The empty row appended after each entry is where the next entry or the next
                // table's header starts.
                currentRow.Parent.As<TableRowGroup>().Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Appends the part total row: a bold label built from the part's total texts and
        /// statement.Code, an italic tail chosen by the code, the amount in a bold cell, then an
        /// empty borderless cell. Unlike the draw methods it moves the _currentRow field to the new
        /// row, so AddFooterTotal gets that row.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool isNewTotal = false)
        {
            // The spacer row is skipped for parts coded S or G, compared in upper case. This test
            // reads Part.Code, while the switch below reads statement.Code.
            if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
            {
                TableDecorHelper.AddEmptyRow(_currentRow);
            }

            _currentRow.Parent.As<TableRowGroup>().Rows.Add(new TableRow());
            _currentRow = _currentRow.Parent.As<TableRowGroup>().Rows[_currentRow.Parent.As<TableRowGroup>().Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());

            // The label Run is bold with normal style. For example, Part "Part", Code "C" and
            // TotalStr "Total" give "Part C Total ". Inlines added after it take the paragraph's
            // italic style.
            Paragraph par = new Paragraph(new Run(string.Format("{0} {1} {2} ", statement.Part.Total.Part,
                    statement.Code, statement.Part.Total.TotalStr))
            {
                FontSize = 12.0,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            })
            {
                FontSize = 12.0,
                FontStyle = FontStyles.Italic
            };

            // For A, isNewTotal (false by default) selects TableContent3End. Otherwise A gets a
            // line reference built from EntryCode5 and EntryCode6.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    if (isNewTotal)
                    {
                        par.Inlines.Add(statement.Part.TableContent.TableContent3End);
                    }
                    else
                    {
                        par.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line,
                            statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus,
                            statement.Part.TableContent.EntryCode6));
                    }

                    break;
                // L and M end the label with no tail.
                case "L":
                case "M":
                    break;
                case "C":
                case "D":
                case "F":
                    par.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line,
                        statement.Part.TableContent.EntryCode3, string.IsNullOrEmpty(statement.Part.Total.Minus)?"minus":statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
                    break;
                default:
                    par.Inlines.Add(string.Format("{0} {1}-{2})",
                        statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3,
                        statement.Part.TableContent.EntryCode4));
                    break;
            }

            _currentRow.Cells.Add(new TableCell(par)
            {
                TextAlignment = TextAlignment.Right
            });
            // The amount cell uses a fixed 12.0 font size, not fontSize.
            TableDecorHelper.AddCell(12.0, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);

            // Spans come from SpanTotalRow. The last cell, which holds the amount, is then made
            // bold with a 2-unit top and 1-unit bottom border.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow);
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);

            // An empty cell with no border closes the row after the spans are set.
            TableDecorHelper.AddCell(_currentRow, "");
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);

            // Unlike the S/G check above, this comparison is case-sensitive, so only an upper-case
            // "A" part code adds the footer total.
            if (statement.Part.Code == "A")
            {
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }

        /// <summary>
        /// Starts a new page for the next table. It finds the FlowDocument above the current row
        /// (row, group, table, section) and appends a Section with BreakPageBefore holding a fresh
        /// table. It then moves _currentRow to that table's single row. The current table must sit
        /// directly in a Section whose parent is the FlowDocument.
        /// </summary>
        private void AddSectionForTable()
        {
            FlowDocument flowDocument =
                _currentRow.Parent.As<TableRowGroup>().Parent.As<Table>().Parent.As<Section>().Parent as FlowDocument;

            // When the current group holds exactly three rows, no section is added and drawing
            // continues in the current table.
            if (_currentRow.Parent.As<TableRowGroup>().Rows.Count == 3)
            {
                return;
            }

            Section section = new Section
            {
                BreakPageBefore = true
            };

            Table table = new Table
            {
                Columns =
                {
                    new TableColumn()
                }
            };

            // GridLength(n) is n device-independent pixels, so the fixed columns are 10, 30 and 10
            // wide, then the columns ColAdd adds for 64, then 68 and 10.
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn {Width = new GridLength(30)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn {Width = new GridLength(68)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});

            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());

            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            TableRow row = table.RowGroups[0].Rows[0];
            // The starting row has two borderless cells and a 0.1 font size, so it takes almost no
            // height before the drawing methods append rows after it.
            row.FontSize = 0.1;

            for (int i = 0; i < 2; ++i)
            {
                row.Cells.Add(new TableCell());
            }

            foreach (TableCell tableCell in row.Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
                tableCell.BorderBrush = Brushes.Black;
            }

            section.Blocks.Add(table);
            flowDocument.Blocks.Add(section);
            // Reads the row back from the document's last block, which is the section just added.
            _currentRow = ((flowDocument.Blocks.LastBlock.As<Section>().Blocks.LastBlock as Table).RowGroups[0].Rows
                .Last());
        }

        /// <summary>
        /// Not a pure check: for a table with entries it also calls AddSectionForTable, which adds
        /// a page and moves _currentRow. Call it only directly before drawing that table. Null or
        /// empty tables return false and leave the document unchanged.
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
    }
}
