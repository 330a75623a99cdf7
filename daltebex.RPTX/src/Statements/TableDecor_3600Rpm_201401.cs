/*
 * Renders one statement part into a WPF FlowDocument table as rows of cells: a first row, then a
 * sub-table for each non-empty entries package, an optional extra-services block and a part total.
 * DrawEntry is the entry point. Start uses the statement's Code to choose which packages to draw
 * and whether each uses the eight-column, balloon or extra-services drawer. The _currentRow field
 * is the shared cursor. TableExists moves it into a new page-breaking section before a package is
 * drawn, unless its row group holds exactly three rows. The drawers always write into the last row
 * of that group and append an empty row after each entry. Subtotals, notes and the closing total
 * follow only when at least one package was drawn.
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
    /// The row cursor is the only state kept between calls, and each call to DrawEntry resets it
    /// into the table it is given.
    /// </summary>
    public class TableDecor_3600Rpm_201401
    {
        /// <summary>
        /// Row cursor shared by the methods below. DrawEntry and AddSectionForTable assign it, and
        /// DrawPartTotal advances it. The drawers take it as an argument and reassign only their
        /// local copy, so afterwards the field still points at some row of the same row group. That
        /// is enough for later code, which reads Parent and the group's last row.
        /// </summary>
        private TableRow _currentRow;
        
        /// <summary>
        /// Appends a row to the table's first row group and has DrawFirstRow fill it at fontSize.
        /// It then appends an empty row, makes it the cursor and lets Start draw the packages below
        /// it. The table needs at least one row group, or RowGroups[0] throws.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // The second row is left empty as Start's cursor; the drawers find the group's last
            // row themselves.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            Start(statement, fontSize);
        }

        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Becomes true once any package in the current group is drawn, because every drawer in
            // this class returns true. It gates the subtotals, the notes and the part total. For a
            // code with no case it stays false, so such a part gets a total only through extra
            // services.
            var nextTabel = false;
            // Code is matched upper-cased, so "b" takes the B branch; codes outside A to F draw
            // nothing in this switch.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // TableExists runs before the drawer's arguments are evaluated. When it opens
                    // a new section, the _currentRow passed below is already the row of that new
                    // table.
                    if (TableExists(statement.Table1))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table2))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table3))
                    {
                        // In code A the third package uses the balloon layout with SpanBalloon
                        // spans, and A adds no subtotal footer after its packages.
                        nextTabel = DrawBalloon(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize,
                            _currentRow);
                    }
                    break;
                case "B":
                    if (TableExists(statement.Table1))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table2))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table3))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    // The subtotal footer is added only when at least one of Table1 to Table3 was
                    // drawn.
                    if (!nextTabel) break;
                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;
                case "C":
                    if (TableExists(statement.Table1))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table2))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table3))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table4))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    // Same rule for Table1 to Table5: no footer subtotal if all five were empty.
                    if (!nextTabel) break;
                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;
                case "D":
                    if (TableExists(statement.Table1))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table2))
                    {
                        nextTabel = DrawBalloon(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize,
                            _currentRow);
                    }
                    // Code D draws its packages in three groups. The first group (Table1
                    // eight-column, Table2 balloon) closes with the first subtotal, the footer
                    // subtotal and a line, but only if it drew something.
                    if (nextTabel)
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }
                    // earlierTabel keeps the first group's result before nextTabel is reset. The
                    // next group's notes then depend on that group alone, while the part total
                    // still sees earlier output.
                    var isNew = false;
                    var earlierTabel = nextTabel;
                    nextTabel = false;
                    if (TableExists(statement.Table3))
                    {
                        // Only the first drawn table among Table3 to Table7 should get the
                        // continued header with Description2. isNew records what
                        // DrawPartContinuedHeader returned, and later tables call it again only
                        // while isNew is still false.
                        isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                            _currentRow, statement.Part.Description2);
                        nextTabel = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table4))
                    {
                        if(!isNew)
                            isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description2);
                        nextTabel = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        if(!isNew)
                            isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description2);
                        nextTabel = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table6))
                    {
                        if(!isNew)
                            isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description2);
                        nextTabel = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table7))
                    {
                        // The return value is not kept here because isNew is not read again in
                        // this group; it is reset below.
                        if(!isNew) 
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description2);
                        nextTabel = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    // Notes1 and the second subtotal close the Table3 to Table7 group only if one
                    // of those tables was drawn.
                    if (nextTabel)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize,
                            _currentRow, statement, SequenceNumber.Second);
                    }
                    isNew = false;
                    // Folds this group into earlierTabel before the reset. Example: with Table1
                    // drawn and Tables 3 to 10 empty, earlierTabel is true, so the break below
                    // restores nextTabel to true and the part total is still drawn.
                    earlierTabel = earlierTabel || nextTabel;
                    nextTabel = false;
                    // Third group, Table8 to Table10, headed once with Description3 using the same
                    // isNew scheme.
                    if (TableExists(statement.Table8))
                    {
                        isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                           _currentRow, statement.Part.Description3);
                        nextTabel = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table9))
                    {
                        if(!isNew)
                            isNew = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description3);
                        nextTabel = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table10))
                    {
                        if(!isNew) 
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, 
                                _currentRow, statement.Part.Description3);
                        nextTabel = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    // With nothing drawn in the third group, its notes and subtotal are skipped,
                    // but nextTabel is restored from the earlier groups before leaving the switch.
                    if (!nextTabel) { nextTabel = earlierTabel; break; }
                    TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize,
                        _currentRow, statement, SequenceNumber.Third);
                    break;
                // E and F draw up to eleven eight-column packages with no subtotal or notes.
                // DrawPartTotal still words their totals differently: F uses the C/D form and E
                // the default form.
                case "E":
                case "F":
                    if (TableExists(statement.Table1))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table1.PackageList,
                        statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                        _currentRow);
                    }
                    if (TableExists(statement.Table2))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table3))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table4))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table6))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table7))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table8))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table9))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    }
                    if (TableExists(statement.Table10))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table11))
                    {
                        nextTabel = DrawEightColumnsTable(statement.Table11.PackageList,
                            statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate,
                            fontSize, _currentRow);
                    }
                    break;
            }
            // Extra services are drawn after the switch for every code, including codes it does
            // not handle. Drawing them alone is enough to produce the part total.
            if (TableExists(statement.ExtraServices))
            {
                nextTabel = DrawExtra8(statement.ExtraServices.PackageList,
                    statement.Part.Headers.ItalicTopHeader,
                    statement.Part.TableFooter,
                    StaticDataHelper.Content.ColSpan.SpanSTable, fontSize,
                    _currentRow, statement.Part.Description2);
            }
            // Here nextTabel is true if extra services were drawn, and otherwise it is whatever
            // the switch left. For D that already includes the earlier groups.
            if (nextTabel)
            {
                DrawPartTotal(statement, fontSize);
            }
        }

        /// <summary>
        /// Draws the extra-services block: an italic top header, the STable5 column names, one row
        /// per item and then the footer rows. When footer2 is given, footer gets its own unbordered
        /// row and footer2 goes in the bordered closing row; otherwise footer alone goes in the
        /// bordered closing row. Always returns true.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null,
                currentRow, true);
            // Steps back to the row two from the end of the group. Every cell after its first gets
            // a top border of 1, and its other three sides are kept.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2];
            foreach (var cell in currentRow.Cells.Skip(1))
            {                
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            }
            // Each item fills the group's current last row and then appends a new empty row. After
            // the loop the last row is empty, and the footer code below fills it.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                // Leading spacer cell whose only border is a black rule on its right.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // A PriceCategory containing a parenthesis is split at the first "(" into the text
                // before it and the text from it on. Because Contains has already shown the string
                // is non-empty, the ternaries below take their Remove branches.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    var str1 = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    var str2 = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    // The leading part is a Run with Normal style inside an Italic paragraph, so
                    // the tail added as a plain inline inherits italics. Example: "Standard (2
                    // lb)" shows "Standard " upright and "(2 lb)" in italics.
                    var paragraphNormal = new Paragraph(new Run(str1) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    paragraphNormal.Inlines.Add(str2);
                    currentRow.Cells.Add(new TableCell(paragraphNormal)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });

                }
                else
                {
                    // Without a "(", the whole category is shown upright inside the italic
                    // paragraph.
                    var paragraphNormal = new Paragraph(new Run(item.PriceCategory) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    currentRow.Cells.Add(new TableCell(paragraphNormal)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                
                // Null amounts become empty cells; present ones are trimmed of surrounding
                // whitespace.
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The width argument comes from the cell option whose ColNumber equals the row's
                // cell count when the arguments are evaluated, which is before this cell is added.
                // Its ContentColSpan times 10 plus 58 is passed, so a span of 2 gives 78.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    (cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault())*10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                // Column spans are applied only once the row holds all its cells, including the
                // trailing empty one.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                // EntryCode is upper-cased for the match, so "s25" also qualifies, and that row
                // gets colour on columns 3 to 8. A null EntryCode throws at ToUpper.
                if (item.EntryCode.ToUpper() == "S25")
                {
                    TableDecorHelper.SetColour(currentRow, new List<int>() { 3, 4, 5, 6, 7, 8 });
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            // Start passes the part's Description2 as footer2, and whether it is empty decides
            // which footer layout follows.
            if (!string.IsNullOrEmpty(footer2))
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                // First footer row: two empty cells, then footer in italics spanning ColSpan - 1
                // columns, with no borders set.
                var paragraph = new Paragraph(new Run(footer) {FontSize = fontSize, FontStyle = FontStyles.Italic})
                    {TextAlignment = TextAlignment.Left};
                currentRow.Cells.Add(new TableCell(paragraph));
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
                // footer2 goes in a newly appended row. Its second and third cells get a bottom
                // border of 1, which closes the block.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell()
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                paragraph = new Paragraph(new Run(footer2) { FontSize = fontSize, FontStyle = FontStyles.Italic }) { TextAlignment = TextAlignment.Left };
                currentRow.Cells.Add(new TableCell(paragraph)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // Single footer row with the same bordered layout as the footer2 row, showing
                // footer. No row is appended after either footer row, so it stays the group's last
                // row.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell()
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                var paragraph = new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic }) { TextAlignment = TextAlignment.Left };
                currentRow.Cells.Add(new TableCell(paragraph)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            return true;
        }
        
        /// <summary>
        /// Draws a balloon-layout package: a heading, the BalloonTable column names, then for each
        /// item a spacer, code, zone, DimWeightPrice, price, pieces, subtotal, discount, fee and
        /// total cell plus an empty trailing cell. Always returns true.
        /// </summary>
        private bool DrawBalloon(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Drawing starts in the last row of the cursor's group, whichever row the caller
            // passed.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null,
                currentRow, true);
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone);
                // DimWeightPrice goes in as given, with no trim or null check, unlike the amounts
                // around it.
                TableDecorHelper.AddCell(currentRow, item.DimWeightPrice);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim());              
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                // Same width rule as in DrawExtra8, matched against this row's own cell count at
                // that moment.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    (cellOptionsList.Where(options => options.ColNumber == currentRow.Cells.Count)
                        .Select(options => options.ContentColSpan)
                        .FirstOrDefault())*10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                // Codes are compared upper-cased. A22 to A24 and D21 to D23 get colour on column
                // 3, and A25 to A29 and D24 to D28 on column 4. Other codes get no SetColour call.
                switch (item.EntryCode.ToUpper())
                {
                    case "A22":
                    case "A23":
                    case "A24":
                    case "D21":
                    case "D22":
                    case "D23":
                        TableDecorHelper.SetColour(currentRow, new List<int>() {3});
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
                        TableDecorHelper.SetColour(currentRow, new List<int>() {4});
                        break;
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }
        
        /// <summary>
        /// Draws an eight-column package: a heading, the ShortTable column names, then for each
        /// item the balloon layout's cells without DimWeightPrice. Always returns true, which is
        /// what sets nextTabel in Start.
        /// </summary>
        private bool DrawEightColumnsTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null,
                currentRow, true);
            // As in the other drawers, each entry writes into the group's last row and leaves a
            // new empty row after it.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.Zone);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                // Same width formula as the other drawers: ContentColSpan of the matching option
                // times 10, plus 58.
                TableDecorHelper.AddCell(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    (cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault())*10 + 58);
                TableDecorHelper.AddCell(currentRow, "");
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }
        
        /// <summary>
        /// Appends the part total after everything drawn for the statement: an optional empty row,
        /// a label paragraph and the bold total amount, plus a footer total for part code A.
        /// isNewTotal changes only the code-A label; Start calls this method with the default
        /// false.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool isNewTotal = false)
        {
            // Parts whose code is S or G, in any case, get no empty spacer row before the total.
            if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
            {
                TableDecorHelper.AddEmptyRow(_currentRow);
            }
            ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
            // The field cursor moves onto the new total row, so AddFooterTotal and any later
            // caller work on it.
            _currentRow = ((TableRowGroup) _currentRow.Parent).Rows[((TableRowGroup) _currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());
            // The label opens with bold upright text built from Total.Part, the statement code and
            // Total.TotalStr. The paragraph itself is italic, so every inline appended below is
            // italic.
            var paragraph = new Paragraph(new Run(
                    $"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
                { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal })
            {
                FontSize = 12,
                FontStyle = FontStyles.Italic
            };
            // The rest of the label depends on the statement's Code, while the spacer row and the
            // footer total depend on Part.Code.
            if (statement.Code.ToUpper() == "A")
            {
                if (isNewTotal)
                {
                    paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);
                }
                else
                {
                    paragraph.Inlines.Add($"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode5} {statement.Part.Total.Minus} {statement.Part.TableContent.EntryCode6})");
                }
            }
            else
            {
                switch (statement.Code.ToUpper())
                {
                    case "C":
                    case "D":
                    case "F":
                        // C, D and F share this wording and fall back to the literal "minus" when
                        // Total.Minus is null or empty.
                        paragraph.Inlines.Add($"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode3} {(string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus)} {statement.Part.TableContent.EntryCode4})");
                        break;
                    // L and M keep only the bold opening text.
                    case "L":
                    case "M":
                        break;
                    default:
                        // Any other code, including B and E, joins EntryCode3 and EntryCode4 with
                        // a hyphen after Total.AddLines.
                        paragraph.Inlines.Add($"{statement.Part.Total.AddLines} {statement.Part.TableContent.EntryCode3}-{statement.Part.TableContent.EntryCode4})");
                        break;
                }
            }
            // The label is right-aligned, followed by the total amount at size 12, and
            // SpanTotalRow then sets the spans.
            _currentRow.Cells.Add(new TableCell(paragraph) {TextAlignment = TextAlignment.Right});
            TableDecorHelper.AddCell(12, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
            // The last cell after SetColSpan, the amount, is made bold with a top rule of 2 and a
            // bottom rule of 1.
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);
            TableDecorHelper.AddCell(_currentRow, "");
            // A trailing empty cell with no border closes the row.
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);
            // This test compares Part.Code exactly, so only an upper-case "A" adds the footer
            // total.
            if (statement.Part.Code == "A")
            {
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }
        /// <summary>
        /// Moves the cursor into a new Section with BreakPageBefore that holds a new table, so the
        /// next package starts on a new page. The cursor's row must sit in a row group of a Table
        /// placed directly in a Section, and that Section directly in the FlowDocument; otherwise a
        /// cast below throws.
        /// </summary>
        private void AddSectionForTable()
        {
            // The casts run before the row-count check, so the nesting is required even when no
            // section is added.
            var newDocument = (FlowDocument) (((Section) ((Table) ((TableRowGroup) _currentRow.Parent).Parent).Parent)
                .Parent);
            // When the cursor's row group holds exactly three rows, the package is drawn into the
            // current table with no page break; at any other count a new section is made. Example:
            // once a package has grown the group to nine rows, the next package gets its own page.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3) return;
            var section = new Section
            {
                BreakPageBefore = true
            };
            // Column widths in device-independent units: 10, 30 and 10, then what ColAdd adds for
            // 64, then 68 and 10.
            var table = new Table();
            var tableColumn1 = new TableColumn();
            table.Columns.Add(tableColumn1);
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn {Width = new GridLength(30)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});
            TableDecorHelper.ColAdd(table,64);
            table.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            var currentRow = table.RowGroups[0].Rows[0];
            // The single starting row has two borderless cells at font size 0.1, so it takes
            // almost no height.
            currentRow.FontSize = 0.1;
            for (var i = 0; i < 2; i++)
            {
                currentRow.Cells.Add(new TableCell());
            }

            foreach (var cell in currentRow.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }
            section.Blocks.Add(table);
            newDocument.Blocks.Add(section);

            // Reads the new table back through the document's last block and points the cursor at
            // its only row.
            _currentRow =
                ((Table)
                    ((Section) newDocument.Blocks.LastBlock).Blocks.LastBlock)
                    .RowGroups[0]
                    .Rows
                    .Last();
        }
        /// <summary>
        /// Returns true only for a non-null package with at least one entry, and only in that case
        /// opens a new section as a side effect. Calling it is therefore a drawing step: in Start
        /// every true result is followed by drawing that package.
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
