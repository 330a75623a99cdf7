/*
 * Draws one statement part into a flow-document table. DrawEntry adds the first row and a blank
 * working row, then Start picks a layout by the part code and draws each non-empty entry list with
 * a matching Draw method. It then adds footers, the part total, an option block and a notation.
 * Before each non-empty list, TableExists calls AddSectionForTable, which may append a
 * page-breaking Section with a new Table and point the shared _currentRow at it. The Draw methods
 * leave _currentRow alone, write to the last row of its row group and append an empty row after
 * every entry. The static code lists decide which entry rows are shaded or merged.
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
    /// An instance carries state between calls in _currentRow, so two drawings interleaved on one
    /// instance would move each other's working row; use one instance per table being built at a
    /// time.
    /// </summary>
    public class TableDecor_3602N_2015_04
    {
        /// <summary>
        /// Working row of the instance. Only DrawEntry, AddSectionForTable, AddTextRow and
        /// DrawPartTotal reassign it. The other drawing methods take it only to reach its parent
        /// TableRowGroup and then work on the last row there, so a stale reference is harmless as
        /// long as it is still in the group being written.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Entry point. The table must already have at least one row group, or RowGroups[0] throws.
        /// If any list turns out non-empty, AddSectionForTable casts the table's parents to Section
        /// and FlowDocument. So the table must then sit directly in a Section of a FlowDocument. A
        /// null statement.Code throws when Start upper-cases it.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {

            // The row is added first and then fetched back as the last row, so _currentRow is the
            // instance actually stored in the group; DrawFirstRow fills it at the given font size.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;

            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // A second, empty row becomes the working row for Start; if no new section is opened,
            // the first list's header helpers start writing into this row.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            Start(statement, fontSize);
        }

        /// <summary>
        /// Dispatches on the upper-cased part code, so "a" and "A" draw the same layout. Each case
        /// checks its entry lists in a fixed order. Each non-empty list is drawn below the previous
        /// one, or on a new page. Codes with no case fall through the switch and leave only the
        /// first row drawn by DrawEntry.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Every Draw method ends with return true and has no other exit, so this flag ends
            // true exactly when at least one list in the chosen case was non-empty; parts with no
            // entries therefore get no footer or total.
            bool verifData = false;

            switch (statement.Code.ToUpper())
            {
                #region A
                // Part A uses the asterisk column headings for both the light and heavy lists, and
                // it is one of the parts whose total carries the TableContent3 label plus the
                // option and notation blocks.
                case "A":
                    //A1
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // The _currentRow argument is read only after TableExists has run, so it
                        // already points into the new section when one was opened.
                        verifData = Draw9Columns(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);
                    }
                    //A2- A11
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize, _currentRow, true);
                    }

                    // Order matters here: each step appends below whatever is last in the group.
                    // The result is the footer line, then the labelled total, then the option
                    // block when present, then the notation. Moving a call changes the printed
                    // order.
                    if (verifData)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                #endregion
                #region B
                // Part B draws without asterisk headings. Its heavy list reuses the LessTypeNon
                // header with the HeaderOver16 description, and its total has no label and no
                // option or notation blocks.
                case "B":
                    //B1
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcels, 
                            fontSize, _currentRow);
                    }
                    //B2
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }
                    //B3 - B4
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    // The footer line and plain total are added only when at least one of the
                    // three B lists had entries.
                    if (verifData)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region C
                // Part C checks up to seven lists; each non-empty one passes through TableExists,
                // so each may start on its own page.
                case "C":

                    //C5 - C21
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);

                        // This notation is added right under the first light list. It comes before
                        // the next TableExists call, so it stays in the same table as the rows it
                        // follows.
                        DrawNotation(statement, _currentRow);
                    }
                    //C23 - C26
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }
                    //C27 - C31
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }
                    //C35 - C49
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize, _currentRow, true);

                        // Same as the notation after the first light list, but following the first
                        // heavy list.
                        DrawNotation(statement, _currentRow);
                    }
                    //C51 - C52
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize, _currentRow);
                    }
                    //C53 C57
                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize, _currentRow);
                    }
                    //C43 - C54
                    if (TableExists(statement.EntriesOver3OzNonWith))
                    {
                        // The last heavy list pairs the LessTypeWith header with the HeaderOver35
                        // description.
                        verifData = Draw14Columns(statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver35,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize, _currentRow);
                    }
                    // The final C footer repeats the A sequence; with the two notations above, a
                    // fully populated part C prints the notation text three times.
                    if (verifData)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                #endregion
                #region D
                // Part D matches A in layout: asterisk headings on both lists and the full
                // labelled total, option and notation footer.
                case "D":
                    //D1
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);
                    }
                    //D2
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow, true);
                    }
                    if (verifData)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                #endregion
                #region E
                // Part E draws both lists without asterisks and closes with the footer line and an
                // unlabelled total.
                case "E":
                    //E1
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9Columns(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }
                    //E2
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14Columns(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }
                    if (verifData)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region F
                // Part F uses the F-specific Draw methods for most lists. These give some entry
                // codes a merged category cell, and F2 and F5/F6 mark their descriptions with a
                // trailing asterisk.
                case "F":
                    //F1  
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        if (statement.Code.ToUpper() == "F")
                        {
                            // asteriskDouble is left at its default of true, so the light F list
                            // uses the Col_8_Asterisk_2 column names.
                            verifData = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList,
                                    statement.Part.Headers.LessType,
                                    statement.Part.Headers.HeaderLess,
                                    fontSize, _currentRow);
                        }

                        // DrawInstructions leaves its text row as the last row without appending
                        // another. The row added next gives the following list a fresh empty row
                        // to start from.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }

                    //F2
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        // string.Format only appends "*" to the description; a HeaderLess of "x"
                        // becomes "x*".
                        verifData = Draw9Columns(statement.EntriesLess3OzWith.PackageList,
                        statement.Part.Headers.LessTypeWith,
                        string.Format("{0}*", statement.Part.Headers.HeaderLess),
                        StaticDataHelper.Content.ColSpan.SpanParcels,
                        fontSize, _currentRow);
                    }

                    //F3 F4
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true selects the OverTableA2 column names for this list
                        // only; F5/F6 below use the plain OverTable names.
                        verifData = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow, true);
                    }

                    //F5 F6
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        verifData = Draw14ColumnsF(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            string.Format("{0}*", statement.Part.Headers.HeaderOver16), 
                            fontSize, _currentRow);
                    }

                    if (verifData)
                    {
                        // Part F replaces AddFooterSubTotal with two plain text rows: the table
                        // footer in italic at size 9, then the total heading at body size,
                        // followed by the labelled total, option and notation.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        AddTextRow(statement.Part.Total.TotalHeader, fontSize, FontStyles.Normal);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                #endregion
                #region G
                case "G":

                    // Passing false selects the GTable column names instead of the
                    // Col_8_Asterisk_2 names that F uses.
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                    }
                    //G4-G8
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }

                    if (verifData)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region H
                // Part H draws three differently shaped tables: parcels, pallet fees and cartons.
                // Each has its own column names and span list. No footer line is added before the
                // total.
                case "H":
                    //H9_1 - H10_5
                    if (TableExists(statement.Parcels))
                    {
                        verifData = Draw8Columns(statement.Parcels.PackageList,
                        statement.Part.Headers.LessType,
                        statement.Part.Headers.HeaderLess, 
                        StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize, _currentRow);
                    }
                    //H13 - H15
                    if (TableExists(statement.PalletFee))
                    {
                        // The pallet fee table takes its header from LessTypeWith and has no
                        // description argument.
                        verifData = Draw6Columns(statement.PalletFee.PackageList,
                        statement.Part.Headers.LessTypeWith, StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize,
                        _currentRow);
                    }
                    //H21 - H23
                    if (TableExists(statement.Carton))
                    {
                        // The carton table takes its header from OverType.
                        verifData = Draw5Columns(statement.Carton.PackageList,
                            statement.Part.Headers.OverType, StaticDataHelper.Content.ColSpan.SpanCarton, fontSize,
                            _currentRow);
                    }
                    if (verifData)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region I
                case "I":
                    //I7
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }

                    if (verifData)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region J
                case "J":
                    //J4 - J8
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        verifData = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                    }
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        verifData = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }
                    if (verifData)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region L
                // Part L has a single market mail table with its own column set and closes with an
                // unlabelled total.
                case "L":
                    //L1
                    if (TableExists(statement.MarketMail))
                    {
                        verifData = DrawMarketTable(statement.MarketMail.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable,
                            fontSize,
                            _currentRow);
                    }

                    if (verifData)
                    {
                        DrawPartTotal(statement);
                    }

                    break;
                #endregion
                #region M
                // Part M draws the RPN table headed by the italic top header and closes with an
                // unlabelled total.
                case "M":
                    //M3 - M7
                    if (TableExists(statement.RpnTable))
                    {
                        verifData =
                            DrawRpnTable(statement.RpnTable.PackageList,
                                statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanExtraServices,
                                fontSize,
                                _currentRow);
                    }
                    if (verifData)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                #endregion
                #region S
                // Part S draws the extra-services table, which shades cells per entry code; its
                // footer text is one point smaller than the body size.
                case "S":
                    //S2 - S20
                    if (TableExists(statement.ExtraServices))
                    {
                        verifData = DrawExtra8(statement.ExtraServices.PackageList,
                            statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanSTable,
                            fontSize, _currentRow);
                    }

                    if (verifData)
                    {
                        AddTextRow(
                                statement.Part.TableFooter,
                                fontSize - 1, FontStyles.Italic);

                        DrawPartTotal(statement);
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Appends a full-width text line: a borderless spacer cell keeps the leftmost column
        /// empty, then one cell spans ColSpan columns. The method finishes by adding a new empty
        /// row so the next writer does not append to this text row.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // The working row is moved to the current last row; the text cells go into that row,
            // so it must be empty for the line to start at the left edge.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0)
            });

            // Top padding of 5 separates the line from the table above; zero border thickness
            // keeps it outside the grid lines.
            _currentRow.Cells.Add(new TableCell(new Paragraph(new Run(text)))
            {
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
        /// Writes the TableContent5 text at size 10 under a blank spacer row. The text sits in a
        /// cell spanning ColSpan with only a black bottom border. No trailing empty row is
        /// appended, so the notation row stays last.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // The blank row holds a single empty cell. Only the local parameter moves inside
            // AddBlankRow, so this method re-reads the last row itself below.
            AddBlankRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell());

            // The run carries its own FontSize of 10, so the notation prints at that size
            // regardless of the size set on the row.
            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.Part.TableContent.TableContent5) {FontSize = 10}))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }
        /// <summary>
        /// Draws the option block only when an option item exists with a non-empty NumberOfPieces.
        /// The block is a blank row, an empty row, a bold heading row and a detail row with code,
        /// text, piece count and total. Otherwise nothing is added.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            if (statement.OptionItem != null && !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                // After AddBlankRow, two rows are added. The first is left without cells as extra
                // spacing; the second becomes the heading row.
                AddBlankRow(currentRow);

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell());

                // The heading is bold at size 12 across ColSpan columns, underlined by a black
                // bottom border.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) {FontSize = 12}))
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                    ,
                    BorderBrush = Brushes.Black,
                    FontWeight = FontWeights.Bold
                });

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // The left spacer gets a right border, so the grid's left edge starts at the code
                // cell as in the data rows.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // The entry code for the option line comes from the part's fixed text
                // (EntryCode4), not from OptionItem.
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);

                // An empty cell with only a bottom border fills the column between the code and
                // the option text.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });

                currentRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(statement.Part.TableContent.TableContent4) {FontSize = 12})
                    {TextAlignment = TextAlignment.Left})
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });

                // Every underscore in TableContent4End is replaced by the piece count; with "_
                // pieces" and NumberOfPieces "12" the cell reads "12 pieces". TableContent4End
                // must be non-null or Replace throws.
                TableDecorHelper.AddCell(12, TextAlignment.Right, currentRow,
                    statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty total prints as an empty bold cell; otherwise surrounding white
                // space is trimmed.
                TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());

                // Column spans for the whole detail row are applied after all its cells exist,
                // using SpanOptionsRow.
                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow);
            }
        }
        /// <summary>
        /// Appends one row holding a single empty cell. Reassigning the parameter only moves the
        /// local copy; neither the caller's variable nor _currentRow changes.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell());
        }
        /// <summary>
        /// Adds the italic footer text below a data block. AddEmptyRow runs first, then a new row
        /// is appended and the borders of the row before it are removed. The text goes into the new
        /// row, and one more empty row is appended for what follows.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.AddEmptyRow(currentRow);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            // Rows.Count - 2 is the row that was last before the Add above, usually the empty row
            // left by the data loop; clearing its borders keeps the grid from drawing a line
            // around it.
            foreach (var cell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                cell.BorderThickness = new Thickness(0);
            }

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });

            // fontSize is 9 at every call site; the text is left-aligned with a margin argument of
            // 2.
            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);

            // Cells[1] is the second cell of the new row, the one after the spacer; it is widened
            // to ColSpan and styled after creation because AddCellMargin has no parameters for
            // span or style.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

        }
        /// <summary>
        /// Appends the part total row and moves _currentRow onto it. The row holds a spacer with a
        /// right border, a label or empty cell, a right-aligned total caption and the bold
        /// PartTotalItem total. No empty row follows, so later blocks append below this row.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            TableDecorHelper.AddEmptyRow(_currentRow);

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());

            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 0)
            });

            // Only the labelled form writes TableContent3 next to the spacer; otherwise an empty
            // cell keeps the remaining cells in the same columns.
            if (isNewTotal)
            {
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            }
            else
            {
                _currentRow.Cells.Add(new TableCell());
            }

            // The caption joins three values and the code with single spaces and a trailing space:
            // with Part "P", Code "A" and TotalStr "T" it reads "P A T " in bold upright text.
            Paragraph paragraph = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
            { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal })
            {
                FontSize = 12,
                FontStyle = FontStyles.Italic,
            };
            // A string added to Inlines becomes a run that takes the paragraph's italic style, so
            // TableContent3End follows the bold caption in italics.
            paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);

            _currentRow.Cells.Add(new TableCell(paragraph)
            {
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });

            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);

            // SpanTotalRow spans are applied last, once all four cells exist.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow);
        }
        /// <summary>
        /// Before a non-empty list is drawn, either keeps the current table or appends a new
        /// Section that starts on a new page. The Section holds a Table with fixed column widths
        /// and one tiny starter row. _currentRow then points at that row, so the next Draw method
        /// writes its header there.
        /// </summary>
        private void AddSectionForTable()
        {
            // The parent chain is cast before the row count is checked, so the current table must
            // sit directly in a Section of a FlowDocument even when no new section is added;
            // otherwise an InvalidCastException is thrown.
            FlowDocument flowDocument =
                (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;

            // A group of exactly three rows keeps drawing in the same table; any other count,
            // larger or smaller, starts a new section.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
            {
                return;
            }

            // BreakPageBefore makes the new table start on a fresh page.
            Section section = new Section
            {
                BreakPageBefore = true,
            };

            Table table = new Table();

            TableColumn col1 = new TableColumn();

            table.Columns.Add(col1);

            // The first column is sized after adding it. Columns of widths 10, 30 and 10 come
            // first, then whatever ColAdd adds for 64, then widths 68 and 10.
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn { Width = new GridLength(30) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and margin let neighbouring cell borders meet without gaps.
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            TableRow tableRow = table.RowGroups[0].Rows[0];
            // A font size of 0.1 keeps the starter row almost flat, because its empty cells have
            // no other content to give it height.
            tableRow.FontSize = 0.1;


            // The starter row gets two empty, borderless cells.
            for (int i = 0; i < 2; i++)
            {
                tableRow.Cells.Add(new TableCell());
            }

            foreach (var tableRowCell in tableRow.Cells)
            {
                tableRowCell.BorderThickness = new Thickness(0);
                tableRowCell.BorderBrush = Brushes.Black;
            }


            section.Blocks.Add(table);
            flowDocument.Blocks.Add(section);
            // The new table is read back from the document's last block, so _currentRow is its
            // only row and the next Draw method's last-row lookup starts there.
            _currentRow = ((Table)((Section)flowDocument.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Counts a list as present only when it is non-null and has at least one entry. On true it
        /// also runs AddSectionForTable, so calling it changes the document and must come right
        /// before the matching Draw call.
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

        #region Draw Methods


        #region table 0-6col

        /// <summary>
        /// Static and independent of _currentRow: it needs only a row whose parent is a
        /// TableRowGroup. It writes the header with description and the market column names, then
        /// one row per entry with code, price, piece count and total. An empty row follows each
        /// entry. An empty list still draws the header.
        /// </summary>
        public static bool DrawMarketTable(
          IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
          List<CellOptions> cellOptionsList, double fontSize,
          TableRow currentRow)
        {
            // The passed row only locates the group; drawing starts at the group's last row, which
            // is the empty row left by the previous writer.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList,
                null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Each entry row starts with a spacer cell bordered on its right, which draws the
                // grid's left edge.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);

                // Null fields print as empty cells, and non-null fields are trimmed before
                // display; the same rule holds for every field in these Draw methods.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                // Spans come from the caller's list and are applied after all cells of the row
                // exist.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Same shape as DrawMarketTable, but with no description argument, the table-header helper
        /// and the RPN column names, and an added price category cell between code and price.
        /// </summary>
        public static bool DrawRpnTable(
        IEnumerable<EntryItemPackage> entryItemPackageList, string header,
        List<CellOptions> cellOptionsList, double fontSize,
        TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList,
                null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Carton table: the same cell order as DrawRpnTable with the Carton column names and the
        /// TypeHeader helper.
        /// </summary>
        public static bool Draw5Columns(
           IEnumerable<EntryItemPackage> entryItemPackageList, string header,
           List<CellOptions> cellOptionsList, double fontSize,
           TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Pallet fee table. Unlike the other small tables it has an Entry cell, and the piece
        /// count comes before the price.
        /// </summary>
        public static bool Draw6Columns(
        IEnumerable<EntryItemPackage> entryItemPackageList, string header,
        List<CellOptions> cellOptionsList, double fontSize,
        TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            // The column-name row always uses SpanPalletFee, whatever list is passed; data rows
            // use the passed cellOptionsList, which part H sets to the same list.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee, StaticDataHelper.Content.ColSpan.SpanPalletFee, null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        #endregion
        #region  extra cols

        /// <summary>
        /// Extra-services table. The header goes onto the row passed in, not the group's last row,
        /// and TypeColumnNameBase gets a final true argument. Entry rows show code, a two-style
        /// category, price, pieces, subtotal, discount and total. They are shaded by entry code.
        /// </summary>
        private bool DrawExtra8(
          IEnumerable<EntryItemPackage> entryItemPackageList,
          string header,
          List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null,
                currentRow, true);

            // The second-to-last row is taken as the column-name row, since the last row at this
            // point is taken to be the empty row for the first entry; its cells after the spacer
            // get a top border of 1.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];

            foreach (TableCell cell in currentRow.Cells.Skip(1))
            {
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right,
                    cell.BorderThickness.Bottom);
            }

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);

                // A category containing "(" is split at its first "(": "Abc (x)" prints "Abc "
                // upright followed by "(x)" in the paragraph's italic.
                if (item.PriceCategory != null &&
                    item.PriceCategory.Contains("("))
                {
                    string itemTopPart = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", StringComparison.Ordinal));
                    string itemBotPart = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", StringComparison.Ordinal));

                    Paragraph paragraph = new Paragraph(new Run(itemTopPart) { FontSize = 12, FontStyle = FontStyles.Normal })
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                    paragraph.Inlines.Add(itemBotPart);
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
                    // A category without "(" prints entirely as the upright run.
                    Paragraph paragraph = new Paragraph(new Run(item.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal })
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

                // These amounts use plain AddCell rather than AddCellMargin, unlike the 9- and
                // 14-column tables.
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The width argument is looked up by the number of cells already in the row, read
                // before the total cell is added. That count is seven if each helper above adds
                // one cell. A ContentColSpan of 2 gives 2 * 10 + 58 = 78; with no matching option,
                // FirstOrDefault yields 0 and the value is 58.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                #region ColorCells

                // EntryCode must be non-null here. The listed codes stay unshaded, S25 is shaded
                // only from cell index 3 to 8, and every other code is shaded at indices 1 to 8.
                switch (item.EntryCode.ToUpper())
                {

                    case "S4":
                    case "S5":
                    case "S7":
                    case "S10":
                    case "S17":
                    case "S19":
                    case "S28":
                    case "S31":
                    case "S34":
                        break;
                    case "S25":
                        TableDecorHelper.SetColour(currentRow, new List<int> { 3, 4, 5, 6, 7, 8 });
                        break;
                    default:
                        TableDecorHelper.SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 });
                        break;
                }

                #endregion
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        #endregion
        #region 8Col
        /// <summary>
        /// Parcels table for part H: code, category, price, pieces, subtotal, discount, fee and
        /// total. Column names always use SpanParcelsH, and data rows use the passed span list.
        /// </summary>
        public static bool Draw8Columns(
        IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
        List<CellOptions> cellOptionsList, double fontSize,
        TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH,
                null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }



        /// <summary>
        /// Standard 9-column table. Rows hold code, entry, category, price, pieces, subtotal,
        /// discount, fee and total. They may get silver shading from SilverBackground, and the
        /// column names depend on the asterisk flags.
        /// </summary>
        private bool Draw9Columns(
           IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
           List<CellOptions> cellOptionsList, double fontSize,
           TableRow currentRow, bool withAsterisk = false, bool asteriskDouble = false)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            // asteriskDouble matters only when withAsterisk is true. Without withAsterisk the
            // plain Letters_8 names are used; with it, Letters_8_Asterisk, or Col_8_Asterisk_2
            // when asteriskDouble is also set.
            TableDecorHelper.TypeColumnNameBase(withAsterisk
                ? (asteriskDouble
                    ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                    : StaticDataHelper.Content.Columns.Letters_8_Asterisk)
                : StaticDataHelper.Content.Columns.Letters_8, cellOptionsList, null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);

                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                // Shading is applied before the spans, but it works on the row's cell objects, so
                // the later span change does not change which cells are silver.
                SilverBackground(currentRow, item.EntryCode);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Variant of the 9-column table for parts F, G and J. Rows for the codes F21, F22, G9 and
        /// J9 drop the Entry cell and put the category in one centered cell. They use the
        /// SpanParcels2 spans and get no silver shading. Other codes follow the standard layout
        /// with Span8Col.
        /// </summary>
        private bool Draw9ColumnsF(
            IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            double fontSize,
            TableRow currentRow, bool asteriskDouble = true)
        {
            var col8 = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            // With the default true the Col_8_Asterisk_2 names are used (part F); false selects
            // GTable (parts G and J).
            TableDecorHelper.TypeColumnNameBase(asteriskDouble ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2 :
                StaticDataHelper.Content.Columns.GTable,
                col8, null,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The switch upper-cases but does not trim EntryCode, so a code with surrounding
                // spaces falls into the default layout; a null code throws.
                switch (item.EntryCode.ToUpper())
                {
                    case "F21":
                    case "F22":
                    case "G9":
                    case "J9":
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);
                        // Here the category is written untrimmed and without the null check used
                        // elsewhere, with width argument 150.
                        TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow,
                            item.PriceCategory, 150);

                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.Price == null ? "" : item.Price.Trim(), 2);
                        TableDecorHelper.AddCell(currentRow,
                            item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                        TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                            item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                        // The merged row has one cell fewer than the default layout, so it needs
                        // its own span list.
                        TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow);
                        break;
                    default:
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);
                        TableDecorHelper.AddCell(currentRow,
                            item.Entry == null ? "" : item.Entry.Trim());
                        TableDecorHelper.AddCell(currentRow,
                            item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.Price == null ? "" : item.Price.Trim(), 2);

                        TableDecorHelper.AddCell(currentRow,
                            item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                        TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                            item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);

                        TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                            item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);

                        TableDecorHelper.SetColSpan(col8, currentRow);
                        SilverBackground(currentRow, item.EntryCode);
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }
        #endregion
        #region 14Col

        /// <summary>
        /// Standard 14-column table for heavier pieces. It adds affixed amount, pieces subtotal,
        /// pound price, pounds and pounds subtotal to the 9-column fields. The headings include
        /// PaddingOver, and withAsterisk picks OverTableA over OverTable.
        /// </summary>
        private bool Draw14Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize,
            TableRow currentRow, bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA :
                StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver,
                currentRow);

            foreach (var item in entryItemPackageList)
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);

                TableDecorHelper.AddCell(currentRow,
                    item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);

                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                // The fee cell uses plain AddCell while the neighbouring amounts use
                // AddCellMargin; its total uses width argument 98 rather than 138.
                TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);

                SilverBackground(currentRow, item.EntryCode);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        private bool Draw14ColumnsF(
            IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            double fontSize,
            TableRow currentRow, bool withAsterisk = false)
        {
            var colOver = StaticDataHelper.Content.ColSpan.SpanOver;
            var colOver2 = StaticDataHelper.Content.ColSpan.SpanOver2;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA2 :
                StaticDataHelper.Content.Columns.OverTable, colOver, StaticDataHelper.Content.CellsPadding.PaddingOver,
                currentRow);

            foreach (var item in entryItemPackageList)
            {
                // Trimming here lets " i7" match "I7" in CodeListCustom; a null EntryCode throws.
                string eCode = item.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                TableDecorHelper.AddCell(currentRow, eCode);
                // Membership is an exact ordinal match against the trimmed, upper-cased code, so
                // the list entries must be written in upper case.
                if (CodeListCustom.Any(c => c == eCode))
                {
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow,
                        item.PriceCategory == null ? "" : item.PriceCategory.Trim(), 110);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.Price == null ? "" : item.Price.Trim(), 2);

                    TableDecorHelper.AddCell(currentRow,
                        item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);

                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);

                    // The merged row has one cell fewer (no Entry cell), so it uses SpanOver2
                    // instead of SpanOver.
                    TableDecorHelper.SetColSpan(colOver2, currentRow);

                    // Colours the cells at indices 4, 6, 7, 8 and 9 of this row; the order matters
                    // because the indices are positions in the already spanned row.
                    TableDecorHelper.SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
                }
                else
                {
                    TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    // The category is written directly rather than through a helper so its run can
                    // be one point smaller than the body size, with right and bottom borders.
                    currentRow.Cells.Add(new TableCell(new Paragraph(new Run(item.PriceCategory == null ? "" : item.PriceCategory.Trim())
                    { FontSize = fontSize - 1 })
                    { TextAlignment = TextAlignment.Center })
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    });
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.Price == null ? "" : item.Price.Trim(), 2);

                    TableDecorHelper.AddCell(currentRow,
                        item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PoundPrice == null ? "" : item.PoundPrice.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);

                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);

                    TableDecorHelper.SetColSpan(colOver, currentRow);
                    SilverBackground(currentRow, eCode);
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }


        #endregion
        #region F/J

        /// <summary>
        /// Adds one row holding the TableContent5 text at size 10, padded 5 above and below, across
        /// ColSpan columns with a bottom border. No trailing empty row is added; the part F caller
        /// appends it.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            currentRow.Cells.Add(new TableCell());

            currentRow.Cells.Add(new TableCell(
                new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 })
                {
                    Padding = new Thickness(0, 5, 0, 5)
                })
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });
        }

        #endregion

        #endregion

        /// <summary>
        /// Shades every cell after the first four in silver when the trimmed, upper-cased code
        /// appears in the list chosen by its first letter. Only codes starting with C, D, E or F
        /// are looked up; "c14 " becomes "C14" and is shaded, while "A1" returns at once.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            // A null, empty or blank code leaves the row unshaded.
            if (string.IsNullOrWhiteSpace(itemEntryCode))
            {
                return;
            }

            string code = itemEntryCode.Trim().ToUpper();

            List<string> list;

            // code[0] is safe because blank codes returned above and trimming leaves at least one
            // character.
            switch (code[0])
            {
                case 'C':
                    list = CodeListC;
                    break;
                case 'D':
                    list = CodeListD;
                    break;
                case 'E':
                    list = CodeListE;
                    break;
                case 'F':
                    list = CodeListF;
                    break;
                default:
                    return;
            }

            if (list.Any(c => c == code))
            {
                // Skip(4) leaves the first four cells of the row, the leading ones including the
                // spacer and code, with their normal background.
                foreach (var cell in currentRow.Cells.Skip(4))
                {
                    cell.Background = Brushes.Silver;
                }
            }
        }

        /// <summary>
        /// No setup is needed; DrawEntry assigns _currentRow before any instance method uses it.
        /// </summary>
        public TableDecor_3602N_2015_04() { }

        #region Color Cells Codes

        #region list

        /// <summary>
        /// Codes starting with C whose rows SilverBackground shades; entries are compared against
        /// trimmed, upper-cased codes.
        /// </summary>
        private static readonly List<string> CodeListC =
            new List<string>
            {
                "C14", "C15", "C16",
                "C18", "C19", "C20",
                "C22", "C23", "C24",
                "C50", "C51", "",
                "C52", "C54", "C55", "C56",
                "C58", "C59", "C60",
                "C74", "C75", "C76",
                "C78", "C79", "C80",
                "C82","C83","C84"
            };

        private static readonly List<string> CodeListD =
            new List<string>
            {
             ""
            };

        private static readonly List<string> CodeListE =
            new List<string>
            {
             ""
            };

        /// <summary>
        /// Codes starting with F whose rows get the silver background in the 9- and 14-column
        /// layouts.
        /// </summary>
        private static readonly List<string> CodeListF =
           new List<string>
           {
                  "F24", "F25", "F26",
                "F28", "F29", "F30",
                "F32", "F33", "F34",
                "F36", "F37", "F38",
                "F62", "F63", "F64",
                "F66", "F67", "F68",
                "F70", "F71", "F72",
                "F74", "F75", "F76"
           };

        /// <summary>
        /// Codes that Draw14ColumnsF draws with the merged category layout and SetColour instead of
        /// silver shading.
        /// </summary>
        private static readonly List<string> CodeListCustom =
          new List<string>
          {
             "F59", "F60", "G18", "I7", "J18"
          };

        #endregion

        #endregion
    }
}
