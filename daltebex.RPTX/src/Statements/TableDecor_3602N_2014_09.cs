/*
 * Builds the printable tables for one statement part inside a WPF FlowDocument. DrawEntry writes a
 * lead row into the supplied table, then Start branches on the part code to draw one or more entry
 * tables, followed by footer, notation, option and total rows. Each non-empty entry list first
 * goes through TableExists, which appends a new page-breaking Section holding a small placeholder
 * table and moves _currentRow into it. The drawing helpers share one convention: they take the
 * last row of the anchor row's TableRowGroup as the row to fill, so any row of that group can
 * serve as the anchor; the item loops and AddTextRow then append an empty row for the next writer.
 * Column names, spans and widths come from StaticDataHelper.Content, cell building is passed to
 * TableDecorHelper, and SilverBackground shades rows whose codes appear in the static code lists.
 */
#region using directives

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

#endregion using directives

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds per-instance state in _currentRow, which DrawEntry, AddSectionForTable, AddTextRow and
    /// DrawPartTotal reassign. The Draw* table helpers work on their own local row variable and
    /// leave the field untouched. Drawing two statements with one instance at the same time would
    /// therefore mix their row targets.
    /// </summary>
    public class TableDecor_3602N_2014_09
    {
        /// <summary>
        /// Codes starting with 'C' whose rows SilverBackground shades. Codes are compared after
        /// Trim and ToUpper, so an entry only matches when it is written in upper case, as all of
        /// these are.
        /// </summary>
        private static readonly List<string> CodeListC = new List<string>() 
        {
            "C14","C15","C16","C18","C19","C20","C22","C23","C24",
            "C50","C51","","C52","C54","C55","C56","C58","C59","C60",
            "C74","C75","C76","C78","C79","C80","C82","C83","C84"
        };
        /// <summary>
        /// Codes starting with 'D' that SilverBackground shades. For example, "d14" becomes "D14"
        /// and matches, while "D16" does not, so that row keeps its default background.
        /// </summary>
        private static readonly List<string> CodeListD = new List<string>() { "D13", "D14", "D15", "D28", "D29", "D30" };
        /// <summary>
        /// Codes starting with 'E' that SilverBackground shades, matched exactly after trimming and
        /// upper-casing.
        /// </summary>
        private static readonly List<string> CodeListE = new List<string>() { "E13", "E14", "E15", "E28", "E29", "E30" };
        /// <summary>
        /// Codes starting with 'F' that SilverBackground shades. Draw9Columns, Draw9ColumnsF,
        /// Draw14Columns and Draw14ColumnsF all consult it, through SilverBackground, for any item
        /// whose code begins with F.
        /// </summary>
        private static readonly List<string> CodeListF = new List<string>()
        {
            "F14","F16","F18","F26","F27","F28","F30","F31","F32","F34","F35","F36",
            "F38","F39","F40","F54","F56","F58","F66","F67","F68","F70","F71","F72",
            "F74","F75","F76","F78","F79","F80"
        };

        /// <summary>
        /// Upper-case codes that Draw14ColumnsF draws in its merged layout. In that layout one
        /// centred category cell of width 110 replaces the separate entry and category cells, spans
        /// come from SpanOver2, and SetColour is applied instead of silver shading. The list mixes
        /// prefixes, unlike the per-letter shading lists, because it is matched against the whole
        /// code rather than chosen by its first letter.
        /// </summary>
        private static readonly List<string> CodeListCustom = new List<string>() { "F63", "F64", "G18", "I7", "J18" };

        /// <summary>
        /// Anchor row for the drawing steps; only its parent TableRowGroup matters to most helpers,
        /// because they write into that group's last row. Start's footer steps receive it after the
        /// table helpers have run, so they append to the group of the last section that TableExists
        /// created.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Entry point: draws the lead row for the statement into the caller's table, then hands
        /// the rest of the layout to Start. The table must already have at least one row group,
        /// since RowGroups[0] is indexed directly.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            table.RowGroups[0].Rows.Add(new TableRow());
            // The row just added is re-read as the last row of the group so that the field points
            // at the live element inside the collection.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;

            // The lead row's content is built entirely by TableDecorHelper from the statement;
            // this method only supplies the row and the font size.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // A second, empty row is appended so that Start has a fresh row to anchor on, below
            // the lead row.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            // From here on, each table may move the drawing into a new page-breaking section, so
            // later output need not go to the caller's table.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Dispatches on the part code and draws that part's tables in a fixed order, then its
        /// closing rows. Every table is guarded by TableExists, which returns false for a null or
        /// empty list and otherwise opens a new section as a side effect. All Draw* helpers return
        /// true, so isFirstTotal ends true exactly when at least one table in the branch was drawn,
        /// and the closing rows are skipped for a part with no entries.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            bool isFirstTotal = false;
            // The code is upper-cased, so "a" and "A" take the same branch. Codes with no case
            // label (K, N, or any other letter) draw nothing after the lead row. Code must be
            // non-null, since ToUpper is called on it.
            switch (statement.Code.ToUpper())
            {
                // Part A draws up to two tables: the lighter list in the nine-column layout and
                // the heavier list in the fourteen-column layout, both with asterisk column names.
                // When either is drawn it closes with the italic footer, the total with its
                // TableContent3 label, the optional full-option block and the notation line.
                case "A":
                    // TableExists is not a pure check: on true it has already appended a new
                    // Section with a page break before Draw9Columns runs.
                    if(TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                    // The closing steps run in order because each appends after the rows the
                    // previous one left. Swapping DrawOption and DrawNotation would change their
                    // order on the page.
                    if (isFirstTotal)
                    {
                        // The footer is always set in 9-point type here, whatever fontSize the
                        // statement uses.
                        AddFooterSubTotal(statement, 9, _currentRow);
                        // True makes DrawPartTotal put TableContent3 in the label cell; false
                        // leaves that cell empty.
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;          
                // Part B draws up to three tables without asterisk column names: two nine-column
                // lists, whose header types differ, and one fourteen-column list. It closes with
                // the footer and an unlabelled total, and has no option or notation rows.
                case "B":
                    if (TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesLess3OzNon))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, false);
                    }
                    break;
                // Part C is the widest branch, with up to seven tables: three nine-column lists
                // and four fourteen-column lists. A notation line is written directly after the
                // first nine-column table and after the first fourteen-column table, when those
                // are present, and again at the end, so the same TableContent5 text can appear up
                // to three times.
                case "C":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                        // The notation is anchored on _currentRow, which TableExists just pointed
                        // into the new section, so it lands right below this table's item rows.
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesLess3OzWith))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesLess3OzNon))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                        DrawNotation(statement, _currentRow);
                    }
                    if (TableExists(statement.EntriesOver3OzWith))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3OzNon))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3OzNonWith))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver35,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    // Closes part C the same way as part A: footer, labelled total, optional
                    // option block, notation.
                    if (isFirstTotal)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Part D matches part A, except that the fourteen-column table uses the LessType
                // header and the HeaderOver16 description.
                case "D":
                    if (TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                    if (isFirstTotal)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;
                // Part E draws the same two tables as D but without asterisk column names, and
                // closes with only the footer and an unlabelled total.
                case "E":
                    if (TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, false);
                    }
                    break;
                // Part F uses the F-variants, whose spans are fixed inside the helper and which
                // handle special codes. Its first table is followed by an instruction line, and
                // its closing rows use AddTextRow for both the footer and a total heading.
                case "F":
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        isFirstTotal = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow);

                        // The instruction line goes directly below the first table's items, inside
                        // that table's section.
                        DrawInstructions(statement, _currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }                        
                    // The header-description strings get a trailing asterisk for the "with" lists.
                    // For example, a HeaderLess of "X" is shown as "X*".
                    if (TableExists(statement.EntriesLess3OzWith))
                        isFirstTotal = Draw9Columns(
                            statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            string.Format("{0}*", statement.Part.Headers.HeaderLess),
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    // The true argument selects the OverTableA2 column names for this list only;
                    // the following "with" list keeps the default column names.
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow,
                            true);
                    if (TableExists(statement.EntriesOver3OzWith))
                        isFirstTotal = Draw14ColumnsF(
                            statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            string.Format("{0}*", statement.Part.Headers.HeaderOver16),
                            fontSize,
                            _currentRow);
                    // Unlike A–E, part F writes the footer as a plain text row through AddTextRow,
                    // then a separate total heading row in the body font size, before the labelled
                    // total.
                    if (isFirstTotal)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        AddTextRow(statement.Part.Total.TotalHeader, fontSize, FontStyles.Normal);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }
                    break;                
                case "G":
                    if (TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow,
                            false);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow,
                            false);
                    if (isFirstTotal)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement, false);
                    }
                    break;
                // Part H draws three tables of different shapes (parcels, pallet fee, carton),
                // each with its own span list, and closes with only the total: no footer row is
                // written.
                case "H":
                    if (TableExists(statement.Parcels))
                        isFirstTotal = Draw8Columns(
                            statement.Parcels.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcelsH,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.PalletFee))
                        isFirstTotal = Draw6Columns(
                            statement.PalletFee.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.Carton))
                        isFirstTotal = Draw5Columns(
                            statement.Carton.PackageList,
                            statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                        DrawPartTotal(statement, false);
                    break;
                case "I":
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow,
                            false);
                    if (isFirstTotal)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement, false);
                    }
                    break;
                case "J":
                    if (TableExists(statement.EntriesLess3Oz))
                        isFirstTotal = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow,
                            false);
                    if (TableExists(statement.EntriesOver3Oz))
                        isFirstTotal = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow,
                            false);
                    if (isFirstTotal)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement, false);
                    }
                    break;
                // Part L draws a single market table and then the total, with no footer.
                case "L":
                    if (TableExists(statement.MarketMail))
                        isFirstTotal = DrawMarketTable(
                            statement.MarketMail.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanMarketTable,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                        DrawPartTotal(statement, false);
                    break;
                // Part M draws a single table using the italic top header and the extra-services
                // spans, then the total.
                case "M":
                    if (TableExists(statement.RpnTable))
                        isFirstTotal = DrawRpnTable(
                            statement.RpnTable.PackageList,
                            statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanExtraServices,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                        DrawPartTotal(statement, false);
                    break;
                // Part S draws the extra-services table. Its footer is one point smaller than the
                // body text; for example, fontSize 12 gives an 11-point footer.
                case "S":
                    if (TableExists(statement.ExtraServices))
                        isFirstTotal = DrawExtra8(
                            statement.ExtraServices.PackageList,
                            statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanSTable,
                            fontSize,
                            _currentRow);
                    if (isFirstTotal)
                    {
                        AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                        DrawPartTotal(statement, false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes one full-width text line into the group's last row, then appends an empty row.
        /// _currentRow is left on the text row itself, not on the new empty row, which
        /// DrawPartTotal relies on when it anchors on the field next.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // Starts from whatever row currently ends the group, so the text lands after all rows
            // written so far, even if _currentRow pointed earlier in the group.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            // The leading borderless cell takes the first, narrow column, so the text starts in
            // the second column as in the data rows.
            _currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0) });                
            _currentRow.Cells.Add(
                new TableCell(new Paragraph(new Run(text)))
                {
                    // The cell spans ColSpan columns, so one text run covers the width of the
                    // table instead of a single column.
                    FontSize = fontSize,
                    FontStyle = fontStyle,
                    TextAlignment = TextAlignment.Left,
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    Padding = new Thickness(0, 5, 0, 0),
                    BorderThickness = new Thickness(0)
                });
            ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Appends a spacer row, then a row holding the TableContent5 notation in 10-point regular
        /// type across ColSpan columns with a black bottom rule. The reassignment of currentRow is
        /// local, so the caller's anchor does not move, and no trailing empty row is added
        /// afterwards.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // AddBlankRow appends a row holding one empty cell, leaving a gap between the previous
            // content and the notation.
            AddBlankRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // The notation is written into the row just added, found again as the group's last
            // row.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(
                new TableCell(
                    new Paragraph(
                        new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }))
                    {
                        ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan, 
                        BorderThickness = new Thickness(0, 0, 0, 1), 
                        BorderBrush = Brushes.Black,
                        FontWeight = FontWeights.Regular
                    });
        }

        /// <summary>
        /// Draws the full-option block only when the statement has an option item with a non-empty
        /// piece count; otherwise nothing is added. The block is a spacer row, an empty row, a bold
        /// 12-point heading row with a bottom rule, and one detail row with the entry code,
        /// description, piece count and bold total.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            if (statement.OptionItem != null && !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                // After the spacer row from AddBlankRow, two more rows are added; the first of
                // them stays empty and the second receives the heading.
                AddBlankRow(currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(
                    new TableCell(
                        new Paragraph(
                            new Run(statement.Part.Headers.HeaderFullOption) { FontSize = 12 }))
                    {
                        ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                        BorderThickness = new Thickness(0, 0, 0, 1), 
                        BorderBrush = Brushes.Black,
                        FontWeight = FontWeights.Bold
                    });
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Only the right border is drawn on this first cell, so it acts as the left edge
                // of the detail row.
                currentRow.Cells.Add(new TableCell{BorderThickness = new Thickness(0, 0, 1, 0), BorderBrush = Brushes.Black});
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black });
                currentRow.Cells.Add(
                    new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent4) { FontSize = 12 })
                                  {
                                      TextAlignment = TextAlignment.Left
                                  }) {BorderThickness = new Thickness(0, 0, 0, 1), BorderBrush = Brushes.Black});
                // Every underscore in TableContent4End is replaced by the piece count. For
                // example, "for _ pieces" with NumberOfPieces "25" becomes "for 25 pieces".
                TableDecorHelper.AddCell(
                    12,
                    TextAlignment.Right,
                    currentRow,
                    statement.Part.TableContent.TableContent4End
                        .Replace("_", statement.OptionItem.NumberOfPieces));
                // A null or empty total is shown as an empty string; any other total is trimmed.
                TableDecorHelper.AddCellTotalBold(
                    currentRow, 
                    string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());
                // The option row uses its own span list, SpanOptionsRow, so its cells align
                // differently from the item rows.
                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
            }
        }

        /// <summary>
        /// Appends one row with a single empty cell, used as a vertical gap. The row is not filled
        /// any further, and the reassignment does not reach the caller's variable.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
        }

        /// <summary>
        /// Writes the italic footer text under a table: an empty row from TableDecorHelper, a new
        /// row with its borders removed, then one full-width footer row, and finally a trailing
        /// empty row for the next writer.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            TableDecorHelper.AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // After the new row is appended, index Count-2 is the row just before it, and every
            // cell of that row loses its borders.
            foreach(var cel in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
                cel.BorderThickness = new Thickness(0);

            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,0,0), BorderBrush = Brushes.Black });
            TableDecorHelper.AddCellMargin(
                fontSize, 
                TextAlignment.Left, 
                currentRow, 
                statement.Part.TableFooter,
                2);
            // Index 1 is treated as the footer text cell, the one after the leading empty cell; it
            // is widened to ColSpan, set in italics and stripped of borders.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Writes the part total row: an empty row from TableDecorHelper, then a new row holding a
        /// right-bordered edge cell, an optional label, a right-aligned caption and the bold total,
        /// laid out by SpanTotalRow. It moves _currentRow onto the total row and adds no trailing
        /// empty row after it. PartTotalItem must be non-null, since its Total is read directly.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            // The field is used as the anchor, so this follows whatever row the last footer or
            // table step left there.
            TableDecorHelper.AddEmptyRow(_currentRow);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
            _currentRow.Cells.Add(new TableCell { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0,0,1,0)});
            // With isNewTotal true the label cell shows TableContent3; with false an empty cell
            // keeps the column count unchanged.
            if (isNewTotal)
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            else
                _currentRow.Cells.Add(new TableCell());

            // The caption is the total's part word, the statement code and the total word joined
            // by spaces with a trailing space. For example, values "X", "A", "Y" give "X A Y ".
            var para =
                new Paragraph(
                    new Run(
                        string.Format(
                            "{0} {1} {2} ",
                            statement.Part.Total.Part,
                            statement.Code,
                            statement.Part.Total.TotalStr))
                    {FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal});
            // The paragraph is set to italics, but the first run sets its own style to Normal, so
            // only the TableContent3End text appended next inherits the italics.
            para.FontSize = 12;
            para.FontStyle = FontStyles.Italic;
            para.Inlines.Add(statement.Part.TableContent.TableContent3End);
            _currentRow.Cells.Add(
                new TableCell(para)
                {
                    TextAlignment = TextAlignment.Right, 
                    BorderBrush = Brushes.Black, 
                    BorderThickness = new Thickness(0,0,1,1)
                });

            // The total comes straight from PartTotalItem.Total with no trimming or null-to-empty
            // mapping, unlike the item cells.
            TableDecorHelper.AddCellTotalBold(_currentRow,statement.PartTotalItem.Total);
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Starts a new page for the next table: appends to the FlowDocument a Section with
        /// BreakPageBefore, holding a one-row placeholder table, and points _currentRow at that
        /// row. Later helpers write into that table's row group by taking its last row.
        /// </summary>
        private void AddSectionForTable()
        {
            // Walks up Row → RowGroup → Table → Section → FlowDocument. The explicit casts throw
            // InvalidCastException if the current row is not nested exactly this way.
            var doc = (FlowDocument) ((Section) ((Table) ((TableRowGroup) _currentRow.Parent).Parent).Parent).Parent;

            #region decor last label isn't give page ending

            // When the current group holds exactly three rows, the existing table is reused and no
            // page break is inserted; any other row count starts a new section.
            if (((TableRowGroup) _currentRow.Parent).Rows.Count == 3)
                    return;

            #endregion decor last label isn't give page ending

            // The page break applies before the section, so each new table begins at the top of a
            // page.
            var section = new Section { BreakPageBefore = true };
            var forbuf = new Table();

            // Column widths are in device-independent units: 10, 30 and 10, then the columns
            // TableDecorHelper.ColAdd supplies for 64, then 68 and 10.
            var coll = new TableColumn();
            forbuf.Columns.Add(coll);
            forbuf.Columns.Last().Width = new GridLength(10);
            forbuf.Columns.Add(new TableColumn { Width = new GridLength(30) });
            forbuf.Columns.Add(new TableColumn { Width = new GridLength(10) });
            TableDecorHelper.ColAdd(forbuf, 64);
            forbuf.Columns.Add(new TableColumn { Width = new GridLength(68) });
            forbuf.Columns.Add(new TableColumn { Width = new GridLength(10) });

            forbuf.RowGroups.Add(new TableRowGroup());
            forbuf.RowGroups[0].Rows.Add(new TableRow());
            forbuf.CellSpacing = 0;
            forbuf.Margin = new Thickness(0);

            var forbufRow = forbuf.RowGroups[0].Rows[0];
            // The near-zero font size keeps the placeholder row almost zero height while still
            // giving the helpers a row to anchor on.
            forbufRow.FontSize = 0.1;


            // Two empty, borderless cells are added to the placeholder row.
            for (var i = 0; i < 2; i++)
            {
                forbufRow.Cells.Add(new TableCell());
            }

            foreach(var c in forbufRow.Cells)
            {
                c.BorderThickness = new Thickness(0);
                c.BorderBrush = Brushes.Black;
            }
            section.Blocks.Add(forbuf);
            
            // The section goes at the end of the document, after all earlier sections.
            doc.Blocks.Add(section);

            // The new row is read back from the document's last section, which is the one just
            // added.
            _currentRow =
                ((Table)((Section)doc.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Returns true only for a non-null list with at least one package, and in that case opens
        /// a new page-breaking section before the caller draws. A false result leaves the document
        /// and _currentRow unchanged.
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
        /// Draws the market-mail table: a header with description, the MarketTable column names,
        /// then one row per item holding code, price, piece count and total. It always returns
        /// true, even for an empty list.
        /// </summary>
        public static bool DrawMarketTable(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The parameter only identifies the row group; drawing starts in that group's last
            // row.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            // The type header spans ColSpan columns; both header and description go to
            // TableDecorHelper.TypeHeader.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.MarketTable,
                cellOptionsList,
                null,
                currentRow,
                false);



            // For each item, the loop fills the group's current last row, then appends an empty
            // row, so the next item and any later step start on a fresh row. Null text fields are
            // shown as empty strings and the others are trimmed; EntryCode is passed as it is.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                // The total cell is given width 138, the same as in the nine-column and carton
                // tables, while the fourteen-column tables use 98.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                // Spans are applied after all cells exist, because SetColSpan works on the
                // finished row.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the repositionable-notes table: a table header (without a description) and the
        /// RepositionableNotesTable column names, then per item the code, price category, price,
        /// piece count and total. It always returns true.
        /// </summary>
        public static bool DrawRpnTable(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The parameter only identifies the row group; drawing starts in its last row.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.RepositionableNotesTable,
                cellOptionsList,
                null,
                currentRow,
                false);



            // Same fill-then-append loop as the other tables; each item ends with a new empty row.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the carton table with the Carton column names. Each item row holds code, price
        /// category, price, piece count and total. It always returns true.
        /// </summary>
        public static bool Draw5Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The header has no description line (null is passed).
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.Carton,
                cellOptionsList,
                null,
                currentRow,
                false);

            // Each iteration fills the current last row and appends an empty one for the next
            // item.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the pallet-fee table. Per item it writes code, entry, price category, piece count,
        /// price and total, in that order, so the piece count comes before the price here, unlike
        /// the other layouts.
        /// </summary>
        public static bool Draw6Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // The column-name row always uses SpanPalletFee, while the item rows below use the
            // caller's cellOptionsList; Start passes SpanPalletFee for both.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.PalletFee,
                StaticDataHelper.Content.ColSpan.SpanPalletFee,
                null,
                currentRow,
                false);



            // Each iteration fills the current last row and appends an empty one for the next
            // item.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        // Экстра услуги
        private bool DrawExtra8(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // Unlike the other table helpers, the header is drawn on the passed row itself, not on
            // the group's last row. TypeColumnNameBase is called with true as its last argument
            // here, where every other table passes false.
            TableDecorHelper.TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.STable5,
                cellOptionsList,
                null,
                currentRow,
                true);
            // The second-to-last row of the group is taken as the row to restyle: each cell except
            // the first gets a top border of 1 and keeps its left, right and bottom widths.
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 2];
            foreach (var c in currentRow.Cells.Skip(1))
                c.BorderThickness = new Thickness(c.BorderThickness.Left, 1, c.BorderThickness.Right,
                                                  c.BorderThickness.Bottom);
            foreach (var item in entryItemPackageList)
            {
                // Items do not go into the restyled row; each iteration re-reads the group's last
                // row.
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                // A category containing "(" is split at the first parenthesis. The part before it
                // is written in normal style, and the part from the parenthesis on inherits the
                // paragraph's italics. For example, "Fee (per item)" shows "Fee " upright and
                // "(per item)" italic.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    // Remove at the index of "(" keeps the text before the parenthesis; ordinal
                    // comparison avoids culture-specific matching.
                    var priceCategory = string.IsNullOrEmpty(item.PriceCategory)
                                            ? ""
                                            : item.PriceCategory
                                                  .Remove(item.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));
                    // Remove(0, index) keeps the text from the parenthesis to the end, the
                    // parenthesis included.
                    var tabPriceCategory = string.IsNullOrEmpty(item.PriceCategory)
                                               ? ""
                                               : item.PriceCategory
                                                     .Remove(0,
                                                             item.PriceCategory.IndexOf(
                                                                 "(",
                                                                 System.StringComparison.Ordinal));

                    var p =
                        new Paragraph(
                            new Run(priceCategory)
                                {FontSize = 12, FontStyle = FontStyles.Normal}) {FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular};
                    p.Inlines.Add(tabPriceCategory);
                    currentRow.Cells.Add(
                        new TableCell(p)
                            {TextAlignment = TextAlignment.Left, BorderThickness = new Thickness(0,0,1,1), BorderBrush = Brushes.Black, Padding = new Thickness(10,0,0,0) });
                }
                else
                {
                    // Without a parenthesis, the whole category is one upright run. The text is
                    // not trimmed here, unlike in the other layouts.
                    var p =
                        new Paragraph(
                            new Run(
                                item.PriceCategory)
                                {FontSize = 12, FontStyle = FontStyles.Normal}) { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular };
                    currentRow.Cells.Add(
                        new TableCell(p)
                            {TextAlignment = TextAlignment.Left, BorderThickness = new Thickness(0,0,1,1), BorderBrush = Brushes.Black, Padding = new Thickness(10,0,0,0) });
                }
                // Price, pieces, subtotal and discount go through plain AddCell here, not
                // AddCellMargin as in the other tables.
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());
                // The total cell's width depends on the span list: the entry whose ColNumber
                // equals the cell count so far gives ContentColSpan × 10 + 58. For example,
                // ContentColSpan 2 gives 78. When no entry matches, FirstOrDefault supplies the
                // default value in the calculation.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    cellOptionsList
                        .Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault()*10+58
                    );
                TableDecorHelper.SetColSpan(
                    cellOptionsList,
                    currentRow,
                    false);
                // Colouring is chosen by upper-cased EntryCode, which must be non-null here. S4,
                // S5, S7, S10, S17 and S19 keep their default look, S25 has cells 3–8 coloured,
                // and every other code has cells 1–8 coloured.
                switch (item.EntryCode.ToUpper())
                {
                    case "S4":
                        break;
                    case "S5":
                        break;
                    case "S7":
                        break;
                    case "S10":
                        break;
                    case "S17":
                        break;
                    case "S19":
                        break;
                    case "S25":
                        TableDecorHelper.SetColour(currentRow, new List<int> { 3, 4, 5, 6, 7, 8 });
                        break;
                    default:
                        TableDecorHelper.SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 });
                        break;
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Draws the parcels table for part H with the Parcels7 column names. Per item it writes
        /// code, left-aligned price category, price, piece count, subtotal, discount, fee and
        /// total; there is no separate entry column. It always returns true.
        /// </summary>
        public static bool Draw8Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // The column-name row always uses SpanParcelsH, while the item rows use the caller's
            // list; Start passes SpanParcelsH for both.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.Parcels7,
                StaticDataHelper.Content.ColSpan.SpanParcelsH,
                null,
                currentRow,
                false);

            // Each iteration fills the current last row and appends an empty one for the next
            // item.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Left,
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(),
                    2);
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the standard nine-value table used by parts A–F: code, entry, category, price,
        /// pieces, subtotal, discount, fee and total per item. The column-name set depends on the
        /// flags: no asterisk gives Letters_8, an asterisk gives Letters_8_Asterisk, and an
        /// asterisk with asteriskDouble gives Col_8_Asterisk_2. No call in Start sets
        /// asteriskDouble, so Col_8_Asterisk_2 is reached here only through that flag.
        /// </summary>
        private bool Draw9Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow,
            bool withAsterisk = false,
            bool asteriskDouble = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? (asteriskDouble
                           ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                           : StaticDataHelper.Content.Columns.Letters_8_Asterisk)
                    : StaticDataHelper.Content.Columns.Letters_8,
                cellOptionsList,
                null,
                currentRow,
                false);

            // Each iteration fills the current last row, shades it if its code is listed, and
            // appends an empty row.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(),
                    2);
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);
                // Shading is applied before the spans are set.
                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Nine-value table variant for parts F, G and J, with its spans fixed to Span8Col.
        /// asteriskDouble (true by default) picks the Col_8_Asterisk_2 column names; false picks
        /// GTable. A few codes get a merged layout, and the remaining codes get the standard one.
        /// </summary>
        private bool Draw9ColumnsF(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            double fontSize,
            TableRow currentRow,
            bool asteriskDouble = true)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.Span8Col;
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                asteriskDouble
                    ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                    : StaticDataHelper.Content.Columns.GTable,
                cellOptionsList,
                null,
                currentRow,
                false);

            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                var cod = item.EntryCode.ToUpper();
                // F23, F24, G9 and J9 are compared case-insensitively through ToUpper. For them, a
                // single centred category cell of width 150 replaces the entry and category cells,
                // spans come from SpanParcels2, and no silver shading is applied. EntryCode must
                // be non-null.
                if (cod == "F23" || cod == "F24" || cod == "G9" || cod == "J9")
                {
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.EntryCode);
                    // The category text is passed untrimmed and without the null-to-empty mapping
                    // used elsewhere.
                    TableDecorHelper.AddCell(fontSize,
                        TextAlignment.Center,
                        currentRow,
                        item.PriceCategory, 150);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim(),
                        2);
                    TableDecorHelper.AddCellTotal(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                        138);
                    TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                }
                else
                {
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.EntryCode);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.Entry == null ? "" : item.Entry.Trim());
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim(),
                        2);
                    TableDecorHelper.AddCellTotal(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 138);
                    // In the standard branch the spans are set before SilverBackground runs, the
                    // reverse of the order in Draw9Columns.
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                    SilverBackground(currentRow, item.EntryCode);
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Draws the fourteen-value table: code, entry, category, price, amount affixed, pieces,
        /// pieces subtotal, pound price, pounds, pounds subtotal, subtotal, discount, fee and total
        /// per item. withAsterisk chooses OverTableA over OverTable for the column names, and the
        /// header row also receives the PaddingOver cell padding.
        /// </summary>
        private bool Draw14Columns(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow,
            bool withAsterisk = false)
        {
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk ? StaticDataHelper.Content.Columns.OverTableA : StaticDataHelper.Content.Columns.OverTable,
                cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver,
                currentRow,
                false);

            // Each iteration fills the current last row, shades listed codes, and appends an empty
            // row.
            foreach (var item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    item.EntryCode);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(
                    currentRow,
                    item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.PoundPrice == null ? "" : item.PoundPrice.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.Pounds == null ? "" : item.Pounds.Trim());
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                    2);
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                    2);
                TableDecorHelper.AddCell(
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                // The total cell is narrower here (98) than in the nine-value tables (138),
                // leaving room for the extra columns.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    98);
                SilverBackground(currentRow, item.EntryCode);
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        private bool Draw14ColumnsF(
            IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            double fontSize,
            TableRow currentRow,
            bool withAsterisk = false)
        {
            var cellOptionsList = StaticDataHelper.Content.ColSpan.SpanOver;
            var cellOptionsList2 = StaticDataHelper.Content.ColSpan.SpanOver2;
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];

            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA2
                    : StaticDataHelper.Content.Columns.OverTable,
                cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver,
                currentRow,
                false);

            foreach (var item in entryItemPackageList)
            {
                // The code is trimmed and upper-cased once; this normalised form is both displayed
                // and matched, so " f63" is shown as "F63" and takes the custom branch. EntryCode
                // must be non-null.
                var eCode = item.EntryCode.Trim().ToUpper();
                currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0,0,1,0), BorderBrush = Brushes.Black });
                TableDecorHelper.AddCell(
                    currentRow,
                    eCode);
                // Custom codes get a centred category cell of width 110 in place of the entry and
                // category cells, SpanOver2 spans, and SetColour on indexes 4, 6, 7, 8 and 9
                // instead of silver shading.
                if (CodeListCustom.Any(c => c == eCode))
                {
                    TableDecorHelper.AddCell(fontSize,
                        TextAlignment.Center,
                        currentRow,
                        item.PriceCategory == null ? "" : item.PriceCategory.Trim(), 110);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PoundPrice == null ? "" : item.PoundPrice.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(),
                        2);

                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                        98);
                    TableDecorHelper.SetColSpan(cellOptionsList2, currentRow, false);
                    TableDecorHelper.SetColour(currentRow,new List<int>{4,6,7,8,9});
                }
                    
                else
                {
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.Entry == null ? "" : item.Entry.Trim());
                    // In the standard branch the category is built inline: centred, one point
                    // smaller than the body text, with right and bottom borders.
                    currentRow.Cells.Add(
                        new TableCell(
                            new Paragraph(
                                new Run(
                                    item.PriceCategory == null ? "" : item.PriceCategory.Trim())
                                    {FontSize = fontSize - 1}) {TextAlignment = TextAlignment.Center})
                        {
                            BorderThickness = new Thickness(0,0,1,1), 
                            BorderBrush = Brushes.Black
                        });
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PoundPrice == null ? "" : item.PoundPrice.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.Pounds == null ? "" : item.Pounds.Trim());
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(),
                        2);

                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                        2);
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                        2);
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                    TableDecorHelper.AddCellTotal(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                        98);
                    // Spans are set before SilverBackground runs, which receives the already
                    // normalised code.
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                    SilverBackground(currentRow, eCode);
                }
                ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        #region form F

        /// <summary>
        /// Writes the part F instruction line: a new row with an empty first cell and the
        /// TableContent5 text in 10-point regular type across ColSpan columns. It has a bottom rule
        /// and 5-unit padding above and below. The caller appends a trailing row itself.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup) currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup) currentRow.Parent).Rows[((TableRowGroup) currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell());
            currentRow.Cells.Add(
                new TableCell(
                    new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 })
                        {Padding = new Thickness(0,5,0,5)})
                    {
                        ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                        BorderThickness = new Thickness(0, 0, 0, 1),
                        BorderBrush = Brushes.Black,
                        FontWeight = FontWeights.Regular
                    });
        }

        #endregion form F

        /// <summary>
        /// Gives silver backgrounds to the item row's cells from the fifth one on, when the code
        /// belongs to the list for its first letter. For example, " c15" becomes "C15", is found in
        /// CodeListC, and all cells after the first four turn silver; "G5" matches no letter and
        /// returns unchanged.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            
            // Blank or whitespace-only codes return here, which also guarantees that code[0] below
            // has a character to read.
            if (string.IsNullOrWhiteSpace(itemEntryCode))
                return;

            var code = itemEntryCode.Trim().ToUpper();
            List <string> listCode;
            // Only the first letter picks the list; codes starting with any letter other than C,
            // D, E or F are never shaded.
            switch (code[0])
            {
                case 'C':
                    listCode = CodeListC;
                    break;
                case 'D':
                    listCode = CodeListD;
                    break;
                case 'E':
                    listCode = CodeListE;
                    break;
                case 'F':
                    listCode = CodeListF;
                    break;
                default:
                    return;
            }
            // Matching is exact and case-sensitive on the normalised code, so "C14A" does not
            // match "C14".
            if(listCode.Any(c=>c==code))
                foreach (var cell in currentRow.Cells.Skip(4))
                    cell.Background = Brushes.Silver;
        }
    }
}
