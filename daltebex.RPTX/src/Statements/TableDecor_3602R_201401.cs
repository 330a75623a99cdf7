/*
 * Builds the body of a statement as WPF flow-document tables. DrawEntry adds a first row and an
 * empty working row to a given table, then Start uses the statement's upper-cased Code to choose
 * which entry packages are drawn and in what order. Each non-empty package first goes through
 * TableExists, which may open a new page-breaking Section holding a fresh Table and move the
 * shared _currentRow into it; a Draw method then writes a header, a column-name row and one row
 * per entry, and leaves an empty row at the end of the row group. When at least one table was
 * drawn, footer, part-total, option and notation rows follow it. Rows are found by taking the last
 * row of _currentRow's parent TableRowGroup, so _currentRow must stay inside the row group being
 * extended, while TableDecorHelper and StaticDataHelper.Content supply cells, spans, widths and
 * colours.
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
    /// Its only mutable state is _currentRow, which Start, TableExists, AddSectionForTable,
    /// AddTextRow and DrawPartTotal share. The static draw methods never read or change that field
    /// and work only through the row passed to them.
    /// </summary>
    public class TableDecor_3602R_201401
    {
        #region Action Functions

        #region Common functions

        /// <summary>
        /// Dispatches on the statement code and draws each entry package the code uses, in a fixed
        /// order per code, then adds the closing rows for that code. A code matching no case adds
        /// nothing, and a null Code throws at ToUpper.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Set only when TableExists succeeds, and every draw method returns true, so it ends
            // up true exactly when at least one table was drawn for this code. It gates the footer
            // and total rows.
            var decorTableLess = false;
            // Comparing the upper-cased code makes "a" and "A" take the same branch.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // TableExists runs before the Draw call's arguments are evaluated, so
                    // _currentRow already points at the row of any new section it opened when it
                    // is passed in.
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize,
                            _currentRow, true);

                    // A second table for the same code also goes through TableExists, which here
                    // normally starts a new page-broken section because the previous table's row
                    // group no longer has exactly three rows.
                    if (TableExists(statement.EntriesOver3Oz)) 
                        decorTableLess = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow, true);

                    // The closing rows are written only after the last table, so they land in
                    // whichever section was opened most recently.
                    if (decorTableLess)
                    {
                        // The footer comes first, then the part total, then the option block and
                        // the notation. DrawOption and DrawNotation both append after the current
                        // last row, so reordering these calls changes the printed order.
                        AddFooterSubTotal(statement, 9, _currentRow);
                        // Passing true makes the total row carry the TableContent3 text in its
                        // second cell instead of an empty cell.
                        DrawPartTotal(statement, true);
                        // Adds nothing unless the statement has an OptionItem with a non-empty
                        // NumberOfPieces.
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                // Draws up to three tables and closes with footer and total only, with no option
                // or notation rows.
                case "B":
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesLess3OzNon))
                        decorTableLess = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);

                    // As in the other cases, the flag reflects the last table drawn. Because every
                    // draw returns true, it is true whenever any of the three packages was
                    // non-empty.
                    if (decorTableLess)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;

                // Can draw up to seven tables. The two tables drawn with the asterisk column set
                // are each followed straight away by a notation row, before the next package is
                // checked.
                case "C":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        decorTableLess = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize,
                            _currentRow, true);
                        // Placed right after the first table, so the notation sits under it and
                        // before any following section opened by the next TableExists call.
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesLess3OzWith))
                        decorTableLess = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesLess3OzNon))
                        decorTableLess = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true selects the OverTableA column-name set in
                        // Draw14Columns.
                        decorTableLess = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver,fontSize, _currentRow,
                            true);
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3OzWith))
                        decorTableLess = Draw14Columns(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNon))
                        decorTableLess = Draw14Columns(statement.EntriesOver3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNonWith))
                        decorTableLess = Draw14Columns(statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver35,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                // Same shape as case A, but the over table takes LessType and HeaderOver16 as its
                // header and description.
                case "D":
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, true);
                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow,
                            true);

                    if (decorTableLess)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                // Same two packages as D, drawn without asterisk column sets and closed with only
                // footer and total.
                case "E":
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow);

                    if (decorTableLess)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;

                // Uses the F variants of the drawing methods, which switch layout for particular
                // entry codes. The footer is written as plain text rows rather than through
                // AddFooterSubTotal.
                case "F":
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        // The last argument true selects the Col_8_Asterisk_2 column names in
                        // Draw9ColumnsF.
                        decorTableLess = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, true);
                        // Instructions follow the first table. Adding an empty row afterwards
                        // keeps the row group ending in an empty row, which AddTextRow or the next
                        // draw fills.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }
                    // The description gains a trailing asterisk, for example a HeaderLess of "X"
                    // becomes "X*".
                    if (TableExists(statement.EntriesLess3OzWith))
                        decorTableLess = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, $"{statement.Part.Headers.HeaderLess}*",
                            StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);

                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize,
                            _currentRow, true);
                    if (TableExists(statement.EntriesOver3OzWith))
                        decorTableLess = Draw14ColumnsF(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, $"{statement.Part.Headers.HeaderOver16}*", fontSize,
                            _currentRow);

                    // Writes TableFooter in italic at size 9, then the TotalHeader text at the
                    // statement font size, and only then the total, option and notation rows.
                    if (decorTableLess)
                    {
                        // AddTextRow fills the current last row and appends a fresh one, so two
                        // calls in a row produce two consecutive text rows.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        AddTextRow(statement.Part.Total.TotalHeader, fontSize, FontStyles.Normal);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                // Passing false to Draw9ColumnsF selects the GTable column names instead of the
                // asterisk set.
                case "G":
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);

                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                // Draws parcels, pallet fee and carton tables, each with its own column layout,
                // and closes with the total row only, with no footer.
                case "H":
                    if (TableExists(statement.Parcels))
                        decorTableLess = Draw8Columns(statement.Parcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize,
                            _currentRow);

                    // Draw6Columns takes no description, so only the LessTypeWith header is
                    // written above the pallet fee table.
                    if (TableExists(statement.PalletFee))
                        decorTableLess = Draw6Columns(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);

                    if (TableExists(statement.Carton))
                        decorTableLess = Draw5Columns(statement.Carton.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        DrawPartTotal(statement);
                    }
                    break;

                case "I":
                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                case "J":
                    if (TableExists(statement.EntriesLess3Oz))
                        decorTableLess = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);

                    if (TableExists(statement.EntriesOver3Oz))
                        decorTableLess = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                // A single market table followed by the total row.
                case "L":
                    if (TableExists(statement.MarketMail))
                        decorTableLess = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        DrawPartTotal(statement);
                    }
                    break;

                // The RPN table uses ItalicTopHeader through TypeTableHeader rather than the type
                // header used by the other tables.
                case "M":
                    if (TableExists(statement.RpnTable))
                        decorTableLess = DrawRpnTable(statement.RpnTable.PackageList,
                            statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);

                    if (decorTableLess)
                    {
                        DrawPartTotal(statement);
                    }
                    break;

                // The footer text is set one point smaller than the statement font size, for
                // example 11 when fontSize is 12.
                case "S":
                    if (TableExists(statement.ExtraServices))
                        decorTableLess = DrawExtra8(statement.ExtraServices.PackageList,
                            statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanSTable, fontSize,
                            _currentRow);

                    if (decorTableLess)
                    {
                        AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one full-width text row. It moves _currentRow to the group's last row, which
        /// after a draw is the empty trailing row, fills it, and appends a new empty row so the
        /// group again ends with an empty row.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle = new FontStyle())
        {
            // Re-reads the last row because the draw methods append rows without updating the
            // _currentRow field.
            _currentRow = ((TableRowGroup) _currentRow.Parent).Rows[((TableRowGroup) _currentRow.Parent).Rows.Count - 1];

            // An empty, borderless first cell keeps the text aligned with the data cells, whose
            // rows also start with a blank leading cell.
            _currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0)
            });

            // The text cell spans ColSpan columns, has a top padding of 5 and no border, so it
            // reads as a note under the table.
            _currentRow.Cells.Add(new TableCell(new Paragraph(new Run(text)))
            {
                FontSize = fontSize,
                FontStyle = fontStyle,
                TextAlignment = TextAlignment.Left,
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                Padding = new Thickness(0,5,0,0),
                BorderThickness = new Thickness(0)
            });

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Appends a blank row and then a row with TableContent5 at size 10 over the full width
        /// with a bottom border. It leaves that notation row as the group's last row and does not
        /// move _currentRow.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // AddBlankRow appends its own row, so there is a one-row gap between the preceding
            // content and the notation.
            AddBlankRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Reassigning the parameter only changes the local copy; the caller's row reference,
            // including the _currentRow field, stays where it was.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell { });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0,0,0,1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Adds an option block: a bold heading row and a detail row with entry code, text, piece
        /// count and total. It does nothing when there is no OptionItem or its NumberOfPieces is
        /// null or empty.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            // Guards both the object and the piece count, because the count is substituted into
            // the text further down.
            if (statement.OptionItem == null || string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces)) return;

            AddBlankRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Two rows are appended but only the second is filled, so an empty row without cells
            // stays between the blank row and the heading.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell { });
            // The heading cell spans ColSpan columns, is bold at size 12 and has only a bottom
            // border.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) {FontSize = 12}))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Bold
            });

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // The first cell carries only a right border, giving the row the same left edge as the
            // data rows in the draw methods.
            currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});
            TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
            currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black});
            currentRow.Cells.Add(new TableCell( new Paragraph(new Run(statement.Part.TableContent.TableContent4) {FontSize = 12}){ TextAlignment = TextAlignment.Left })
            {
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black
            });
            // Every underscore in TableContent4End is replaced by the piece count. For example,
            // "A_B" with NumberOfPieces "12" becomes "A12B".
            TableDecorHelper.AddCell(12, TextAlignment.Right, currentRow, statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));
            // A null or empty Total shows as an empty string; otherwise it is trimmed before being
            // written bold.
            TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());
            // Spans are applied after all cells are added, from the SpanOptionsRow layout.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
        }

        /// <summary>
        /// Appends a row holding a single empty cell, used as vertical spacing. The parameter is
        /// only used to reach the row group.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell { });
        }

        /// <summary>
        /// Writes the italic TableFooter text as a full-width row. Only the row group of currentRow
        /// matters, because every row used is located from the group's row count. A new empty row
        /// is appended at the end.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // The helper is handed the row passed in; what it adds is decided in TableDecorHelper.
            TableDecorHelper.AddEmptyRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // After the append, the row at Count - 2 is the one that was last before it. Clearing
            // its cell borders keeps it from drawing lines between the table and the footer.
            foreach (var tableCell in ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2].Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
            }
            // Moves the local reference to the row just appended, which is still empty.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });
            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter);

            // Index 1 is the cell after the blank lead cell. It gets the full ColSpan, italic
            // style and no border, overriding whatever AddCellMargin set.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Appends the part-total row and leaves _currentRow on it. With isNewTotal true, the
        /// second cell holds TableContent3; otherwise it is empty. The total cell takes
        /// PartTotalItem.Total as given, without trimming.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            // Works on the _currentRow field, so it follows whatever row AddTextRow or
            // AddSectionForTable last left there.
            TableDecorHelper.AddEmptyRow(_currentRow);

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // The field itself moves to the new total row. Later calls such as AddTextRow
            // therefore read from this row group.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 0)});

            // Keeps the cell count the same in both branches, so SpanTotalRow lines the cells up
            // either way.
            if (isNewTotal)
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            else
                _currentRow.Cells.Add(new TableCell {});

            // The label is built from three values and a trailing space. With Part "P", Code "A"
            // and TotalStr "T", the bold upright run reads "P A T ".
            var totalHeader = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ") {  FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal } )
            {
                FontSize = 12,
                FontStyle = FontStyles.Italic
            };

            // The appended text has no style of its own, so it takes the paragraph's italic style
            // at size 12, while the first run stays bold and upright.
            totalHeader.Inlines.Add(statement.Part.TableContent.TableContent3End);
            
            _currentRow.Cells.Add(new TableCell(totalHeader)
            {
                TextAlignment = TextAlignment.Right, BorderBrush = Brushes.Black, BorderThickness = new Thickness(0,0,1,1)
            });
            // The total is passed straight to the helper, without the null check used for the item
            // fields elsewhere.
            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Decides whether the next table may go into the current table or needs a new page. Unless
        /// the current row group holds exactly three rows, it appends a Section that breaks the
        /// page before it, holding a new Table, and points _currentRow at that table's only row.
        /// </summary>
        private void AddSectionForTable()
        {
            // Walks row, row group, table, section, document. The casts throw unless the working
            // table sits directly in a Section that sits directly in a FlowDocument.
            var page = (FlowDocument) ((Section) ((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // Exactly three rows leaves the current table in use. Any other count, including a
            // table already filled by an earlier draw, falls through to a new section.
            if (((TableRowGroup) _currentRow.Parent).Rows.Count == 3)
                return;

            // BreakPageBefore puts every additional table at the top of a new page.
            var section = new Section { BreakPageBefore = true };
            var table = new Table();
            // Column widths are set in order: 10, 30 and 10, then whatever TableDecorHelper.ColAdd
            // adds for 64, then 68 and 10.
            table.Columns.Add(new TableColumn());
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn {Width = new GridLength(30)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn {Width = new GridLength(68)});
            table.Columns.Add(new TableColumn {Width = new GridLength(10)});

            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and margin let the cell borders drawn by the helpers join up
            // without gaps.
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            var extentional = table.RowGroups[0].Rows[0];
            // The starting row gets a font size of 0.1 and two borderless cells, so it takes
            // almost no height before the draw methods add rows after it.
            extentional.FontSize = 0.1;

            for (var i = 0; i < 2; i++)
            {
                extentional.Cells.Add(new TableCell());
            }

            foreach (var cell in extentional.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }

            section.Blocks.Add(table);
            // The section goes at the end of the document, after all earlier sections.
            page.Blocks.Add(section);
            // Reads the new row back through the document's last block, which is the section just
            // added, and its last block, which is the new table.
            _currentRow = ((Table)((Section)page.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

#endregion
        #region Entry functions

        /// <summary>
        /// Returns false for a null package or an empty PackageList, so no page break is added for
        /// it. Otherwise it prepares the page through AddSectionForTable before returning true.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // A null PackageList on a non-null package throws here rather than counting as empty.
            if (table == null || table.PackageList.Count <= 0) return false;
            // This side effect is why Start calls TableExists right before each draw, and only
            // once per package.
            AddSectionForTable();
            return true;
        }

        #endregion

        #region Column functions

        /// <summary>
        /// Codes whose rows get a silver background in SilverBackground when they start with C.
        /// Matching is exact against the trimmed, upper-cased entry code.
        /// </summary>
        private static readonly List<string> CodeListC = new List<string>
            {
                "C14", "C15", "C16", "C18", "C19", "C20", "C22", "C23", "C24", "C50", "C51", "", "C52",
                "C54", "C55", "C56", "C58", "C59", "C60", "C74", "C75", "C76", "C78", "C79", "C80", "C82", "C83", "C84"
            };

        /// <summary>
        /// Exact D codes that SilverBackground shades.
        /// </summary>
        private static readonly List<string> CodeListD = new List<string>
            {
                "D10", "D11", "D12", "D25", "D26", "D27"
            };

        /// <summary>
        /// Exact E codes that SilverBackground shades.
        /// </summary>
        private static readonly List<string> CodeListE = new List<string>
            {
                "E10", "E11", "E12", "E25", "E26", "E27"
            };

        /// <summary>
        /// Exact F codes that SilverBackground shades. F codes outside this list keep their normal
        /// background.
        /// </summary>
        private static readonly List<string> CodeListF = new List<string>
            {
                "F10", "F12", "F14", "F26", "F27", "F28", "F30", "F31", "F32", "F34", "F35", "F36", "F38", "F39", "F40", "F50", "F52", "F54",
                "F66", "F67", "F68", "F70", "F71", "F72", "F74", "F75", "F76", "F78", "F79", "F80"
            };

        /// <summary>
        /// Codes that Draw14ColumnsF lays out without an Entry cell, using the SpanOver2 spans and
        /// SetColour instead of silver shading.
        /// </summary>
        private static readonly List<string> CodeListCustom = new List<string>
            {
                "F63", "F64", "G18", "I7", "J18"
            };

        /// <summary>
        /// Draws a market table under a header with a description: the MarketTable column names,
        /// then per entry the code, price, pieces and total postage. It always returns true, even
        /// for an empty list.
        /// </summary>
        public static bool DrawMarketTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Starts from the group's last row, the empty row left by the previous step, so the
            // header goes there rather than into an earlier row.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow);

            // Each entry fills the current last row and then appends an empty one, so after the
            // loop the group again ends with an empty row.
            foreach (var itemEntryPackage in entryItemPackageList)
            {
                // Re-reads the last row on every pass because the previous pass, or the header
                // helpers, appended rows.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The blank lead cell has only a right border, forming the table's left edge.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                // Null text fields become empty strings; others are trimmed before display.
                TableDecorHelper.AddCellMargin(fontSize,TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                // Spans are applied once the row's cells are complete, using the layout passed in
                // by the caller.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Same row-building pattern as DrawMarketTable, with a plain table header, the
        /// RepositionableNotesTable column names and an extra price category cell. It always
        /// returns true.
        /// </summary>
        public static bool DrawRpnTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList, null, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the carton table: header, Carton column names, then code, price category, price,
        /// pieces and total postage per entry. It always returns true.
        /// </summary>
        public static bool Draw5Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the pallet fee table with code, entry, price category, pieces, price and total per
        /// entry; note that pieces come before price here.
        /// </summary>
        public static bool Draw6Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            // The column-name row always uses SpanPalletFee, while the entry rows use
            // cellOptionsList; Start passes that same list for both.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee, StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.Entry == null ? "" : itemEntryPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the extra-services table. Unlike the other draws, it passes the given row straight
        /// to the header helpers without first moving to the group's last row, so the caller must
        /// hand in the row to start from.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // TypeTableHeader writes the header without a description, and TypeColumnNameBase gets
            // an extra true argument for the STable5 names.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null,
                currentRow, true);

            // Takes the row before the last, after the column-name helper ran, and adds a top
            // border to each of its cells except the first, keeping their other sides.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var gCell in currentRow.Cells.Skip(1))
            {
                gCell.BorderThickness = new Thickness(gCell.BorderThickness.Left, 1, gCell.BorderThickness.Right, gCell.BorderThickness.Bottom);
            }

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell {BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);

                // A price category containing "(" is split at its first "(" into an upright part
                // and an italic remainder.
                if (itemEntryPackage.PriceCategory != null && itemEntryPackage.PriceCategory.Contains("("))
                {
                    // Example: "Abc (x)" gives "Abc " here and "(x)" below. The empty checks
                    // cannot match, since the branch already requires a non-null value containing
                    // "(".
                    var prcAll = string.IsNullOrEmpty(itemEntryPackage.PriceCategory)? "" : itemEntryPackage.PriceCategory.Remove(itemEntryPackage.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    var prcEnd = string.IsNullOrEmpty(itemEntryPackage.PriceCategory) ? "" : itemEntryPackage.PriceCategory.Remove(0, itemEntryPackage.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    // The first run sets its own upright style, while the appended remainder takes
                    // the paragraph's italic style.
                    var paragraph = new Paragraph(new Run(prcAll) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    paragraph.Inlines.Add(prcEnd);
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left, BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black, Padding = new Thickness(10,0,0,0)
                    });
                }
                else
                {
                    // Without a "(", the whole price category is shown in the upright run.
                    var paragraph = new Paragraph(new Run(itemEntryPackage.PriceCategory) {FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left, BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black, Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                // These four values use AddCell rather than the right-margin cells used by other
                // tables.
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                // The last argument comes from the CellOptions whose ColNumber equals the row's
                // current cell count: its ContentColSpan times ten plus 58. A ContentColSpan of 2
                // gives 78; with no match, FirstOrDefault yields 0 and the value is 58.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                // Codes S1, S2, S3, S6, S8, S9, S11, S12 and S13 pass cell indices 1 through 6 to
                // SetColour. EntryCode must not be null, because ToUpper is called on it.
                switch (itemEntryPackage.EntryCode.ToUpper())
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
                        TableDecorHelper.SetColour(currentRow, new List<int>{1,2,3,4,5,6});
                        break;    
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the parcels table under a header with a description: code, price category, price,
        /// pieces, subtotal, discount, fee and total per entry. It always returns true.
        /// </summary>
        public static bool Draw8Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // The column-name row uses SpanParcelsH, not the cellOptionsList parameter; Start
            // passes SpanParcelsH for both.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH, null,
                currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the nine-value table: code, entry, price category, price, pieces, subtotal,
        /// discount, fee and total. Rows whose code is listed for shading get a silver background.
        /// It always returns true.
        /// </summary>
        private bool Draw9Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false, bool asteriskDouble = false)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // withAsterisk false gives Letters_8; true with asteriskDouble gives Col_8_Asterisk_2;
            // true without it gives Letters_8_Asterisk. asteriskDouble has no effect unless
            // withAsterisk is true.
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? asteriskDouble ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2 : StaticDataHelper.Content.Columns.Letters_8_Asterisk
                    : StaticDataHelper.Content.Columns.Letters_8, cellOptionsList, null, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.Entry == null ? "" : itemEntryPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);
                // Shading runs before spans are set, on the cells just added.
                SilverBackground(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Like Draw9Columns but with the fixed Span8Col layout and a different row shape for four
        /// codes. The default asteriskDouble of true picks Col_8_Asterisk_2; false picks GTable.
        /// </summary>
        private bool Draw9ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, double fontSize, TableRow currentRow, bool asteriskDouble = true)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(asteriskDouble ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2 : StaticDataHelper.Content.Columns.GTable, cellOptionsList, null, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                // EntryCode is upper-cased with no trimming, so a code with spaces around it falls
                // to the default branch. A null code throws.
                switch (itemEntryPackage.EntryCode.ToUpper())
                {
                    // F23, F24, G9 and J9 drop the Entry cell and show the raw, untrimmed price
                    // category centered, with 150 as the helper's last argument.
                    case "F23":
                    case "F24":
                    case "G9":
                    case "J9":
                        {
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                            TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, itemEntryPackage.PriceCategory, 150);
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                            TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);

                            // These rows get the SpanParcels2 spans instead of Span8Col and are
                            // never shaded.
                            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                        }
                        break;

                    default:
                        {
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.Entry == null ? "" : itemEntryPackage.Entry.Trim());
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                            TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                            TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 138);

                            // In this branch spans are set before shading, the reverse of
                            // Draw9Columns.
                            TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                            SilverBackground(currentRow, itemEntryPackage.EntryCode);
                        }
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Draws the fourteen-value table, which adds affixed amount, pieces subtotal, pound price,
        /// pounds and pounds subtotal to the nine-value layout. Column names use PaddingOver, and
        /// the total helper receives 98 instead of 138. It always returns true.
        /// </summary>
        private bool Draw14Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // withAsterisk picks OverTableA instead of OverTable for the column names.
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA : StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.Entry == null ? "" : itemEntryPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.OrAmountAffixed == null ? "" : itemEntryPackage.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PiecesSubtotal == null ? "" : itemEntryPackage.PiecesSubtotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundPrice == null ? "" : itemEntryPackage.PoundPrice.Trim());
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.Pounds == null ? "" : itemEntryPackage.Pounds.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundsSubtotal == null ? "" : itemEntryPackage.PoundsSubtotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                // The fee is written with AddCell rather than the right-margin cell used for the
                // other amounts.
                TableDecorHelper.AddCell(currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 98);
                SilverBackground(currentRow, itemEntryPackage.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Fourteen-value table with a fixed SpanOver layout and OverTableA2 or OverTable names.
        /// Codes in CodeListCustom get a shorter row with their own spans and colouring, and all
        /// others follow the Draw14Columns shape. It always returns true.
        /// </summary>
        private bool Draw14ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description, double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.SpanOver;
            var cellOptionsList2 = StaticDataHelper.Content.ColSpan.SpanOver2;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA2 : StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow);

            foreach (var itemEntryPackage in entryItemPackageList)
            {
                // The code is trimmed and upper-cased once, and that form is used for the
                // displayed code, the custom-code check and shading. For example, " g18 " becomes
                // "G18".
                var eCode = itemEntryPackage.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });

                TableDecorHelper.AddCell(currentRow, eCode);
                // Exact match against CodeListCustom; "G18" matches, while "G19" takes the
                // standard branch.
                if (CodeListCustom.Any(c => c == eCode))
                {
                    // Custom rows have no Entry cell; the price category is centered, with 110 as
                    // the helper's last argument.
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim(), 110);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.OrAmountAffixed == null ? "" : itemEntryPackage.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PiecesSubtotal == null ? "" : itemEntryPackage.PiecesSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundPrice == null ? "" : itemEntryPackage.PoundPrice.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.Pounds == null ? "" : itemEntryPackage.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundsSubtotal == null ? "" : itemEntryPackage.PoundsSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 98);
                    // The shorter custom row gets the SpanOver2 spans instead of SpanOver.
                    TableDecorHelper.SetColSpan(cellOptionsList2, currentRow, false);
                    // Cell indices 4, 6, 7, 8 and 9 are passed to SetColour instead of applying
                    // silver shading.
                    TableDecorHelper.SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
                    ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                }
                else
                {
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.Entry == null ? "" : itemEntryPackage.Entry.Trim());
                    // The price category is built here one point smaller than fontSize, for
                    // example 11 at 12, centered with right and bottom borders.
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(itemEntryPackage.PriceCategory == null ? "" : itemEntryPackage.PriceCategory.Trim()) { FontSize = fontSize - 1 }) { TextAlignment = TextAlignment.Center, }) { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.Price == null ? "" : itemEntryPackage.Price.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.OrAmountAffixed == null ? "" : itemEntryPackage.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.NumberOfPieces == null ? "" : itemEntryPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PiecesSubtotal == null ? "" : itemEntryPackage.PiecesSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundPrice == null ? "" : itemEntryPackage.PoundPrice.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.Pounds == null ? "" : itemEntryPackage.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.PoundsSubtotal == null ? "" : itemEntryPackage.PoundsSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.SubtotalPostage == null ? "" : itemEntryPackage.SubtotalPostage.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.DiscountTotal == null ? "" : itemEntryPackage.DiscountTotal.Trim());
                    TableDecorHelper.AddCell(currentRow, itemEntryPackage.FeeTotal == null ? "" : itemEntryPackage.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, itemEntryPackage.TotalPostage == null ? "" : itemEntryPackage.TotalPostage.Trim(), 98);
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                    // Uses the already normalised code, so SilverBackground gets the same form
                    // used for the custom check.
                    SilverBackground(currentRow, eCode);
                    ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                }
            }

            return true;
        }

        /// <summary>
        /// Appends one full-width row of TableContent5 at size 10 with 5 points of vertical padding
        /// and a bottom border. It leaves that row last, so the caller adds an empty row
        /// afterwards.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell { });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }) {Padding = new Thickness(0,5,0,5)})
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Shades every cell after the first four in silver when the trimmed, upper-cased code is
        /// in the list for its first letter. Codes starting with any letter other than C, D, E or F
        /// are never shaded.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            // A null or empty code leaves the row unchanged.
            if (string.IsNullOrEmpty(itemEntryCode)) return;
            var code = itemEntryCode.Trim().ToUpper();
            List<string> list;
            // The first letter only picks the list; the full code must still match exactly. For
            // example, "C14" is shaded while "C17" is not.
            if (code.StartsWith("C", StringComparison.Ordinal))
                list = CodeListC;
            else if (code.StartsWith("D", StringComparison.Ordinal))
                list = CodeListD;
            else if (code.StartsWith("E", StringComparison.Ordinal))
                list = CodeListE;
            else if (code.StartsWith("F", StringComparison.Ordinal))
                list = CodeListF;
            else
                return;

            // A code with the right prefix but absent from its list exits here with no change.
            if (!list.Any(c => c == code)) return;

            // Skipping four cells leaves the lead cell and the first three cells after it
            // unshaded.
            foreach (var tableCell in currentRow.Cells.Skip(4))
            {
                tableCell.Background = Brushes.Silver;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The working row. Only its parent row group matters to most methods; AddSectionForTable,
        /// AddTextRow and DrawPartTotal move it.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Entry point. It requires table.RowGroups[0] to exist and the table to sit in a Section
        /// inside a FlowDocument, since AddSectionForTable walks up that chain.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // The first appended row receives the statement font size and is filled by
            // TableDecorHelper.DrawFirstRow.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // A second, empty row becomes _currentRow, so the first draw or text row in Start
            // writes below the first row.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            // Everything after the first row comes from Start, which may add further page-broken
            // sections to the same document.
            Start(statement, fontSize);
        }
    }
}
