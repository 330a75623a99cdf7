/*
 * Renders one statement part into a WPF FlowDocument as bordered table rows. DrawEntry adds the
 * part's heading row and a working row, then Start picks a layout from the part's letter code and
 * draws each non-empty entry list as its own sub-table, followed by footers, a part total and, for
 * some codes, an option block and notation rows. Every list that has items first passes through
 * TableExists, which normally opens a new page-breaking section with a fresh table and moves the
 * shared _currentRow field there. The drawers treat the last row of _currentRow's row group as the
 * row to fill, then append an empty row for the next writer. Column names, spans and padding come
 * from StaticDataHelper, and cell building, spans and colouring are delegated to TableDecorHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using JetBrains.Annotations;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// An instance keeps only _currentRow between calls, so each call continues from the row the
    /// previous call left behind; the public static drawers work only from the row passed to them
    /// and touch no instance state.
    /// </summary>
    public class TableDecor_3602R_2015_04
    {
        /// <summary>
        /// The row used to locate the row group being written. DrawEntry, AddTextRow, DrawPartTotal
        /// and AddSectionForTable reassign it; every other helper receives it as a parameter and
        /// reassigns only its local copy.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Appends the heading row and one working row to the first row group, then hands off to
        /// Start. The table must already have a row group, and it must sit in a Section directly
        /// inside a FlowDocument, because AddSectionForTable walks that parent chain whenever a
        /// list has items. fontSize sizes the heading row here and is passed on to every drawer.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // The row is read back by index as the group's last row, so _currentRow refers to the
            // row object that is actually in the document.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;

            // DrawFirstRow fills the heading row; the second row added below gets no font size of
            // its own.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // This empty row is the write target for the first sub-table when TableExists keeps
            // the current table instead of opening a new section.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            Start(statement, fontSize);
        }


        /// <summary>
        /// Chooses which entry lists are drawn, in what order, and with which type header,
        /// description, column set and span list, all from the upper-cased part code. A code with
        /// no matching case draws nothing beyond the two rows from DrawEntry, and a null Code
        /// throws at ToUpper. Each present list goes through TableExists, which can start a new
        /// page section before the list is drawn. Footers, totals and extra blocks are added only
        /// when drawnTable is true.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Every drawer returns true, so plain assignment leaves drawnTable true once any list
            // has been drawn; a later empty list skips its call and cannot reset it.
            bool drawnTable = false;
            string entryCode = statement.Code.ToUpper();
            switch (entryCode)
            {
                // Code A draws an under-3-oz table and an over-3-oz table, both with asterisked
                // column names. It then adds a subtotal footer, a total that shows TableContent3,
                // the option block and a notation.
                case "A":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow, true);
                        // The over table uses the OverType header with HeaderOver as its
                        // description and SpanOver as its span list.
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver,
                                StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                        // With both lists empty, part A stops after the rows from DrawEntry: no
                        // footer and no total.
                        if (drawnTable)
                        {
                            // The footer is always written at size 9, whatever the fontSize
                            // argument is.
                            AddFooterSubTotal(statement, 9, _currentRow);
                            // Passing true selects the total layout whose second cell holds
                            // TableContent3 instead of an empty cell.
                            DrawPartTotal(statement, true);
                            // DrawOption adds rows only when the statement has an option item with
                            // a piece count; DrawNotation adds its blank row and notation row
                            // unconditionally.
                            DrawOption(statement, _currentRow);
                            DrawNotation(statement, _currentRow);
                        }

                        break;
                    }
                // Code B draws up to three lists with plain column names and closes with the
                // footer and the plain total, with no option block or notation.
                case "B":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow);
                        // The Non under table uses the LessTypeNon header but the same HeaderLess
                        // description and span list as the first table.
                        if (TableExists(statement.EntriesLess3OzNon))
                            drawnTable = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                                statement.Part.Headers.LessTypeNon,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow);
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessTypeNon,
                                statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                                fontSize, _currentRow);
                        // The total for B uses the default layout, which has an empty second cell.
                        if (drawnTable)
                        {
                            AddFooterSubTotal(statement, 9, _currentRow);
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code C draws up to seven lists. The asterisked under-3-oz and over-3-oz tables
                // are each followed straight away by a notation row, and one more notation follows
                // the option block at the end.
                case "C":
                    {
                        // Braces group the draw and its notation, so the notation appears only
                        // when this list has items.
                        if (TableExists(statement.EntriesLess3Oz))
                        {
                            drawnTable = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow, true);
                            // DrawNotation appends to the group that the table was just drawn
                            // into, because _currentRow still points into that group.
                            DrawNotation(statement, _currentRow);
                        }
                        // The With and Non variants take their own type headers and use plain
                        // column names.
                        if (TableExists(statement.EntriesLess3OzWith))
                            drawnTable = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                                statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
                                StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);
                        if (TableExists(statement.EntriesLess3OzNon))
                            drawnTable = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                                statement.Part.Headers.LessTypeNon,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow);
                        if (TableExists(statement.EntriesOver3Oz))
                        {
                            // This over table takes the LessType header rather than OverType, with
                            // HeaderOver as its description and asterisked column names.
                            drawnTable = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver,
                                StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                            DrawNotation(statement, _currentRow);
                        }
                        if (TableExists(statement.EntriesOver3OzWith))
                            drawnTable = Draw14Columns(statement.EntriesOver3OzWith.PackageList,
                                statement.Part.Headers.LessTypeWith,
                                statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver,
                                fontSize, _currentRow);
                        // The Non and NonWith over tables use HeaderOver16 and HeaderOver35 as
                        // their descriptions in place of HeaderOver.
                        if (TableExists(statement.EntriesOver3OzNon))
                            drawnTable = Draw14Columns(statement.EntriesOver3OzNon.PackageList,
                                statement.Part.Headers.LessTypeNon,
                                statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                                fontSize, _currentRow);
                        if (TableExists(statement.EntriesOver3OzNonWith))
                            drawnTable = Draw14Columns(statement.EntriesOver3OzNonWith.PackageList,
                                statement.Part.Headers.LessTypeWith,
                                statement.Part.Headers.HeaderOver35, StaticDataHelper.Content.ColSpan.SpanOver,
                                fontSize, _currentRow);
                        // The closing sequence matches code A: footer at size 9, TableContent3
                        // total, option block, notation.
                        if (drawnTable)
                        {
                            AddFooterSubTotal(statement, 9, _currentRow);
                            DrawPartTotal(statement, true);
                            DrawOption(statement, _currentRow);
                            DrawNotation(statement, _currentRow);
                        }

                        break;
                    }
                // Code D follows A, but the over table uses the LessType header and HeaderOver16
                // as its description.
                case "D":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow, true);
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                                StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                        if (drawnTable)
                        {
                            AddFooterSubTotal(statement, 9, _currentRow);
                            DrawPartTotal(statement, true);
                            DrawOption(statement, _currentRow);
                            DrawNotation(statement, _currentRow);
                        }

                        break;
                    }
                // Code E draws the same two lists as D with plain column names and ends with only
                // the footer and the plain total.
                case "E":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                                fontSize, _currentRow);
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                                StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                        if (drawnTable)
                        {
                            AddFooterSubTotal(statement, 9, _currentRow);
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code F uses the F-specific drawers, which give certain entry codes a reduced
                // cell layout and a different span list.
                case "F":
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        // asteriskDouble is left at its default of true, so this table gets the
                        // Col_8_Asterisk_2 column names.
                        drawnTable = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            fontSize, _currentRow);
                        // DrawInstructions leaves its filled row as the group's last row, so an
                        // empty row is appended next for the following table to write into.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
                    }
                    // The With variants reuse the base descriptions with an asterisk appended; a
                    // description "X" becomes "X*".
                    if (TableExists(statement.EntriesLess3OzWith))
                        drawnTable = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess + "*",
                            StaticDataHelper.Content.ColSpan.SpanParcels, fontSize, _currentRow);
                    // Only this first over table passes true, which selects the OverTableA2 column
                    // names.
                    if (TableExists(statement.EntriesOver3Oz))
                        drawnTable = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow, true);
                    if (TableExists(statement.EntriesOver3OzWith))
                        drawnTable = Draw14ColumnsF(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver16 + "*", fontSize, _currentRow);
                    if (drawnTable)
                    {
                        // Instead of AddFooterSubTotal, F writes the footer and the total header
                        // as two text rows, each with an empty row appended after it.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        AddTextRow(statement.Part.Total.TotalHeader, fontSize, FontStyles.Normal);

                        // DrawPartTotal starts from the row the second AddTextRow filled, because
                        // AddTextRow updates _currentRow.
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Code G draws the under table with GTable column names (asteriskDouble false),
                // then an over table, an italic footer row at size 9 and a plain total.
                case "G":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow);
                        if (drawnTable)
                        {
                            AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code H draws parcels, pallet fee and carton tables, each with its own column set
                // and span list, and ends with only a plain total: no footer row.
                case "H":
                    {
                        if (TableExists(statement.Parcels))
                            drawnTable = Draw8Columns(statement.Parcels.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcelsH,
                                fontSize, _currentRow);
                        // The pallet fee table takes the LessTypeWith header and no description.
                        if (TableExists(statement.PalletFee))
                            drawnTable = Draw6Columns(statement.PalletFee.PackageList,
                                statement.Part.Headers.LessTypeWith,
                                StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);
                        // The carton table takes the OverType header and no description.
                        if (TableExists(statement.Carton))
                            drawnTable = Draw5Columns(statement.Carton.PackageList, statement.Part.Headers.OverType,
                                StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);
                        if (drawnTable)
                            DrawPartTotal(statement);

                        break;
                    }
                case "I":
                    {
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow);
                        if (drawnTable)
                        {
                            AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code J repeats G: GTable column names for the under table, then the over table,
                // footer and plain total.
                case "J":
                    {
                        if (TableExists(statement.EntriesLess3Oz))
                            drawnTable = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                        if (TableExists(statement.EntriesOver3Oz))
                            drawnTable = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, fontSize, _currentRow);
                        if (drawnTable)
                        {
                            AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code L draws the market mail table with its header and HeaderLess description,
                // then a plain total.
                case "L":
                    {
                        if (TableExists(statement.MarketMail))
                            drawnTable = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable,
                                fontSize, _currentRow);
                        if (drawnTable)
                        {
                            DrawPartTotal(statement);
                        }

                        break;
                    }
                // Code M draws the table under the italic top header, using the extra-services
                // span list, then a plain total.
                case "M":
                    {
                        if (TableExists(statement.RpnTable))
                            drawnTable = DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader,
                                StaticDataHelper.Content.ColSpan.SpanExtraServices,
                                fontSize, _currentRow);
                        if (drawnTable)
                        {
                            DrawPartTotal(statement);
                        }
                        break;
                    }
                // Code S draws the extra-services table with its own span list, then a footer and
                // a plain total.
                case "S":
                    {
                        if (TableExists(statement.ExtraServices))
                            drawnTable = DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader,
                                StaticDataHelper.Content.ColSpan.SpanSTable,
                                fontSize, _currentRow);
                        if (drawnTable)
                        {
                            // This footer is one point smaller than fontSize; a fontSize of 12
                            // gives 11.
                            AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                            DrawPartTotal(statement);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes text into the group's last row as a borderless empty first cell plus a
        /// left-aligned cell spanning ColSpan columns with 5 units of top padding, then appends an
        /// empty row. Unlike the other row helpers it updates the _currentRow field, leaving it on
        /// the row it filled.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // Reading the last row targets the blank row left by whatever was written before,
            // rather than the anchor row _currentRow may still point at.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell {
                BorderThickness = new Thickness(0)
            });
            _currentRow.Cells.Add(new TableCell(new Paragraph(new Run(text))) {
                FontSize = fontSize, FontStyle = fontStyle, TextAlignment = TextAlignment.Left,
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan, Padding = new Thickness(0, 5, 0, 0),
                BorderThickness = new Thickness(0)
            });
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Adds a blank row, then a row whose second cell spans ColSpan columns and shows
        /// TableContent5 at size 10 above a bottom border. currentRow only serves to find the
        /// group; reassigning the parameter leaves _currentRow unchanged, and no empty row is
        /// appended afterwards.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // AddBlankRow adds a row with one empty cell, so the notation sits one row below
            // whatever came before.
            AddBlankRow(currentRow);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell());
            // The second cell spans the full width, so the bottom border reads as a rule under the
            // notation text.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black, FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Adds the full-option block only when OptionItem exists and its NumberOfPieces is
        /// non-empty. The block is a blank row, an unfilled row, a bold header row spanning
        /// ColSpan, and a content row with spans from SpanOptionsRow. Like DrawNotation it works
        /// through its parameter and leaves _currentRow alone.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            if(statement.OptionItem != null &&
                !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                AddBlankRow(currentRow);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Two rows are added but only the second is filled, so an empty row stays between
                // the blank row and the header.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption){ FontSize = 12 }))
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black, FontWeight = FontWeights.Bold
                });

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                
                // The first cell has only a right border, which draws the left edge of the
                // bordered content.
                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                // An empty bottom-bordered cell sits between the entry code and the description
                // text.
                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent4) {FontSize = 12}) {TextAlignment = TextAlignment.Left}){
                    BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black
                    
                });
                // Every underscore in TableContent4End is replaced by the piece count; "_ pieces"
                // with NumberOfPieces "25" becomes "25 pieces".
                TableDecorHelper.AddCell(12, TextAlignment.Right, currentRow,
                    statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty Total shows as an empty bold cell; any other value is trimmed
                // first.
                TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());
                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
            }
        }

        /// <summary>
        /// Appends a row holding one empty cell to currentRow's group. The caller's variable still
        /// points at its old row, so callers find any later row again through the group.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
        }

        /// <summary>
        /// Adds the italic table footer after a drawn table. In order it adds an empty row from
        /// TableDecorHelper, a new row, cleared borders on the row just before that new row, the
        /// footer text spanning ColSpan from the second cell, and finally an empty row for the next
        /// writer. Every caller passes 9 as fontSize.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.AddEmptyRow(currentRow);
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());

            // Rows.Count - 2 is the row that was last before the add above; clearing its borders
            // stops grid lines from showing on it.
            foreach (var cell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                cell.BorderThickness = new Thickness(0);
            }

            // The row just added becomes the footer row.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell{
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);
            // Cells[1] is the footer text cell, which requires AddCellMargin to add exactly one
            // cell after the borderless first cell.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Draws the part total into _currentRow's group and leaves _currentRow on the total row,
        /// which DrawOption and DrawNotation then use to find the group. The row holds a
        /// right-bordered first cell, then TableContent3 when isNewTotal is true or an empty cell
        /// otherwise, a right-aligned caption, and the bold PartTotalItem.Total, with spans from
        /// SpanTotalRow. No empty row is appended after it.
        /// </summary>
        private void DrawPartTotal([NotNull] PartEntityPackage statement, bool isNewTotal = false)
        {
            // The empty row from the helper separates the total from the last table row.
            TableDecorHelper.AddEmptyRow(_currentRow);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell{
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 0)
            });
            if (isNewTotal)
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            else
                _currentRow.Cells.Add(new TableCell());
            // The caption starts with a bold run of the part label, the code and the total word,
            // joined by spaces and ending in a space; labels P and T with code A give "P A T ".
            var par = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ") { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal })
            {
                FontSize = 12,
                FontStyle = FontStyles.Italic
            };
            // The appended text becomes a run that inherits the paragraph's 12-point italic style,
            // so it follows the bold run in italics.
            par.Inlines.Add(statement.Part.TableContent.TableContent3End);
            _currentRow.Cells.Add(new TableCell(par){
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0,0,1,1)}
            );
            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);
            // Spans are set once all four cells exist.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Starts a new section on a new page with an empty table
        /// </summary>
        private void AddSectionForTable()
        {
            // The document is reached through row group, table and section, so the current table
            // must sit directly in a Section that sits directly in the FlowDocument, or a cast
            // throws. This lookup runs even when the early return below is taken.
            var doc = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // A group with exactly three rows keeps drawing in the current table with no page
            // break; a count of 2 or 4 makes a new section.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
                return;
            
            // BreakPageBefore starts each new table on a fresh page.
            Section section = new Section { BreakPageBefore = true };
            Table table = new Table();
            table.Columns.Add(new TableColumn());
            // The first three columns are fixed at 10, 30 and 10 device-independent pixels; ColAdd
            // adds more before the 68 and 10 columns at the end.
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn{Width = new GridLength(30)});
            table.Columns.Add(new TableColumn{Width = new GridLength(10)});
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });

            table.RowGroups.Add(new TableRowGroup());

            table.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and margin let neighbouring cell borders meet without gaps.
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            var row = table.RowGroups[0].Rows[0];
            // The 0.1 font size keeps the empty anchor row close to zero height.
            row.FontSize = 0.1;
            // The anchor row holds two empty cells, and the loop below gives both zero-thickness
            // borders.
            for (int i = 0; i < 2; i++)
                row.Cells.Add(new TableCell());
            foreach (var cell in row.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }
            section.Blocks.Add(table);
            doc.Blocks.Add(section);
            // _currentRow moves to the new table's only row, so the next drawer starts from it as
            // the group's last row.
            _currentRow = ((Table)((Section)doc.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Returns true when the package is non-null and its PackageList has items, and as a side
        /// effect calls AddSectionForTable, so each drawn list usually begins on its own page. A
        /// null package returns false with no change, and a package whose PackageList is null
        /// throws at Count.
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

        /// <summary>
        /// Draws a header with a description, the MarketTable column names, and one row per item
        /// holding code, price, piece count and total postage. Null values show as empty and all
        /// others are trimmed, except EntryCode, which is passed unchanged. It returns true even
        /// for an empty sequence, which then adds no item rows.
        /// </summary>
        public static bool DrawMarketTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // The group's last row is the write target; the caller's row is used only to find the
            // group.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Each pass starts on the empty row appended at the end of the previous pass.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Each item row opens with an empty cell whose right border draws the table's left
                // edge.
                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // Price goes through AddCellMargin with right alignment, while the piece count
                // uses plain AddCell.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Works like DrawMarketTable but uses a title-only header from TypeTableHeader and the
        /// RepositionableNotesTable column names, and adds a price category cell between code and
        /// price.
        /// </summary>
        public static bool DrawRpnTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the carton table: a header without a description, the Carton column names, and
        /// rows of code, price category, price, piece count and total, which is five values after
        /// the border cell.
        /// </summary>
        public static bool Draw5Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the pallet fee table with six values per row: code, entry, category, piece count,
        /// price and total, so the piece count comes before the price here. The column-name row
        /// always uses SpanPalletFee, while item rows use cellOptionsList; Start passes
        /// SpanPalletFee for both.
        /// </summary>
        public static bool Draw6Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee, StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the extra-services table. It passes the given row straight to the header helpers
        /// without first moving to the group's last row, and passes true as the last
        /// TypeColumnNameBase argument. Each item row holds code, split price category, price,
        /// pieces, subtotal, discount and total, and is then coloured according to its code.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow, true);
            // After the headers, every cell except the first in the row before the last gets a top
            // border of 1, with its other sides kept.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var cell in currentRow.Cells.Skip(1))
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom);
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                string col1;
                string col2;
                // A category containing "(" is split at its first "("; "Basic (per item)" gives
                // "Basic " in a normal-style run and "(per item)" as an inline that inherits the
                // paragraph's italic style.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    col1 = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    col2 = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    Paragraph par = new Paragraph(new Run(col1) { FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular
                    };
                    par.Inlines.Add(col2);
                    currentRow.Cells.Add(new TableCell(par) {
                        TextAlignment = TextAlignment.Left,

                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                {
                    // Without a "(" the whole category stays in one normal-style run inside the
                    // italic paragraph.
                    Paragraph par = new Paragraph(new Run(item.PriceCategory) {FontSize = 12, FontStyle = FontStyles.Normal}){
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    currentRow.Cells.Add(new TableCell(par) {
                        TextAlignment = TextAlignment.Left,
                    
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });

                }
                // Price through discount use plain AddCell here, not the AddCellMargin the other
                // drawers use for amounts.
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The last argument is the ContentColSpan of the option whose ColNumber equals the
                // current cell count, times 10, plus 58; a span of 2 gives 78. With no matching
                // option, FirstOrDefault gives the type's default, which is 58 for a numeric span.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse=>optionse.ContentColSpan).FirstOrDefault()*10+58);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                // EntryCode is upper-cased but not trimmed, so " S4" with a leading space falls to
                // the default case; a null code throws here.
                switch (item.EntryCode.ToUpper())
                {
                    case "S4":
                    case "S5":
                    case "S7":
                    case "S10":
                    case "S17":
                    case "S19":
                        break;
                    // S25 sends columns 3 to 8 to SetColour; codes not listed send 1 to 8; the
                    // codes listed above and S28 get no colouring.
                    case "S25":
                        TableDecorHelper.SetColour(currentRow, new List<int>{3,4,5,6,7,8});
                        break;
                    case "S28":
                        break;
                    default:
                        TableDecorHelper.SetColour(currentRow, new List<int>{1,2,3,4,5,6,7,8});
                        break;
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the parcels table for code H: code, then category and price in margin cells, then
        /// pieces, subtotal, discount, fee and total, eight values in all. Its column-name row
        /// always uses SpanParcelsH, whatever cellOptionsList holds.
        /// </summary>
        public static bool Draw8Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws nine values per item: code, entry, category, price, pieces, subtotal, discount,
        /// fee and total. The row is then shaded by code and its spans are set from
        /// cellOptionsList. Both flags true select Col_8_Asterisk_2 column names, withAsterisk
        /// alone selects Letters_8_Asterisk, and otherwise Letters_8 is used, so asteriskDouble on
        /// its own changes nothing.
        /// </summary>
        private bool Draw9Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false, bool asteriskDouble = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? asteriskDouble
                        ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                        : StaticDataHelper.Content.Columns.Letters_8_Asterisk
                    : StaticDataHelper.Content.Columns.Letters_8, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell{
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                // Shading runs before the spans are set; for a listed code, cells from the fifth
                // onward turn silver.
                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Variant for codes F, G and J with the fixed Span8Col spans; asteriskDouble picks
        /// Col_8_Asterisk_2 when true (the default) and GTable otherwise. Rows for F21, F22, G9 and
        /// J9 drop the entry cell, put the category in a centred cell built with the extra argument
        /// 150, use SpanParcels2 and are never shaded. All other codes get the full nine-value row
        /// and silver shading.
        /// </summary>
        private bool Draw9ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            double fontSize, TableRow currentRow, bool asteriskDouble = true)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                asteriskDouble
                    ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                    : StaticDataHelper.Content.Columns.GTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // The key is upper-cased but not trimmed, and a null EntryCode throws here.
                string key = item.EntryCode.ToUpper();
                switch (key)
                {
                    case "F21":
                    case "F22":
                    case "G9":
                    case "J9":
                    {
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);
                        // The category is passed untrimmed in this branch, unlike the trimmed
                        // values elsewhere.
                        TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, 150);
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                        TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                        TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                            item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                        // The reduced row uses its own span list because it has one cell fewer
                        // than the full row.
                        TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                        break;
                    }
                    default:
                    {
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);
                        TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                        TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                        TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                        TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                            item.TotalPostage == null ? "" : item.TotalPostage.Trim());
                        TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                        
                        // Here shading comes after the spans are set, the reverse of the order in
                        // Draw9Columns.
                        SilverBackground(currentRow, item.EntryCode);
                        break;
                    }
                }
                
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the over-3-oz table with fourteen values per item: code, entry, category, price,
        /// amount affixed, pieces, pieces subtotal, pound price, pounds, pounds subtotal, subtotal,
        /// discount, fee and total. Column names are OverTableA when withAsterisk is true and
        /// OverTable otherwise, both with PaddingOver.
        /// </summary>
        private bool Draw14Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA
                    : StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim());
                TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                // The total cell gets the extra argument 98 in every 14-column row.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);
                // Shading runs before the spans, as in Draw9Columns.
                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        private bool Draw14ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.SpanOver;
            var cellOptionsList2 = StaticDataHelper.Content.ColSpan.SpanOver2;
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // The column-name row always uses SpanOver, even though custom rows use SpanOver2.
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA2
                    : StaticDataHelper.Content.Columns.OverTable, cellOptionsList,StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Trimming comes before upper-casing, so " f59 " matches F59; a null EntryCode
                // throws here.
                var eCode = item.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, eCode);
                if (CodeListCustom.Any(c=>c==eCode))
                {
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim(), 110);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                    TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim());
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                    TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);
                    TableDecorHelper.SetColSpan(cellOptionsList2, currentRow, false);
                    TableDecorHelper.SetColour(currentRow, new List<int>{4,6,7,8,9});
                }
                else
                {
                    TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    // The cell is built by hand so the category run can be one point smaller, 11
                    // for a fontSize of 12, centred and with right and bottom borders.
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PriceCategory == null ? "" : item.PriceCategory.Trim()){FontSize = fontSize-1}){TextAlignment = TextAlignment.Center}){
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    });
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.Price == null ? "" : item.Price.Trim());
                    TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundPrice == null ? "" : item.PoundPrice.Trim());
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                    TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                    SilverBackground(currentRow, eCode);
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Appends one row whose second cell spans ColSpan columns and shows TableContent5 at size
        /// 10, with 5 units of padding above and below and a bottom border. There is no blank row
        /// before it, and the caller appends the empty row that follows.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 })
            {
                Padding = new Thickness(0,5,0,5)
            })
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black, FontWeight = FontWeights.Regular
            });
        }

        /// <summary>
        /// Shades in silver every cell from the fifth onward when the code is listed for its first
        /// letter. Only codes starting with C, D, E or F are looked up. A null, empty or blank code
        /// is skipped.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            if (string.IsNullOrWhiteSpace(itemEntryCode))
                return;
            string itemKey = itemEntryCode.Trim().ToUpper();
            List<string> code;
            // itemKey has at least one character here, because blank codes returned above.
            switch (itemKey[0])
            {
                case 'C':
                    code = CodeListC;
                    break;
                case 'D':
                    code = CodeListD;
                    break;
                case 'E':
                    code = CodeListE;
                    break;
                case 'F':
                    code = CodeListF;
                    break;
                default: 
                    return;
            }
            // "c14 " becomes "C14", is found in CodeListC, and cells from index 4 onward turn
            // silver; "C17" is not listed, so its row stays unshaded.
            if (code.Any(c=>c==itemKey))
            {
                foreach (var cell in currentRow.Cells.Skip(4))
                {
                    cell.Background = Brushes.Silver;
                }
            }
        }

        /// <summary>
        /// Codes starting with C whose rows SilverBackground shades, matched against the trimmed,
        /// upper-cased code.
        /// </summary>
        private static readonly List<string> CodeListC = new List<string>
        {
            "C14", "C15", "C16", "C18", "C19", "C20","C22","C23","C24", "C50","C51", "", "C52","C54","C55","C56","C58",
            "C59","C60","C74","C75","C76","C78","C79","C80","C82","C83","C84"
        };

        private static readonly List<string> CodeListD = new List<string>
        {
            ""
        };

        private static readonly List<string> CodeListE = new List<string>
        {
            ""
        };

        /// <summary>
        /// Codes starting with F whose rows are shaded, reached through SilverBackground from the
        /// general drawers and the F-specific ones.
        /// </summary>
        private static readonly List<string> CodeListF = new List<string>
        {
            "F24", "F25", "F26", "F28", "F29","F30","F32","F33","F34","F36","F37", "F38",
            "F62","F63","F64","F66","F67","F68","F70","F71","F72","F74","F75","F76"
        };

        /// <summary>
        /// Codes that Draw14ColumnsF draws in the reduced layout without an entry cell, compared
        /// after trimming and upper-casing.
        /// </summary>
        private static readonly List<string> CodeListCustom = new List<string>
        {
            "F59", "F60", "G18", "I7", "J18"
        };
    }
}
