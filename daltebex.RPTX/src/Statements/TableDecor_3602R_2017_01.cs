/*
 * Renders one statement part into a WPF FlowDocument table. DrawEntry writes the opening row, then
 * Start chooses a layout from the upper-cased part code. For each sub-table with entries,
 * TableExists may open a new page-broken section and table, and a Draw* method writes header rows
 * and one row per item. Footer, option, notation and total rows follow only when at least one
 * sub-table was drawn. The shared cursor _currentRow mostly supplies a row group: writers fill
 * that group's last row, and the table writers and text rows append a fresh empty row for the next
 * step to fill.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Instances keep the cursor row in _currentRow, so after DrawEntry the instance still points
    /// into the last table it drew. The public static drawers need no instance and take the row to
    /// start from as an argument.
    /// </summary>
    public class TableDecor_3602R_2017_01
    {
        /// <summary>
        /// Cursor row. Most writers use only its parent TableRowGroup and then work on that group's
        /// last row. DrawEntry, AddSectionForTable, AddTextRow and DrawPartTotal replace it. Other
        /// helpers receive it by value, so when they reassign their parameter the change stays
        /// inside them.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Entry point. It appends a row to the first row group for the part's opening line, which
        /// TableDecorHelper.DrawFirstRow fills at the given size. It then appends an empty row,
        /// which becomes the cursor before Start draws the body. The table must already have a row
        /// group, or RowGroups[0] throws.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // A row is added and then index Count - 1 is read, which returns that same row. Every
            // method here uses this add-then-read-last idiom to find the row it fills.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // The size set on the row is inherited by its cells unless a cell sets its own.
            _currentRow.FontSize = fontSize;
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // The body starts from this empty row. When the first sub-table is found,
            // AddSectionForTable checks the group's row count; with exactly three rows, drawing
            // continues in this table instead of on a new page.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            Start(statement, fontSize);
        }

        /// <summary>
        /// The layout is chosen from the upper-cased code, so "a" and "A" draw the same. Each
        /// sub-table is drawn only if TableExists finds entries. Every drawer overwrites result,
        /// and all drawers return true, so result ends true when at least one sub-table was drawn.
        /// A code with no matching case, or a part with no entries, gets only the rows DrawEntry
        /// added.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // This stays false when no sub-table has entries, and that suppresses every footer and
            // total row below.
            bool result = false;

            // statement.Code must be non-null, because it is upper-cased here and printed again in
            // the part-total caption.
            switch (statement.Code.ToUpper())
            {
                #region TYPE A

                // Two sub-tables, each with asterisked column names. They close with the full set
                // of rows: subtotal footer, total with the TableContent3 label, option block and
                // notation.
                case "A":
                    // The condition runs before the call's arguments are evaluated, so the
                    // _currentRow passed below is already the starting row of any section
                    // TableExists just created. Copying _currentRow into a local before this check
                    // would send the rows to the previous table.
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow, true);
                    }

                    if (result)
                    {
                        // The subtotal footer is always drawn at size 9, whatever fontSize is.
                        AddFooterSubTotal(statement, 9, _currentRow);
                        // Passing true puts TableContent3 into the label cell of the total row.
                        DrawPartTotal(statement, true);
                        // DrawOption and DrawNotation receive the total row as cursor and use only
                        // its group, so their rows come after the total.
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                #endregion TYPE A

                #region TYPE B

                // Same as A but without asterisked column names. It closes with the subtotal
                // footer and a plain total, with no option or notation rows.
                case "B":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        result = Draw9Columns(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // The over sub-table uses LessTypeNon as heading and HeaderOver16 as
                        // description.
                        result = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE B

                #region TYPE C

                // C draws up to seven sub-tables. A notation block follows the first parcel
                // sub-table and the first over sub-table when those exist. Another notation
                // follows the option block at the end.
                case "C":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);
                        // The notation goes into the group that the sub-table just drawn belongs
                        // to, directly under its rows.
                        DrawNotation(statement, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        result = Draw9Columns(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        result = Draw9Columns(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLessNon, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow, true);
                        DrawNotation(statement, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        // The heading text is LettersEDDMNA, paired with HeaderLessNon as
                        // description.
                        result = Draw14Columns(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LettersEDDMNA, statement.Part.Headers.HeaderLessNon,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        result = Draw14Columns(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzNonWith))
                    {
                        // The heading is LettersEDDMNA and the description is HeaderOver35.
                        result = Draw14Columns(statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LettersEDDMNA, statement.Part.Headers.HeaderOver35,
                            StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                #endregion TYPE C

                #region TYPE D

                // Same as A, except that the over sub-table uses HeaderOver16 as its description.
                case "D":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow, true);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow, true);
                    }

                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;

                #endregion TYPE D

                #region TYPE E

                // Like B but with only the two base sub-tables, neither asterisked.
                case "E":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14Columns(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE E

                #region TYPE F

                // F draws its sub-tables with the F-specific drawers, apart from the parcel "with"
                // table. After the first sub-table it draws an instructions block and appends an
                // empty row. The closing rows are three text rows (italic footer, TableContent5,
                // total header), then the labelled total and the option block, with no notation.
                case "F":
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        result = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize, _currentRow, true);
                        // DrawInstructions leaves its own row last, so an empty row is appended
                        // here for whichever writer comes next.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
                    }

                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        // The description gets a trailing asterisk, so a HeaderLess of "X" is
                        // shown as "X*".
                        result = Draw9Columns(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            $"{statement.Part.Headers.HeaderLess}*", StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow, true);
                    }

                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        result = Draw14ColumnsF(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, $"{statement.Part.Headers.HeaderOver16}*",
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        // Each AddTextRow fills the group's last row and appends a new empty one,
                        // so these three lines land on consecutive rows in this order, directly
                        // before the total.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        AddTextRow(statement.Part.TableContent.TableContent5, 9, FontStyles.Normal);
                        AddTextRow(statement.Part.Total.TotalHeader, 9, FontStyles.Normal);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                    }
                    break;

                #endregion TYPE F

                #region TYPE G

                case "G":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // Passing false selects the GTable column names in Draw9ColumnsF instead
                        // of the double-asterisk set.
                        result = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize, _currentRow, false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE G

                #region TYPE H

                // H draws parcel, pallet-fee and carton sub-tables, each with its own column set,
                // and closes with a plain total only.
                case "H":
                    if (TableExists(statement.Parcels))
                    {
                        // SpanParcelsH is used for the item rows here, and Draw8Columns uses it
                        // again for its column names.
                        result = Draw8Columns(statement.Parcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize,
                            _currentRow);
                    }

                    if (TableExists(statement.PalletFee))
                    {
                        // The pallet-fee table takes LessTypeWith as its heading and has no
                        // description line.
                        result = Draw6Columns(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Carton))
                    {
                        // The carton table takes OverType as its heading and has no description
                        // line.
                        result = Draw5Columns(statement.Carton.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE H

                #region TYPE I

                case "I":
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE I

                #region TYPE J

                case "J":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9ColumnsF(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, fontSize, _currentRow, false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        result = Draw14ColumnsF(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE J

                #region TYPE L

                // L and M each draw a single sub-table with its own layout and close with a plain
                // total.
                case "L":
                    if (TableExists(statement.MarketMail))
                    {
                        result = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable,
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        DrawPartTotal(statement);
                    }
                    break;
                case "M":
                    if (TableExists(statement.RpnTable))
                    {
                        // The RPN table's heading is ItalicTopHeader, with no description line.
                        result = DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);
                    }

                    if (result)
                    {
                        DrawPartTotal(statement);
                    }
                    break;

                #endregion TYPE L

                #region TYPE S

                // S draws the extra-services table and closes with an italic footer and a plain
                // total.
                case "S":
                    if (TableExists(statement.ExtraServices))
                    {
                        // DrawExtra8 writes its heading into the row passed here, which is the row
                        // TableExists left as _currentRow.
                        result = DrawExtra8(statement.ExtraServices.PackageList,
                            statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanSTable,
                            fontSize, _currentRow);
                    }

                    if (result)
                    {
                        // The footer is one point smaller than fontSize: 11 when fontSize is 12.
                        AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }
                    break;

                    #endregion TYPE S
            }
        }

        /// <summary>
        /// SilverBackground checks this list for codes that start with C. The match is exact
        /// against the trimmed, upper-cased code.
        /// </summary>
        private static readonly List<string> CodeListC = new List<string>
        {
            "C50",
            "C51",
            "C52",
            "C54",
            "C55",
            "C56",
            "C58",
            "C59",
            "C60",
            "C74",
            "C75",
            "C76",
            "C78",
            "C79",
            "C80",
            "C82",
            "C83",
            "C84"
        };

        /// <summary>
        /// SilverBackground checks this list for codes that start with D.
        /// </summary>
        private static readonly List<string> CodeListD = new List<string>
        {
            ""
        };

        /// <summary>
        /// SilverBackground checks this list for codes that start with E.
        /// </summary>
        private static readonly List<string> CodeListE = new List<string>
        {
            ""
        };

        /// <summary>
        /// SilverBackground checks this list for codes that start with F. The match is exact
        /// against the trimmed, upper-cased code.
        /// </summary>
        private static readonly List<string> CodeListF = new List<string>
        {
            "F62",
            "F63",
            "F64",
            "F66",
            "F67",
            "F68",
            "F70",
            "F71",
            "F72",
            "F74",
            "F75",
            "F76"
        };

        /// <summary>
        /// Draw14ColumnsF draws these codes with its alternative row: no Entry cell, a centred
        /// price category, SpanOver2 spans and colour on columns 4, 6, 7, 8 and 9. Matching is
        /// exact against the trimmed, upper-cased code, and these rows skip SilverBackground.
        /// </summary>
        private static readonly List<string> CodeListCustom = new List<string>
        {
            "F59",
            "F60",
            "G18",
            "I7",
            "J18"
        };

        /// <summary>
        /// Writes one text line into the group's last row, which it expects to be empty. It adds a
        /// borderless first cell, then a borderless, left-aligned cell spanning ColSpan columns
        /// with 5 units of top padding. It leaves _currentRow on that row and appends a new empty
        /// row, so the next writer starts on a fresh one.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // The cursor is moved to the group's last row, which is the empty row the previous
            // writer left.
            _currentRow = ((TableRowGroup) _currentRow.Parent).Rows[((TableRowGroup) _currentRow.Parent).Rows.Count - 1];

            _currentRow.Cells.Add(new TableCell {BorderThickness = new Thickness(0)});

            _currentRow.Cells.Add(new TableCell
            {
                FontSize = fontSize,
                FontStyle = fontStyle,
                TextAlignment = TextAlignment.Left,
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                Padding = new Thickness(0, 5, 0, 0),
                BorderThickness = new Thickness(0),
                Blocks = {new Paragraph(new Run(text))}
            });

            ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Adds a one-cell spacer row, then a row with an empty first cell and a cell spanning
        /// ColSpan columns that shows TableContent5 at size 10 above a bottom border. No empty row
        /// is appended, so the notation row stays last. The caller's cursor does not move, because
        /// currentRow is a copy.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            AddBlankRow(currentRow);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(new TableCell
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular,
                Blocks = {new Paragraph(new Run(statement.Part.TableContent.TableContent5){FontSize = 10})}
            });
        }

        /// <summary>
        /// Draws the option block only when OptionItem exists and its NumberOfPieces is not null or
        /// empty. The block is a spacer row, an empty row, a bold size-12 HeaderFullOption heading
        /// row and a data row. The data row holds a gutter, EntryCode4, an empty underlined cell,
        /// TableContent4, the piece-count line and the bold total, with spans from SpanOptionsRow.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            if (statement.OptionItem != null && !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                AddBlankRow(currentRow);

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
                // Two rows are added and the second one is used, which leaves an empty row between
                // the spacer and the heading.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black,
                    FontWeight = FontWeights.Bold,
                    Blocks = {new Paragraph(new Run(statement.Part.Headers.HeaderFullOption){FontSize = 12})}
                });

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // A cell with only a right border comes before this label, as in the item rows of
                // the drawers below.
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black,
                    Blocks =
                    {
                        new Paragraph(new Run(statement.Part.TableContent.TableContent4) {FontSize = 12})
                            {TextAlignment = TextAlignment.Left}
                    }
                });

                // Every "_" in TableContent4End is replaced with the piece count, so a template "x
                // _ y" with NumberOfPieces "12" reads "x 12 y".
                TableDecorHelper.AddCell(12, TextAlignment.Right, currentRow,
                    statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty Total produces an empty cell; any other value is trimmed first.
                TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total)
                    ? ""
                    : statement.OptionItem.Total.Trim());

                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
            }
        }

        /// <summary>
        /// Appends a row holding one default cell, used as vertical space. The currentRow
        /// reassignment stays local, so the caller's row is unchanged.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
        }

        /// <summary>
        /// Writes the italic TableFooter line under a table. After the helper's empty row, it
        /// appends a row, clears the borders of the row before it, and fills the new row with a
        /// borderless gutter and the footer cell at fontSize (callers pass 9). It ends by appending
        /// another empty row for later writers.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.AddEmptyRow(currentRow);

            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            // Count - 2 is the row that was last before the Add above. Setting all its cell
            // borders to zero means that row draws no borders.
            foreach (var item in ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2].Cells)
            {
                item.BorderThickness = new Thickness(0);
            }

            // The row just appended becomes the footer row; the reassignment stays local to this
            // method.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter, 2);
            // Cells[1] is the footer cell that AddCellMargin just added, since the gutter is
            // Cells[0]. Its span, italics and border are set after it is created.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Draws the part-total row after a helper-added empty row. The row holds a gutter, a label
        /// cell (TableContent3 when isNewTotal, otherwise empty), the right-aligned caption and the
        /// bold PartTotalItem.Total, with spans from SpanTotalRow. It leaves _currentRow on this
        /// row and appends nothing after it, so DrawOption and DrawNotation add their own rows
        /// below.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            TableDecorHelper.AddEmptyRow(_currentRow);

            ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
            _currentRow = ((TableRowGroup) _currentRow.Parent).Rows[((TableRowGroup) _currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 0)
            });

            if (isNewTotal)
            {
                // Only the A, C, D and F layouts pass true and get this label.
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            }
            else
            {
                _currentRow.Cells.Add(new TableCell());
            }

            // The caption joins three strings with spaces and ends in a space: for Part "X", Code
            // "A" and TotalStr "Y" it starts "X A Y ". That run is set bold and upright, while the
            // paragraph below is italic, so only the appended TableContent3End is shown in
            // italics.
            var par = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
            {
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            });
            par.FontSize = 12;
            par.FontStyle = FontStyles.Italic;

            par.Inlines.Add(statement.Part.TableContent.TableContent3End);

            // The caption cell has right and bottom borders, so it closes the box around the
            // total.
            _currentRow.Cells.Add(new TableCell(par)
            {
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });

            // PartTotalItem must be non-null. Its Total is passed without trimming.
            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);

            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Opens a new page for the next sub-table. It walks up from the cursor row to the
        /// FlowDocument, appends a section that breaks the page before it and holds a fresh table,
        /// and points _currentRow at that table's only row. When the current group holds exactly
        /// three rows it returns early, so drawing continues in the current table.
        /// </summary>
        private void AddSectionForTable()
        {
            // The casts require the cursor's table to sit directly in a Section that sits directly
            // in the FlowDocument; any other nesting makes this line throw. The lookup runs before
            // the early return, so it is checked either way.
            var document = (FlowDocument) ((Section) ((Table) ((TableRowGroup) _currentRow.Parent).Parent).Parent).Parent;

            if (((TableRowGroup) _currentRow.Parent).Rows.Count == 3)
            {
                return;
            }

            var section = new Section {BreakPageBefore = true};
            var newTable = new Table();
            var column = new TableColumn();
            newTable.Columns.Add(column);
            // Column widths are in device-independent units: 10, 30 and 10, then the columns
            // TableDecorHelper.ColAdd adds, then 68 and 10.
            newTable.Columns.Last().Width = new GridLength(10);
            newTable.Columns.Add(new TableColumn {Width = new GridLength(30)});
            newTable.Columns.Add(new TableColumn {Width = new GridLength(10)});
            TableDecorHelper.ColAdd(newTable, 64);
            newTable.Columns.Add(new TableColumn {Width = new GridLength(68)});
            newTable.Columns.Add(new TableColumn {Width = new GridLength(10)});

            // The new table has one group with one row. The drawers find this group through the
            // cursor row's parent.
            newTable.RowGroups.Add(new TableRowGroup());
            newTable.RowGroups[0].Rows.Add(new TableRow());
            newTable.CellSpacing = 0;
            newTable.Margin = new Thickness(0);
            var allOkRow = newTable.RowGroups[0].Rows[0];
            // The starting row gets a 0.1 font size and two borderless cells. As the group's only
            // row, it is where the next drawer begins.
            allOkRow.FontSize = .1;
            for (var i = 0; i < 2; i++)
            {
                allOkRow.Cells.Add(new TableCell());
            }

            foreach (var tableCell in allOkRow.Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
                tableCell.BorderBrush = Brushes.Black;
            }

            section.Blocks.Add(newTable);
            document.Blocks.Add(section);
            // The new row is read back through the document's last section. It is allOkRow, the
            // only row in the group.
            _currentRow = ((Table) ((Section) document.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// This is not a pure check. When the package has entries it also calls AddSectionForTable,
        /// which may start a new page and move _currentRow. A null package or an empty PackageList
        /// returns false and changes nothing; a package whose PackageList is null throws.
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
        /// Market layout: after a gutter cell, each item row holds entry code, price, piece count
        /// and total postage. Like the other drawers, it starts at the group's last row, writes the
        /// heading and column names, then for each item fills the current last row and appends an
        /// empty one. It returns true even for an empty list.
        /// </summary>
        public static bool DrawMarketTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Only the passed row's group matters: drawing starts from whichever row is last in
            // that group.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null,
                currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // The last row is read again on each pass, because the previous pass appended a
                // new empty row at the end.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                // The gutter cell has only a right border, which draws the line between it and the
                // data cells.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // Null fields become empty strings and all others are trimmed. The same rule
                // applies to every optional field in these drawers.
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Same row pattern as Draw5Columns: entry code, price category, price, pieces and total.
        /// The heading comes from TypeTableHeader with no description line, and the column names
        /// come from the RepositionableNotesTable set.
        /// </summary>
        public static bool DrawRpnTable(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable,
                cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Carton layout: five values per item after the gutter. The heading is written with a null
        /// description.
        /// </summary>
        public static bool Draw5Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null,
                currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Pallet-fee layout. The column names always use SpanPalletFee, while the item rows use
        /// cellOptionsList; Start passes SpanPalletFee for both. In this layout the piece count
        /// comes before the price.
        /// </summary>
        public static bool Draw6Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee,
                StaticDataHelper.Content.ColSpan.SpanPalletFee, null,
                currentRow, false);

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
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Extra-services layout. Unlike the other drawers, it writes the heading into the passed
        /// row itself instead of reading the group's last row. After the column names it adds a top
        /// border to the second-to-last row. For each item it writes entry code, a split price
        /// category, price, pieces, subtotal, discount and total, then colours cells according to
        /// the entry code.
        /// </summary>
        private bool DrawExtra8(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize,
            TableRow currentRow)
        {
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.STable5, cellOptionsList, null,
                currentRow, true);

            // This takes the row just before the group's last row. Every cell except the first
            // gets a top border of 1, and its other sides keep their values.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2];
            foreach (var item in currentRow.Cells.Skip(1))
            {
                item.BorderThickness = new Thickness(item.BorderThickness.Left, 1,
                    item.BorderThickness.Right, item.BorderThickness.Bottom);
            }

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                
                // A category containing "(" is split at its first "(". The text before it goes
                // into an upright run; the rest is appended as a plain inline and takes the
                // paragraph's italics. "Basic (per item)" gives "Basic " upright and "(per item)"
                // in italics.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    string nonBrackets = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));

                    string Brackets = string.IsNullOrEmpty(item.PriceCategory)
                        ? ""
                        : item.PriceCategory.Remove(
                            0,
                            item.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));

                    var nonBracketRun = new Run(nonBrackets);
                    nonBracketRun.FontSize = 12;
                    nonBracketRun.FontStyle = FontStyles.Normal;
                    var par = new Paragraph(nonBracketRun)
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };
                     par.Inlines.Add(Brackets);

                    currentRow.Cells.Add(new TableCell(par)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                {
                    // Without a "(", the whole category goes into one upright run.
                    var run = new Run(item.PriceCategory);
                    run.FontSize = 12;
                    run.FontStyle = FontStyles.Normal;
                    var par = new Paragraph(run)
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };

                    currentRow.Cells.Add(new TableCell(par)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The width argument comes from the cell option whose ColNumber equals the number
                // of cells the row holds before the total is added: its ContentColSpan times 10
                // plus 58. A span of 2 gives 78; with no matching option, the default of 0 gives
                // 58.
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);

                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                // Colouring runs after the spans are set. S25 passes columns 3 to 8, the listed
                // codes pass nothing, and every other code passes columns 1 to 8. EntryCode must
                // be non-null here.
                switch (item.EntryCode.ToUpper())
                {
                    case "S25":
                        TableDecorHelper.SetColour(currentRow, new List<int> {3, 4, 5, 6, 7, 8});
                        break;
                    case "S28":
                    case "S7":
                    case "S10":
                    case "S19":
                    case "S17":
                    case "S4":
                    case "S5":
                        break;
                    default:
                        TableDecorHelper.SetColour(currentRow, new List<int> {1, 2, 3, 4, 5, 6, 7, 8});
                        break;
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Parcel layout for H: eight values per item after the gutter, with the price category
        /// left-aligned and the money columns right-aligned. The column names use SpanParcelsH
        /// directly; the item rows use cellOptionsList.
        /// </summary>
        public static bool Draw8Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7,
                StaticDataHelper.Content.ColSpan.SpanParcelsH, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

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
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Base parcel layout: nine values per item after the gutter. withAsterisk selects
        /// asterisked column names, and asteriskDouble, when also set, selects the double-asterisk
        /// set; asteriskDouble alone changes nothing. Rows whose code is in a shade list get silver
        /// cells.
        /// </summary>
        private bool Draw9Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false,
            bool asteriskDouble = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? asteriskDouble
                        ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                        : StaticDataHelper.Content.Columns.Letters_8_Asterisk
                    : StaticDataHelper.Content.Columns.Letters_8, cellOptionsList, null, currentRow, false);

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
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                // Shading runs before SetColSpan, so Skip(4) in SilverBackground counts the cells
                // as added, not as spanned columns.
                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Variant of Draw9Columns with fixed Span8Col spans. asteriskDouble defaults to true here
        /// and picks the double-asterisk column names; false picks GTable. Codes F21, F22, G9 and
        /// J9 get a shorter row: no Entry cell, a centred price category with width argument 150,
        /// SpanParcels2 spans and no shading.
        /// </summary>
        private bool Draw9ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
             double fontSize, TableRow currentRow, bool asteriskDouble = true)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(
                asteriskDouble
                    ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                    : StaticDataHelper.Content.Columns.GTable, cellOptionsList, null, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // EntryCode is upper-cased but not trimmed, so "f21" matches while "F21 " takes
                // the regular row. EntryCode must be non-null.
                if (item.EntryCode.ToUpper() == "F21" || item.EntryCode.ToUpper() == "F22" ||
                    item.EntryCode.ToUpper() == "G9" || item.EntryCode.ToUpper() == "J9")
                {
                    TableDecorHelper.AddCell(currentRow, item.EntryCode);
                    TableDecorHelper.AddCell(fontSize, TextAlignment.Center, currentRow, item.PriceCategory, 150);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.Price == null ? "" : item.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                    TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                }
                else
                {
                    TableDecorHelper.AddCell(currentRow, item.EntryCode);
                    TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.Price == null ? "" : item.Price.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim(), 2);
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                    // Here the spans are set before shading, the reverse of Draw9Columns. Skip(4)
                    // still counts cells: gutter, code, entry and category stay unshaded.
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                    SilverBackground(currentRow, item.EntryCode);
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Over layout: fourteen values per item after the gutter. It adds amount affixed, pieces
        /// subtotal, pound price, pounds and pounds subtotal to the parcel columns. The column
        /// names get PaddingOver, and withAsterisk selects the OverTableA names. FeeTotal is a
        /// plain cell rather than a margin cell.
        /// </summary>
        private bool Draw14Columns(IEnumerable<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA
                    : StaticDataHelper.Content.Columns.OverTable, cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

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
                TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow,
                    item.Price == null ? "" : item.Price.Trim(), 2);
                TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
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

                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// F-family over layout with fixed spans: SpanOver for the column names and regular rows,
        /// SpanOver2 for codes in CodeListCustom. withAsterisk selects the OverTableA2 names.
        /// </summary>
        private bool Draw14ColumnsF(IEnumerable<EntryItemPackage> entryItemPackageList, string header,
            string description, double fontSize, TableRow currentRow, bool withAsterisk = false)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.SpanOver;
            var customOptionsList = StaticDataHelper.Content.ColSpan.SpanOver2;

            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header,
                description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA2
                    : StaticDataHelper.Content.Columns.OverTable, cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (var item in entryItemPackageList)
            {
                // Each code is trimmed and upper-cased once, and that form is both printed and
                // matched, so " i7" prints as "I7". EntryCode must be non-null, because Trim runs
                // before any check.
                var eCode = item.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                TableDecorHelper.AddCell(currentRow, eCode);

                // Custom codes skip the Entry cell, so their rows hold one cell fewer and take
                // SpanOver2 instead of SpanOver.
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
                    TableDecorHelper.SetColSpan(customOptionsList, currentRow, false);
                    // Colour goes on columns 4, 6, 7, 8 and 9 after the spans are set. Custom rows
                    // get no silver shading.
                    TableDecorHelper.SetColour(currentRow, new List<int> {4, 6, 7, 8, 9});
                }
                else
                {
                    TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                    // Regular rows show the price category centred and one point smaller than
                    // fontSize, in a cell with right and bottom borders.
                    currentRow.Cells.Add(new TableCell
                    {
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Blocks =
                        {
                            new Paragraph(new Run(item.PriceCategory == null ? "" : item.PriceCategory.Trim())
                                    {FontSize = fontSize - 1})
                                {TextAlignment = TextAlignment.Center}
                        }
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
                
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                    SilverBackground(currentRow, eCode);
                }

                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Adds one row: an empty first cell and a cell spanning ColSpan columns that shows
        /// TableContent5 at size 10, with 5 units of padding above and below and a bottom border.
        /// Unlike DrawNotation it adds no spacer row, and it appends no empty row; Start appends
        /// one after calling it.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(new TableCell
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular,
                Blocks =
                {
                    new Paragraph(new Run(statement.Part.TableContent.TableContent5) {FontSize = 10})
                        {Padding = new Thickness(0, 5, 0, 5)}
                }
            });
        }

        /// <summary>
        /// Shades every cell from the fifth on with silver when the trimmed, upper-cased code is in
        /// the list chosen by its first letter (C, D, E or F). Any other first letter, or a null,
        /// empty or whitespace code, leaves the row unchanged. For " c51" the code becomes "C51",
        /// the C list contains it, and in the nine-value layout the row is shaded from the price
        /// cell on.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            if (string.IsNullOrWhiteSpace(itemEntryCode))
            {
                return;
            }
            var code = itemEntryCode.Trim().ToUpper();
            // Safe index: empty and whitespace-only codes returned above, so the trimmed code has
            // at least one character.
            var letter = code[0];
            List<string> entryCodeList;
            
            switch (letter)
            {
                case 'C':
                    entryCodeList = CodeListC;
                    break;
                case 'D':
                    entryCodeList = CodeListD;
                    break;
                case 'E':
                    entryCodeList = CodeListE;
                    break;
                case 'F':
                    entryCodeList = CodeListF;
                    break;
                default:
                    return;
            }

            // The match is exact and case-sensitive against the upper-cased code, so list entries
            // must be in upper case to match.
            if (entryCodeList.Any(c => c == code))
            {
                foreach (var item in currentRow.Cells.Skip(4))
                {
                    item.Background = Brushes.Silver;
                }
            }
        }
    }
}
