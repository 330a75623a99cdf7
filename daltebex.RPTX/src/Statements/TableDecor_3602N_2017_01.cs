/*
 * Builds the WPF flow-document tables for one statement part. DrawEntry writes the part's opening
 * rows, then Start uses the part's code to choose which entry packages become tables and which
 * footer, note, option block and total follow them. The only shared state is _currentRow, which
 * mostly serves as a handle to the row group being written. Each table drawer looks up the last
 * row of that group, fills it, and appends a fresh empty row after every entry row. TableExists
 * must run just before each drawer, because it may open a page-breaking Section with its own table
 * and move _currentRow there; totals, footers and option rows then go into whichever table
 * _currentRow points at.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// The class's only state is _currentRow, which DrawEntry, Start and the private writers all
    /// read and move. Calls on one instance therefore share a single position in the document, and
    /// a part's rows go wherever the last call left that field.
    /// </summary>
    public class TableDecor_3602N_2017_01
    {
        /// <summary>
        /// Points into the row group currently being written. Most writers use it only to reach
        /// Parent, so it need not be the group's last row. AddSectionForTable moves it to a new
        /// table's seed row, while DrawPartTotal and AddTextRow move it to the last row of the
        /// current group.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Adds the part's first row, then a second empty row that becomes _currentRow for the
        /// tables that follow.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // Rows are added to RowGroups[0], so the entry table must already hold at least one
            // row group. The indexing on the next line then picks the row just appended.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Setting FontSize on the row lets the cells that DrawFirstRow adds to it inherit that
            // size, unless a cell sets its own.
            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // This empty row is where the first table header is written.
            table.RowGroups[0].Rows.Add(new TableRow());
            // _currentRow ends on this empty row, which ties Start to the entry table's group
            // until TableExists opens a new section.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Start runs only after both rows exist, because AddSectionForTable decides whether to
            // open a new page from the row count of this group.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Chooses the tables, footers and total for one statement part from its upper-cased Code;
        /// any code not listed draws nothing.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Each Draw method returns true, so isRpt ends true when at least one table in the
            // case existed; a later missing table does not reset it, and footers and the part
            // total are then drawn.
            var isRpt = false;
            // ToUpper makes the match case-insensitive, so Code "a" takes case "A". A null Code
            // throws here. A code with no case, such as "K", draws nothing and opens no section.
            switch (statement.Code.ToUpper())
            {
                // Part A: the under table with starred column names, then the over table with
                // OverTableA names. If either is drawn, the subtotal footer, a total holding
                // TableContent3, the option block and the notation follow.
                case "A":
                    // The TableExists call is evaluated before the Draw call's arguments are read.
                    // The _currentRow passed below is therefore already the seed row of any
                    // section just opened.
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, true, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                    }
                    if (isRpt)
                    {
                        // The footer and total go into the group _currentRow points at now. The
                        // drawers never move the field, so this is the last section opened above,
                        // or the entry table if no section was opened.
                        AddFooterSubTotal(statement, 9, _currentRow);
                        // Passing true fills the total row's second cell with TableContent3. After
                        // this call _currentRow is the total row, which DrawOption and
                        // DrawNotation use to reach the same group.
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Part B draws up to three tables, including the non-… under table, and ends with
                // the subtotal footer and a total whose second cell is empty. It has no option
                // block or notation.
                case "B":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, false, false);
                    }
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, false, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;
                // Part C can draw seven tables, each opened by its own TableExists check.
                // DrawNotation runs right after the plain under and over tables as well as at the
                // end, so the notation text can appear up to three times in this part.
                case "C":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, true, false);
                        // DrawNotation gets _currentRow, the seed row of this table's section. The
                        // note therefore lands at the end of that table's group, after its entry
                        // rows.
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, false, false);
                    }
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, false, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LettersEDDMNA, statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3OzNonWith))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3OzNonWith.PackageList, statement.Part.Headers.LettersEDDMNA, statement.Part.Headers.HeaderOver35, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Part D follows part A's ending: footer, total with TableContent3, option block
                // and notation.
                case "D":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, true, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                    }
                    if (isRpt)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Part E ends like part B: the subtotal footer and a total with an empty second
                // cell, with no option block or notation.
                case "E":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow, false, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, false);
                    }
                    if (isRpt)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;
                // Part F uses the F drawers, which take fixed span lists instead of a
                // cellOptionsList argument, and prints its closing text through AddTextRow.
                case "F":
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        isRpt = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, fontSize, _currentRow);
                        // The instruction row is appended right after the first table's entry
                        // rows, inside the same group. The explicit empty row added next gives
                        // later writers in that group a blank row to start from.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        // The trailing asterisk is appended to the header text, e.g. a header "X"
                        // prints as "X*".
                        isRpt = Draw9Columns(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, $"{statement.Part.Headers.HeaderLess}*", StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // Passing true selects the OverTableA2 column names for this table only.
                        // The later "With" table uses the plain OverTable names and a starred
                        // header instead.
                        isRpt = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow, true);
                    }
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        isRpt = Draw14ColumnsF(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, $"{statement.Part.Headers.HeaderOver16}*", fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        // Part F prints its footer, note and total header as plain text rows
                        // instead of the subtotal footer used by A to E.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        // TableContent5 is also the instruction text. When the first table exists,
                        // that text therefore prints both under that table and here.
                        AddTextRow(statement.Part.TableContent.TableContent5, 9, FontStyles.Normal);
                        // The TotalHeader line comes directly before the total row that
                        // DrawPartTotal appends.
                        AddTextRow(statement.Part.Total.TotalHeader, 9, FontStyles.Normal);
                        // AddTextRow leaves _currentRow on the text row it filled, which is enough
                        // for DrawPartTotal to find the same group.
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                    }
                    break;
                // Parts G and J pass false to Draw9ColumnsF, which selects the GTable column
                // names. Their over tables use the plain OverTable names, because withAsterisk
                // keeps its default of false.
                case "G":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow, false);
                    }
                    if (isRpt)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                // Part H draws parcel, pallet-fee and carton tables, each with its own span list.
                // It has no footer, so only the total follows the tables.
                case "H":
                    if (TableExists(statement.Parcels))
                    {
                        isRpt = Draw8Columns(statement.Parcels.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize, _currentRow);
                    }
                    if (TableExists(statement.PalletFee))
                    {
                        // The pallet-fee table uses LessTypeWith as its header and the carton
                        // table uses OverType. Both drawers pass a null description to TypeHeader.
                        isRpt = Draw6Columns(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith, StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Carton))
                    {
                        isRpt = Draw5Columns(statement.Carton.PackageList, statement.Part.Headers.OverType, StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                case "I":
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                case "J":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isRpt = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isRpt = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                // Parts L and M each draw a single table and then the plain total, with no footer.
                case "L":
                    if (TableExists(statement.MarketMail))
                    {
                        isRpt = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                case "M":
                    if (TableExists(statement.RpnTable))
                    {
                        isRpt = DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                case "S":
                    if (TableExists(statement.ExtraServices))
                    {
                        // DrawExtra8 writes its header into the row it receives. Here that is the
                        // seed row of the section just opened, or the entry table's empty second
                        // row when no section was opened.
                        isRpt = DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow);
                    }
                    if (isRpt)
                    {
                        // The footer here is one point smaller than the table text.
                        AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one full-width text line into the last row of the group and then appends an empty
        /// row, so the next writer always finds a fresh row at the end.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // Helpers append rows on their own, so the last row is looked up again instead of
            // trusting the stored one.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            // The first cell is an empty spacer; the text goes in the second cell, which spans
            // ColSpan columns.
            _currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0) });
            // Zero borders on both cells keep the text line free of the table grid. ColumnSpan
            // stretches the text cell across the width given by ColSpan.
            _currentRow.Cells.Add(new TableCell(new Paragraph(new Run(text)))
        {
            // The size is set on the cell, for example 9 from Start, and overrides the size the
            // row would pass down.
            FontSize = fontSize,
            FontStyle = fontStyle,
            TextAlignment = TextAlignment.Left,
            ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
            Padding = new Thickness(0, 5, 0, 0),
            BorderThickness = new Thickness(0)
        });
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Reassigning the currentRow parameter does not move _currentRow; later steps find the
        /// last row again through Parent.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // A blank spacer row keeps the note apart from the table above it.
            AddBlankRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // An empty leading cell keeps the first narrow column free, matching the spacer cell
            // that starts every drawn row.
            currentRow.Cells.Add(new TableCell {});
            // The run's size of 10 is fixed and does not follow the fontSize given to Start. The
            // bottom border draws one line under the whole spanned note.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0,0,0,1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Draws the option block only when OptionItem exists and has a non-empty NumberOfPieces;
        /// otherwise nothing is added.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            // A missing option or an empty piece count skips the whole block. For example,
            // NumberOfPieces "" adds neither the spacer nor the header.
            if (statement.OptionItem != null && !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                // Two rows are appended and only the last is filled, so one more empty row sits
                // between the spacer and the option header.
                AddBlankRow(currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell {  });
                // The header's size of 12 and its bold weight are fixed. ColSpan makes it run
                // across the table above a single bottom border.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) { FontSize = 12 }))
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black,
                    FontWeight = FontWeights.Bold
                });
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The option row's cells go in this order: a spacer with a right border, the
                // EntryCode4 cell, an empty underlined cell, the TableContent4 text, the
                // piece-count text and the bold total. SpanOptionsRow has to describe this layout.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent4) { FontSize = 12 }) { TextAlignment = TextAlignment.Left })
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });

                // Every underscore in the template is replaced by the piece count, e.g. "_ pieces"
                // with NumberOfPieces "12" gives "12 pieces".
                TableDecorHelper.AddCell(12, TextAlignment.Right, currentRow, statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty option total prints as an empty bold cell.
                TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());
                // Spans are set last, once every cell of the row exists. The false argument is the
                // same one every other SetColSpan call in this class passes.
                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
            }
        }

        /// <summary>
        /// Appends a row holding one empty cell; the caller's currentRow is not moved.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Callers append further rows after this one, so it ends up as an empty spacer between
            // the table and what follows it.
            currentRow.Cells.Add(new TableCell { });
        }

        /// <summary>
        /// Adds an empty row, clears the borders of what is then the row before the last, and
        /// writes the italic TableFooter across ColSpan columns.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // Called from Start with _currentRow, so the footer joins the group of the last table
            // drawn. The helper call comes before the row that this method adds itself.
            TableDecorHelper.AddEmptyRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Count - 2 is the row that was last before the new row was added.
            foreach (var cell in ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2].Cells)
            {
                // Every cell of that row loses its border, whatever the drawer or helper had set
                // on it.
                cell.BorderThickness = new Thickness(0);
            }
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The spacer carries a black brush but zero thickness, so it shows no line.
            currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0), BorderBrush = Brushes.Black });
            // Start passes 9 as the font size. The trailing 2 is the same argument the entry rows
            // pass to AddCellMargin.
            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);
            // Cells[1] is the footer cell, since Cells[0] is the bordered spacer added just above.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Draws the bold part total row; isNewTotal puts TableContent3 in the second cell,
        /// otherwise that cell stays empty.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            // Works from _currentRow and leaves it on the total row, so DrawOption and
            // DrawNotation, called after this in Start, reach the same group.
            TableDecorHelper.AddEmptyRow(_currentRow); 
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            // The spacer draws only a right-hand line, which forms the left edge of the total row.
            _currentRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 0) });

            if (isNewTotal)
            {
                // Parts A, C, D and F pass true and show TableContent3 here. Every other part
                // leaves this cell empty.
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            }
            else
            {
                // The empty cell keeps the same cell order as the TableContent3 branch, so the
                // spans from SpanTotalRow apply the same way in both cases.
                _currentRow.Cells.Add(new TableCell());
            }
            
            // The run is bold and upright while the paragraph is italic, so only the text appended
            // after it prints in italics; e.g. Part "Part", Code "A", TotalStr "Total" gives "Part
            // A Total ".
            var totalPara = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ") { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle=FontStyles.Normal}) { FontSize = 12, FontStyle = FontStyles.Italic};
            totalPara.Inlines.Add(statement.Part.TableContent.TableContent3End);

            // Right alignment pushes the label against the total cell. The right and bottom
            // borders close the label box.
            _currentRow.Cells.Add(new TableCell(totalPara)
            {
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1)
            });
            // PartTotalItem.Total is passed as it stands, without the null-to-empty and trimming
            // treatment the entry values get.
            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);
            // Spans come from SpanTotalRow, so its layout must match the four cells added here.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Only TableExists calls this. For example, if the entry table's group held one row before
        /// DrawEntry added two, it holds three when the part's first table is checked, so that
        /// table is drawn directly under the entry rows. Once its entry rows are added the count is
        /// past three, so the next table gets its own section.
        /// </summary>
        private void AddSectionForTable()
        {
            // The cast chain requires the current table to sit directly in a Section that sits
            // directly in the FlowDocument; any other nesting throws InvalidCastException.
            var flowDoc = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // When the current row group holds exactly three rows, no new section is made and the
            // next table is drawn into the existing one.
            if (((TableRowGroup) _currentRow.Parent).Rows.Count == 3) return; 
            // Every other table gets its own Section with BreakPageBefore, so each one starts on a
            // new page.
            var section = new Section { BreakPageBefore = true };

            // The new table gets a fixed column layout: pixel widths 10, 30 and 10, then the
            // columns ColAdd adds, then 68 and 10. Spans from StaticDataHelper refer to these
            // columns.
            var table = new Table();
            var c = new TableColumn();
            table.Columns.Add(c);
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn { Width = new GridLength(30) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // ColAdd is passed 64, and its columns fall between the third column (width 10) and
            // the 68-wide one.
            TableDecorHelper.ColAdd(table, 64); 
            table.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // A single row group holds every row later written for this section. The drawers reach
            // it through the seed row's Parent.
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and zero margin let neighbouring cell borders meet without gaps.
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            var currentRow = table.RowGroups[0].Rows[0];
            // The seed row only anchors the table; a 0.1 font size keeps it from taking visible
            // height.
            currentRow.FontSize = 0.1;

            // The seed row gets two empty cells.
            for (int i = 0; i < 2; i++)
            {
                currentRow.Cells.Add(new TableCell());
            }

            // Every seed cell gets zero border thickness, so the seed row draws no lines even
            // though a black brush is set.
            foreach (var cell in currentRow.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }

            // The table is added to the section before the section joins the document, so the
            // LastBlock chain below finds it.
            section.Blocks.Add(table);
            // Sections are appended at the end of the document, so tables appear in the order in
            // which Start checks them.
            flowDoc.Blocks.Add(section);
            // Point _currentRow at the new table's seed row so later drawing goes into the new
            // page.
            _currentRow = ((Table)((Section)flowDoc.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Checking for a table also opens a new page section as a side effect, so it must run
        /// before the matching Draw call and only once per table.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // A null package or an empty PackageList draws nothing and opens no page.
            if (table != null && table.PackageList.Count > 0)
            {
                // A Draw call is expected to follow a true result. Otherwise the new page-breaking
                // section keeps only its seed row.
                AddSectionForTable();
                return true;
            }
            // A false result leaves both _currentRow and the document unchanged, so the matching
            // Draw call in Start is skipped.
            return false;
        }

        /// <summary>
        /// Draws the market mail table: header, column names, then one row per entry with code,
        /// price, pieces and total.
        /// </summary>
        public static bool DrawMarketTable(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            // Drawing always starts on the last row of the group, whatever row was passed in.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The header, then the MarketTable column names, are laid out starting from the last
            // row of the group.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // null is passed where the fourteen-column drawers pass their padding list.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow, false);
            // Start never reaches this loop with an empty list, because TableExists rejects empty
            // lists before the drawer is called.
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                // Null values print as empty cells, and non-null ones are trimmed, so " 1.25 "
                // prints as "1.25". EntryCode is passed as it stands.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                // The total cell gets 138 as its size argument, the same as in the other narrow
                // tables.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                // Spans are applied after all cells are added, so the cell count must match
                // cellOptionsList.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Always returns true, whatever the list held, which is what Start's isRpt flag relies
            // on.
            return true;
        }

        /// <summary>
        /// Same shape as the market table with an extra PriceCategory cell and a plain table
        /// header.
        /// </summary>
        public static bool DrawRpnTable(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // TypeTableHeader takes no description, unlike the TypeHeader calls in most of the
            // other drawers.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList, null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Rows carry, in order: the spacer, code, price category, price, pieces and total.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Carton table: code, price category, price, pieces and total per entry.
        /// </summary>
        public static bool Draw5Columns(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,  List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The header's description is null. Start passes Headers.OverType as the header.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                // The cell order is the same as in DrawRpnTable. Only the column-name set and the
                // header call differ.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Pallet fee table; its column-name spans are always SpanPalletFee, whatever list is
        /// passed for the rows.
        /// </summary>
        public static bool Draw6Columns(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee, StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                // Pallet-fee rows also carry the Entry value right after the code.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.Entry == null ? "" : entryItemPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                // Pieces come before price here, the reverse of the other drawers, so the headings
                // in Columns.PalletFee have to follow that order to line up.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Extra services table; unlike the others it writes the header into the row passed in, not
        /// the last row of the group.
        /// </summary>
        bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, 
            string header, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            // Unlike every other drawer, this one passes true as the last argument to
            // TypeColumnNameBase.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow, true);
            // Count - 2 is the column-name row, since a fresh empty row follows it; its cells
            // after the first get a top border.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var cell in currentRow.Cells.Skip(1))
            {
                // Only the top edge changes. The left, right and bottom edges keep whatever the
                // helper set.
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            }    
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                // A category with "(" is split at the first "(": e.g. "Basic (fee)" gives "Basic "
                // upright and "(fee)" in the paragraph's italics.
                if (entryItemPackage.PriceCategory != null && entryItemPackage.PriceCategory.Contains("("))
                {
                    // l1 is the text before the first "(" and l2 the rest, starting at "(", so
                    // together they rebuild the full category.
                    var l1 = string.IsNullOrEmpty(entryItemPackage.PriceCategory) ? "" :
                        entryItemPackage.PriceCategory.Remove(entryItemPackage.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));
                    var l2 = string.IsNullOrEmpty(entryItemPackage.PriceCategory)
                        ? ""
                        : entryItemPackage.PriceCategory.Remove(0,
                            entryItemPackage.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));
                    // The run is upright while the paragraph is italic, so the l2 inline added
                    // next inherits the paragraph's italics.
                    var p = (new Paragraph(new Run(l1) { FontSize = 12, FontStyle = FontStyles.Normal }) 
                        {FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular});
                    p.Inlines.Add(l2);
                    currentRow.Cells.Add(new TableCell((p))
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                {
                    // Without a "(", the whole category is a single upright run, so nothing in the
                    // cell prints in italics.
                    var p = new Paragraph(new Run(entryItemPackage.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal })
                        { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular };
                    currentRow.Cells.Add(new TableCell((p))
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }

                // Price, pieces, subtotal and discount use plain AddCell here, not the
                // AddCellMargin calls used for money values elsewhere.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim());
                // The total width comes from the span of the column that the total lands in: a
                // ContentColSpan of 4 gives 4 * 10 + 58 = 98, and no match gives 58.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                // The spans are set before the shading switch below.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                // EntryCode must be non-null here because ToUpper is called on it.
                var code = entryItemPackage.EntryCode.ToUpper();
                // The listed codes stay unshaded, S25 is shaded from the third cell onward, and
                // any other code is shaded across cells 1 to 8.
                switch (code)
                {
                    // Codes are upper-cased first, so "s5" becomes "S5" and stays unshaded.
                    case "S5":
                    case "S7":
                    case "S4":
                    case "S19":
                    case "S17":
                    case "S31":
                    case "S34":
                    case "S10":
                    case "S28":
                        break;
                    case "S25":
                        TableDecorHelper.SetColour(currentRow, new List<int> { 3, 4, 5, 6, 7, 8 });
                        break;
                    default:
                        TableDecorHelper.SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 });
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Parcels table for part H with price category, price, pieces, subtotal, discount, fee and
        /// total.
        /// </summary>
        public static bool Draw8Columns(IEnumerable<EntryItemPackage> entryItemPackageList, 
            string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // Column-name spans are always SpanParcelsH, while entry rows use the passed
            // cellOptionsList.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH, null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Rows carry, in order: the spacer, code, category, price, pieces, subtotal,
                // discount, fee and total. There is no Entry cell and no silver shading.
                currentRow.Cells.Add(new TableCell {BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                // The category goes through AddCellMargin with left alignment here, where the
                // other drawers use plain AddCell.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Nine-column entry table; withAsterisk picks a starred column set, and asteriskDouble
        /// only matters when withAsterisk is true.
        /// </summary>
        bool Draw9Columns(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, string description, List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow, bool withAsterisk = false, bool asteriskDouble = false)
        {
            // Because of this lookup, the passed row only selects the group. Start's _currentRow
            // may be the seed row or an earlier row of the same group.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // With withAsterisk false the names are Letters_8. Otherwise asteriskDouble picks
            // Col_8_Asterisk_2, and without it the names are Letters_8_Asterisk; part A's (true,
            // false) gives Letters_8_Asterisk.
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? (asteriskDouble ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2 : StaticDataHelper.Content.Columns.Letters_8_Asterisk)
                : StaticDataHelper.Content.Columns.Letters_8, cellOptionsList, null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                // EntryCode is passed untrimmed, unlike the values that follow it.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.Entry == null ? "" : entryItemPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                // Shading is applied before the spans are set, so it counts cells as added.
                SilverBackground(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Nine-column variant for parts F, G and J; its spans always come from Span8Col, and
        /// asteriskDouble defaults to true here.
        /// </summary>
        private bool Draw9ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, string description,
            double fontSize, TableRow currentRow, bool asteriskDouble = true)
        {
            // Span8Col serves both the column names and the ordinary entry rows.
            var span8CList = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // asteriskDouble true gives Col_8_Asterisk_2 and false gives GTable. Part F relies on
            // the default of true, while G and J pass false.
            TableDecorHelper.TypeColumnNameBase(asteriskDouble ?
                StaticDataHelper.Content.Columns.Col_8_Asterisk_2 : StaticDataHelper.Content.Columns.GTable,
                span8CList,
                null, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black });
                // EntryCode must be non-null here because ToUpper is called on it.
                var code = entryItemPackage.EntryCode.ToUpper();
                // These codes have no Entry cell; their centered price category is passed 150 and
                // the row uses SpanParcels2 to fill the width, and they are never shaded.
                if (code == "F21" || code == "F22" || code == "G9" || code == "J9")
                {
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow,
                        entryItemPackage.PriceCategory,150);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim(), 2);
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                    TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                }
                else
                {
                    // Ordinary rows use the same cell order as Draw9Columns, including the Entry
                    // cell.
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.Entry == null ? "" : entryItemPackage.Entry.Trim());
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim(), 2);
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 138);
                    TableDecorHelper.SetColSpan(span8CList, currentRow, false);
                    // Here shading follows SetColSpan, the reverse of Draw9Columns. Codes in
                    // CodeListF are shaded, while G and J codes never are, because
                    // SilverBackground returns for those first letters.
                    SilverBackground(currentRow, entryItemPackage.EntryCode); 
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Fourteen-column table with per-piece and per-pound prices; OverTableA is used for the
        /// column names when withAsterisk is true.
        /// </summary>
        bool Draw14Columns(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, string description, List<CellOptions> cellOptionsList,
           double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // PaddingOver is passed for the column names, which only the fourteen-column drawers
            // do.
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA : StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);
            foreach (var entryItemPackage in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Rows carry the spacer and then code, entry, category, price, amount affixed,
                // pieces, pieces subtotal, pound price, pounds, pounds subtotal, subtotal,
                // discount, fee and total.
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});
                TableDecorHelper.AddCell(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.Entry == null ? "" : entryItemPackage.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.OrAmountAffixed == null ? "" : entryItemPackage.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PiecesSubtotal == null ? "" : entryItemPackage.PiecesSubtotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundPrice == null ? "" : entryItemPackage.PoundPrice.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, entryItemPackage.Pounds == null ? "" : entryItemPackage.Pounds.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundsSubtotal == null ? "" : entryItemPackage.PoundsSubtotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                // Fee uses plain AddCell, not the margin variant used for the other money values.
                TableDecorHelper.AddCell(currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim());
                // The total cell is passed 98 here, narrower than the 138 used in the nine-column
                // tables.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 98);
                // Shading skips four cells, so for listed codes it starts at the price cell and
                // also covers the per-pound values.
                SilverBackground(currentRow, entryItemPackage.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        bool Draw14ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, string description,
           double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            var span13CList = StaticDataHelper.Content.ColSpan.SpanOver;
            var span2CList = StaticDataHelper.Content.ColSpan.SpanOver2;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA2 
                : StaticDataHelper.Content.Columns.OverTable, span13CList, 
                StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);
            // EntryCode must be non-null for every entry, since Trim is called on it before
            // anything else.
            foreach (var entryItemPackage in entryItemPackageList)
            {
                // The code is trimmed and upper-cased both for matching and for display, so the
                // printed code may differ in case from the input.
                var eCode = entryItemPackage.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell {BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});
                TableDecorHelper.AddCell(currentRow, eCode);
                // Custom codes skip the Entry cell, so the row has one cell fewer and needs
                // SpanOver2; cells 4, 6, 7, 8 and 9 are shaded instead of the silver rule.
                if (CodeListCustom.Any(c => c == eCode))
                {
                    // For example, " g18 " becomes "G18", which is in CodeListCustom, so the row
                    // gets a centered category with 110 as the size argument and no Entry cell.
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, entryItemPackage.PriceCategory == null 
                        ? "" : entryItemPackage.PriceCategory.Trim(), 110);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null 
                        ? "" : entryItemPackage.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.OrAmountAffixed == null 
                        ? "" : entryItemPackage.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null 
                        ? "" : entryItemPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PiecesSubtotal == null 
                        ? "" : entryItemPackage.PiecesSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundPrice == null 
                        ? "" : entryItemPackage.PoundPrice.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.Pounds == null 
                        ? "" : entryItemPackage.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundsSubtotal == null 
                        ? "" : entryItemPackage.PoundsSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null 
                        ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null 
                        ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.FeeTotal == null 
                        ? "" : entryItemPackage.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null 
                        ? "" : entryItemPackage.TotalPostage.Trim(), 98);
                    TableDecorHelper.SetColSpan(span2CList, currentRow, false);
                    // SetColour runs after the spans, on a row with one cell fewer than the
                    // ordinary layout.
                    TableDecorHelper.SetColour(currentRow, new List<int> {4, 6, 7, 8, 9});
                }
                else
                {
                    // Ordinary rows add Entry right after the code, which gives them one cell more
                    // than custom rows.
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.Entry == null ? "" : entryItemPackage.Entry.Trim());
                    // The price category here is one point smaller than the other cells and
                    // centered.
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(entryItemPackage.PriceCategory == null ? "" : entryItemPackage.PriceCategory.Trim())
                    { FontSize = fontSize - 1 })
                    { TextAlignment = TextAlignment.Center })
                    { BorderThickness = new Thickness(0, 0, 1, 1), BorderBrush = Brushes.Black });
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.Price == null ? "" : entryItemPackage.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.OrAmountAffixed == null ? "" : entryItemPackage.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.NumberOfPieces == null ? "" : entryItemPackage.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PiecesSubtotal == null ? "" : entryItemPackage.PiecesSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundPrice == null ? "" : entryItemPackage.PoundPrice.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.Pounds == null ? "" : entryItemPackage.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.PoundsSubtotal == null ? "" : entryItemPackage.PoundsSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.SubtotalPostage == null ? "" : entryItemPackage.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItemPackage.DiscountTotal == null ? "" : entryItemPackage.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, entryItemPackage.FeeTotal == null ? "" : entryItemPackage.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, entryItemPackage.TotalPostage == null ? "" : entryItemPackage.TotalPostage.Trim(), 98);
                    TableDecorHelper.SetColSpan(span13CList, currentRow, false);
                    SilverBackground(currentRow, eCode);
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Adds the part F instruction text as a full-width row with a bottom border under the
        /// first table.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // The row is appended after the first table's entries, and Start adds an empty row
            // after it.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // An empty spacer cell keeps the text out of the first narrow column.
            currentRow.Cells.Add(new TableCell { });

            // Padding of 5 above and below sets the instruction apart, and its size of 10 is
            // fixed.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }) { Padding = new Thickness(0, 5, 0, 5) })
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Codes shaded silver by SilverBackground; matching is exact after trimming and
        /// upper-casing.
        /// </summary>
        readonly static List<string> CodeListC = new List<string> {
            "C50", "C51", "C52", "C54",
            "C55", "C56", "C58", "C59",
            "C60","C74", "C75", "C76", "C78",
            "C79", "C80", "C82", "C83", "C84"};

        readonly static List<string> CodeListD = new List<string> { "" };
        readonly static List<string> CodeListE = new List<string> { "" };

        /// <summary>
        /// Used for every code whose first letter is F, whichever drawer calls SilverBackground.
        /// </summary>
        readonly static List<string> CodeListF = new List<string> {
            "F62", "F63",  "F64",
            "F66", "F67",  "F68",
            "F70", "F71",  "F72",
            "F74", "F75",  "F76"
            };

        /// <summary>
        /// Codes drawn in the custom layout by Draw14ColumnsF.
        /// </summary>
        readonly static List<string> CodeListCustom = new List<string>
        {
            "F59",
            "F60",
            "G18",
            "I7",
            "J18"
        };

        /// <summary>
        /// Shades every cell from the fifth onward in silver when the code is in the list chosen by
        /// its first letter; codes starting with any other letter are left alone.
        /// </summary>
        void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            // Null, empty or blank codes are skipped before code[0] is read.
            if (string.IsNullOrWhiteSpace(itemEntryCode)) return;
            // Trimming and upper-casing let " c50" match "C50".
            var code = itemEntryCode.Trim().ToUpper();
            List<string> codeList;
            // The first letter picks the list. For example, "G18" falls to default and returns
            // without shading.
            switch (code[0])
            {
                case 'C':
                    codeList = CodeListC;
                    break;
                case 'D':
                    codeList = CodeListD;
                    break;
                case 'E':
                    codeList = CodeListE;
                    break;
                case 'F':
                    codeList = CodeListF;
                    break;
                default:
                    return;
            }

            // Any compares whole strings, so "C5" does not match "C50".
            if (codeList.Any(c => c == code))
            {
                // The first four cells, the spacer through the price category, keep their normal
                // background.
                foreach (var cell in currentRow.Cells.Skip(4))
                {
                    // Silver replaces any background set earlier on those cells.
                    cell.Background = Brushes.Silver;
                }
            }
        }
    }
}
