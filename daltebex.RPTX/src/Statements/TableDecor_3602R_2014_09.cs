/*
 * Builds the printed tables of one statement part inside a WPF FlowDocument. DrawEntry fills the
 * part's first row, and then Start uses the part letter to pick which entry packages to draw and
 * in what order. Each package that has rows goes through TableExists, which opens a page-broken
 * section holding a fresh table. A column writer then appends a header, a column-name row and one
 * row per item. After the tables, the part's closing rows (footer, total, optional charges,
 * notation) are appended to the last table. The field _currentRow ties these steps together: each
 * writer targets the last row of _currentRow's row group, so every step depends on the rows the
 * earlier steps left behind.
 */
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// An instance keeps _currentRow between calls. DrawEntry sets it before Start and before the
    /// instance helpers read it, and those helpers are private, so they are only reached through
    /// DrawEntry.
    /// </summary>
    public class TableDecor_3602R_2014_09
    {
        /// <summary>
        /// Entry codes whose rows get silver shading, matched after trim and upper-casing. The list
        /// is chosen by the code's first letter in SilverBackground.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> CodeListC = new System.Collections.Generic.List<string>
        {
            "C14",
            "C15",
            "C16",
            "C18",
            "C19",
            "C20",
            "C22",
            "C23",
            "C24",
            "C50",
            "C51",
            "",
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
            "C84",
        };

        /// <summary>
        /// Shading list for codes that begin with D, read only by SilverBackground. Entries are
        /// compared with the trimmed, upper-cased item code, so they must be written in upper case
        /// with no spaces.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> CodeListD = new System.Collections.Generic.List<string>
        {
            "D13",
            "D14",
            "D15",
            "D28",
            "D29",
            "D30",
        };


        /// <summary>
        /// Shading list for codes that begin with E, used the same way as CodeListD. A code such as
        /// "e14 " is trimmed and upper-cased to "E14" before it is looked up here.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> CodeListE = new System.Collections.Generic.List<string>
        {
            "E13",
            "E14",
            "E15",
            "E28",
            "E29",
            "E30",
        };
        /// <summary>
        /// Shading list for codes that begin with F. F63 and F64 are not here; Draw14ColumnsF
        /// shades them through CodeListCustom and SetColour, and that path never calls
        /// SilverBackground.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> CodeListF = new System.Collections.Generic.List<string>
        {
            "F14",
            "F16",
            "F18",
            "F26",
            "F27",
            "F28",
            "F30",
            "F31",
            "F32",
            "F34",
            "F35",
            "F36",
            "F38",
            "F39",
            "F40",
            "F54",
            "F56",
            "F58",
            "F66",
            "F67",
            "F68",
            "F70",
            "F71",
            "F72",
            "F74",
            "F75",
            "F76",
            "F78",
            "F79",
            "F80",
        };

        /// <summary>
        /// Codes that Draw14ColumnsF lays out without an Entry cell and shades with a fixed column
        /// set.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> CodeListCustom = new System.Collections.Generic.List<string>
        {
            "F63",
            "F64",
            "G18",
            "I7",
            "J18",
        };

        /// <summary>
        /// The row the next writer fills. It always belongs to the most recently created table.
        /// Helpers that add rows without updating it depend on every writer looking up the group's
        /// last row.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Builds the whole entry for one part: the first row, then the part's tables, each on its
        /// own page after the first.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // The entry starts with a row that DrawFirstRow fills, then an empty row that Start
            // and the draw methods fill next.
            table.RowGroups[0].Rows.Add(new TableRow());
            // The row is read back by index rather than kept from the constructor call. Because
            // Add appends at the end, this is the row just added.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Only this first row gets the font size here. The empty row added below does not, so
            // the writers that fill it set their own sizes.
            _currentRow.FontSize = fontSize;

            // DrawFirstRow fills the row it is handed with the part's opening content before any
            // other row is appended.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);
            // This second row stays empty and becomes the last row of the group, and that row
            // count is what the first TableExists call checks.
            table.RowGroups[0].Rows.Add(new TableRow());
            // From here _currentRow is the group's last row, which DrawExtra8 and the count check
            // in AddSectionForTable both rely on.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            // Start draws everything else. DrawEntry does not report whether any table was drawn.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Draws the tables of one part, chosen by the part letter, and then that part's closing
        /// rows. The letter is upper-cased, so "c" and "C" draw the same. A letter with no case
        /// draws nothing, and a null Code throws. result ends up true when any table of the part
        /// was drawn, because every draw method returns true. A part with no tables therefore gets
        /// no footer, total, option or notation rows.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // Starting at false means a part whose packages are all null or empty skips every
            // closing step, so it does not print a footer or a total of its own.
            bool result = false;

            // ToUpper uses the current culture; the case labels are single ASCII letters.
            switch (statement.Code.ToUpper())
            {
                // Part A has two tables, under-3-oz and over-3-oz, both with asterisked column
                // names, followed by the full closing block with option and notation.
                case "A":
                    // The condition runs before the argument list, so _currentRow passed below
                    // already points into the section TableExists just created.
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // withAsterisk is true and asteriskDouble is left false, so Draw9Columns
                        // names the columns with Letters_8_Asterisk.
                        result = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                    }

                    // When this check fails, result keeps the value from the first table, so a
                    // part A with only an under-3-oz table still gets its closing rows.
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true makes Draw14Columns use OverTableA for the column-name
                        // row, with the HeaderOver description.
                        result = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                    }

                    // Closing order is footer, part total, optional charges, notation. Each step
                    // appends after the last row, so reordering these calls reorders the printed
                    // rows.
                    if (result)
                    {
                        // The footer text is drawn at a fixed size of 9 instead of fontSize.
                        // _currentRow still points into the last table drawn, because the writers
                        // reassign only their own parameter and never the field.
                        AddFooterSubTotal(statement, 9, _currentRow);
                        // isNewTotal true puts TableContent3 into the code cell of the total row
                        // instead of leaving that cell empty.
                        DrawPartTotal(statement, true);
                        // DrawOption can add nothing; in that case the notation that follows comes
                        // straight after the total row.
                        DrawOption(statement, _currentRow);
                        // DrawNotation appends a blank spacer row and then the underlined
                        // TableContent5 row after everything drawn so far.
                        DrawNotation(statement, _currentRow);
                    }

                    break;
                // Part B draws up to three tables with plain column names and closes with a footer
                // and a total whose code cell is empty. It has no option or notation rows.
                case "B":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // With no withAsterisk argument, Draw9Columns falls back to the Letters_8
                        // column names.
                        result = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType, 
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcels, 
                            fontSize, 
                            _currentRow);
                    }

                    // This table shares the HeaderLess description with the first B table; only
                    // the header text above it (LessTypeNon) differs.
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        result = Draw9Columns(
                            statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    }

                    // The over-3-oz table for B uses the plain OverTable names and HeaderOver16 as
                    // its description.
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // The header text is taken from LessTypeNon here, as the code stands.
                        result = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    }

                    // DrawPartTotal is called with isNewTotal left false, so the B total row shows
                    // an empty code cell.
                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }

                    break;
                // Part C has the most tables: three under-3-oz and four over-3-oz variants. Every
                // table after the first opens its own page through TableExists.
                case "C":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // Only the first C under-3-oz table uses asterisked column names; the With
                        // and Non variants below use Letters_8.
                        result = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                        // In part C the notation row follows the first under-3-oz table directly,
                        // and the same notation is printed again after the part total.
                        DrawNotation(statement, _currentRow);
                    }

                    // The With variant pairs the LessTypeWith header with the same HeaderLess
                    // description.
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        result = Draw9Columns(
                            statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    }

                    // The Non variant pairs LessTypeNon with HeaderLess and plain column names.
                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        result = Draw9Columns(
                            statement.EntriesLess3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    }

                    // The first over-3-oz table of part C also gets asterisked names and its own
                    // notation row right after it.
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true selects OverTableA. The header is LessType and the
                        // description is HeaderOver.
                        result = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                        // The notation row leaves no empty row after it. When a later table
                        // follows, TableExists has already moved _currentRow into a new table, so
                        // that table is not affected.
                        DrawNotation(statement, _currentRow);
                    }

                    // The With over-3-oz variant keeps HeaderOver as its description but uses the
                    // LessTypeWith header.
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        result = Draw14Columns(
                            statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    }

                    // The Non over-3-oz variant uses LessTypeNon with HeaderOver16.
                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        result = Draw14Columns(
                            statement.EntriesOver3OzNon.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    }

                    // The last C variant pairs the LessTypeWith header with HeaderOver35.
                    if (TableExists(statement.EntriesOver3OzNonWith))
                    {
                        result = Draw14Columns(
                            statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver35,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    }

                    // The closing block here matches part A: footer, total with TableContent3,
                    // optional charges, then notation.
                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);

                    }
                    break;
                // Part D has the same shape as A, but its over-3-oz table uses the LessType header
                // with the HeaderOver16 description.
                case "D":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // Asterisked under-3-oz column names, as in parts A and C.
                        result = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow,
                            true);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true gives OverTableA names, and the description is
                        // HeaderOver16 instead of HeaderOver.
                        result = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow,
                            true);
                    }

                    // Part D closes with the full block, including TableContent3 in the total row,
                    // option rows and notation.
                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }

                    break;
                // Part E mirrors B with only two tables and plain column names.
                case "E":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        result = Draw9Columns(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // Plain OverTable names, with the LessType header and the HeaderOver16
                        // description.
                        result = Draw14Columns(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver,
                            fontSize,
                            _currentRow);
                    }

                    // The E total leaves its code cell empty because isNewTotal is not passed.
                    if (result)
                    {
                        AddFooterSubTotal(statement, 9, _currentRow);
                        DrawPartTotal(statement);
                    }
                    break;
                // Part F uses the fixed-span F writers for its first under-3-oz table and for both
                // over-3-oz tables.
                case "F":
                    // Only this first F table prints the double-asterisk column names
                    // (Draw9ColumnsF defaults to them), followed by the instruction rows.
                    if (TableExists(statement.EntriesLess3Oz) && statement.Code.ToUpper() == "F")
                    {
                        // Draw9ColumnsF takes its spans from Span8Col, so no span list is passed
                        // here. Passing true keeps the Col_8_Asterisk_2 column names.
                        result = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow,
                            true);

                        // The instruction rows land in the same table group as the first F table,
                        // directly below its rows.
                        DrawInstructions(statement, _currentRow);
                    }

                    // The second under-3-oz table goes back to Draw9Columns with SpanParcels. It
                    // marks its description with an appended asterisk, so a HeaderLess of "X" is
                    // printed as "X*".
                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        result = Draw9Columns(
                            statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            $"{statement.Part.Headers.HeaderLess}*",
                            StaticDataHelper.Content.ColSpan.SpanParcels,
                            fontSize,
                            _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk true makes Draw14ColumnsF use OverTableA2 for the column
                        // names of this first over-3-oz table.
                        result = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow,
                            true);
                    }

                    // The With over-3-oz table uses plain OverTable names and the HeaderOver16
                    // description with an asterisk appended.
                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        result = Draw14ColumnsF(
                            statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            $"{statement.Part.Headers.HeaderOver16}*",
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // Parts F, G, I, J and S print the footer text as a plain italic row
                        // through AddTextRow instead of AddFooterSubTotal, so no empty separator
                        // row comes before it.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        // Part F prints a total header line right above the part total.
                        AddTextRow(statement.Part.Total.TotalHeader, fontSize, FontStyles.Normal);
                        // The part total is drawn after the two text rows, with TableContent3 in
                        // its code cell.
                        DrawPartTotal(statement, true);
                        DrawOption(statement, _currentRow);
                        DrawNotation(statement, _currentRow);
                    }

                    break;
                // Part G uses the F writers with plain names: GTable for the under-3-oz table and
                // OverTable for the over-3-oz table.
                case "G":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // false is passed explicitly because Draw9ColumnsF defaults asteriskDouble
                        // to true.
                        result = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow,
                            false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // withAsterisk is left false, so the column names come from OverTable.
                        result = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // The footer row uses a fixed size of 9 and italic type, then the total
                        // follows with an empty code cell.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }

                    break;
                // Part H draws parcels, pallet fee and carton tables, and closes with the total
                // only: no footer, option or notation rows.
                case "H":
                    if (TableExists(statement.Parcels))
                    {
                        // Draw8Columns gets SpanParcelsH for its item rows and also uses that list
                        // internally for the column-name row.
                        result = Draw8Columns(
                            statement.Parcels.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, 
                            StaticDataHelper.Content.ColSpan.SpanParcelsH, 
                            fontSize, 
                            _currentRow);
                    }

                    // The pallet fee table takes LessTypeWith as its only header text.
                    if (TableExists(statement.PalletFee))
                    {
                        // The pallet fee and carton tables take no description line; they pass
                        // only a header.
                        result = Draw6Columns(
                            statement.PalletFee.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee,
                            fontSize,
                            _currentRow);
                    }

                    // The carton table takes OverType as its only header text.
                    if (TableExists(statement.Carton))
                    {
                        result = Draw5Columns(
                            statement.Carton.PackageList, 
                            statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, 
                            fontSize, 
                            _currentRow);
                    }

                    // In part H the total row comes straight after the last table drawn.
                    if (result)
                    {
                        DrawPartTotal(statement);
                    }

                    break;
                case "I":
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // Plain OverTable names, the LessType header and the HeaderOver16
                        // description.
                        result = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow);
                    }

                    // The same italic footer row at size 9 as parts F, G and J, then the total.
                    if (result)
                    {
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }

                    break;
                // Part J draws exactly as part G, with the same headers and column names.
                case "J":
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // false selects the GTable column names, as in part G.
                        result = Draw9ColumnsF(
                            statement.EntriesLess3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            fontSize,
                            _currentRow,
                            false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // Over-3-oz table with plain names and the HeaderOver16 description.
                        result = Draw14ColumnsF(
                            statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16,
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // The italic footer at size 9, then a total with an empty code cell.
                        AddTextRow(statement.Part.TableFooter, 9, FontStyles.Italic);
                        DrawPartTotal(statement);
                    }

                    break;
                // Part L draws only the market mail table.
                case "L":
                    if (TableExists(statement.MarketMail))
                    {
                        // The market table gets both a header line (LessType) and a description
                        // line (HeaderLess).
                        result = DrawMarketTable(
                            statement.MarketMail.PackageList,
                            statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanMarketTable,
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // Part L has no footer row, so its total follows the market table
                        // directly.
                        DrawPartTotal(statement);
                    }
                    break;
                // Part M draws only the RPN table.
                case "M":
                    if (TableExists(statement.RpnTable))
                    {
                        // DrawRpnTable prints ItalicTopHeader through TypeTableHeader, which takes
                        // no description line.
                        result = DrawRpnTable(
                            statement.RpnTable.PackageList,
                            statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanExtraServices,
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // Like L, part M closes with the total row alone.
                        DrawPartTotal(statement);
                    }
                    break;
                // Part S draws only the extra-services table.
                case "S":
                    if (TableExists(statement.ExtraServices))
                    {
                        // After TableExists, _currentRow is either the new table's single seed row
                        // or DrawEntry's trailing row. Both are the last row of their group, which
                        // DrawExtra8 needs because it does not re-fetch.
                        result = DrawExtra8(
                            statement.ExtraServices.PackageList,
                            statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanSTable,
                            fontSize,
                            _currentRow);
                    }

                    if (result)
                    {
                        // The S footer is printed one point smaller than the table text.
                        AddTextRow(statement.Part.TableFooter, fontSize - 1, FontStyles.Italic);
                        // The S total keeps the default isNewTotal, so its code cell is empty.
                        DrawPartTotal(statement);
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes a full-width text row into the current last row, then appends an empty row so the
        /// next writer has a row to fill. The leading borderless empty cell keeps the first narrow
        /// column blank.
        /// </summary>
        private void AddTextRow(string text, double fontSize, FontStyle fontStyle)
        {
            // Re-fetches the last row because other methods add rows without moving _currentRow.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            // After the re-fetch, _currentRow stays on this text row, not on the empty row
            // appended at the end, so the next AddTextRow call has to re-fetch again. No
            // ColumnSpan is set on this first cell.
            _currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0)
            });

            // The text cell spans the shared ColSpan width. A top padding of 5 separates it from
            // the row above, and zero border thickness leaves it without grid lines.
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
        /// Adds a blank row and then a row with the TableContent5 text, underlined across the full
        /// width. It does not leave an empty trailing row, so the next writer adds its own.
        /// </summary>
        private void DrawNotation(PartEntityPackage statement, TableRow currentRow)
        {
            // AddBlankRow appends and fills its own spacer row. Any empty trailing row left by the
            // previous table stays above it.
            AddBlankRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Only the local reference moves; _currentRow is left unchanged on purpose, since
            // later writers look up the last row anyway.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // The first cell gets default settings and keeps the narrow first column free of text.
            currentRow.Cells.Add(new TableCell());

            // The run size of 10 is fixed and ignores the table's fontSize.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 }))
            {
                // Only the bottom border is drawn, which underlines the notation across its whole
                // span.
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });

        }

        /// <summary>
        /// Draws the optional-charge block only when an OptionItem exists and its NumberOfPieces is
        /// non-empty. Otherwise nothing is added.
        /// </summary>
        private void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            // A null OptionItem or an empty NumberOfPieces skips the block. A count made only of
            // spaces is not empty, so it still draws.
            if (statement.OptionItem != null && !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces))
            {
                // A blank row plus two more empty rows give the gap above the option header; only
                // the last of these gets cells.
                AddBlankRow(currentRow);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Only the local currentRow moves to the third new row; _currentRow keeps pointing
                // at the total row.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The unstyled first cell keeps the option header out of the narrow first column.
                currentRow.Cells.Add(new TableCell());
                // The option header is printed at a fixed size of 12, in bold, and underlined by a
                // bottom border across ColSpan.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) { FontSize = 12 }))
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black,
                    FontWeight = FontWeights.Bold
                });

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // A further row is appended for the charge line itself. It is the last row that
                // DrawOption leaves, and no empty row follows it.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The spacer with a right border closes off the left edge of the charge line.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // The code cell shows EntryCode4 from the part's table content, not a code from
                // OptionItem.
                TableDecorHelper.AddCell(currentRow, statement.Part.TableContent.EntryCode4);
                // This empty cell has only a bottom border, so the underline continues under it.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });
                // TableContent4 is left-aligned at size 12, with only a bottom border.
                currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent4) { FontSize = 12 })
                {
                    TextAlignment = TextAlignment.Left
                })
                {
                    BorderThickness = new Thickness(0, 0, 0, 1),
                    BorderBrush = Brushes.Black
                });

                // Every "_" in TableContent4End is replaced by the piece count. For example, "x _
                // pcs" with NumberOfPieces "120" prints "x 120 pcs".
                TableDecorHelper.AddCell(fontSize: 12, textAlignment: TextAlignment.Right, currentRow: currentRow,
                    value: statement.Part.TableContent.TableContent4End.Replace("_", statement.OptionItem.NumberOfPieces));

                // A missing option total prints as an empty bold cell instead of throwing.
                TableDecorHelper.AddCellTotalBold(currentRow, string.IsNullOrEmpty(statement.OptionItem.Total) ? "" : statement.OptionItem.Total.Trim());
                // Spans come from SpanOptionsRow and are applied only after all cells of the
                // charge line exist.
                TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanOptionsRow, currentRow, false);
            }
        }

        /// <summary>
        /// Appends one row that holds a single empty cell, used as vertical spacing.
        /// </summary>
        private void AddBlankRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Reassigning the parameter only moves the local reference; the caller's row variable
            // and _currentRow are unchanged.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The single cell has default borders and no span, so the row serves only as vertical
            // spacing.
            currentRow.Cells.Add(new TableCell());
        }

        /// <summary>
        /// Adds an empty row, then a full-width italic footer row using TableFooter, and ends with
        /// an empty row for the next writer.
        /// </summary>
        private void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // AddEmptyRow is handed the caller's row. The row appended right after it is the one
            // that receives the footer text.
            TableDecorHelper.AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            // Counting from the end, index Count-2 is the row AddEmptyRow just filled. Its borders
            // are removed so the spacer shows no grid lines.
            foreach (TableCell cellSetter in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                cellSetter.BorderThickness = new Thickness(0);
            }

            // The local reference moves to the newly appended row, which is still empty at this
            // point.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // With a thickness of 0 the black brush has no visible effect, so this spacer cell
            // shows no border.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0),
                BorderBrush = Brushes.Black
            });

            // AddCellMargin adds the TableFooter text as the row's second cell, left-aligned at
            // the fontSize passed in (9 from every caller in Start).
            TableDecorHelper.AddCellMargin(
                fontSize,
                TextAlignment.Left,
                currentRow,
                statement.Part.TableFooter, 2);

            // Index 1 is the footer text cell. Index 0 is the borderless spacer added just above.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            // The footer is made italic on the cell, so every run in the cell inherits it.
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Adds the part total row. With isNewTotal the entry-code cell shows TableContent3;
        /// otherwise that cell is left empty. The caption is built from Total.Part, the part code
        /// and Total.TotalStr. For example, "Part", "C" and "Total" give "Part C Total " followed
        /// by TableContent3End.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, bool isNewTotal = false)
        {
            // This method works on the _currentRow field directly instead of a parameter, so the
            // field must already lie inside the last table's group.
            TableDecorHelper.AddEmptyRow(_currentRow);
            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // From here on _currentRow is the total row, and DrawOption and DrawNotation are
            // handed that row after this method returns.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            // The spacer cell with a right border keeps the first column empty and draws a
            // vertical line next to the code cell.
            _currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 0)
            });

            // isNewTotal is true only for parts A, C, D and F in Start; the other parts get an
            // empty code cell.
            if (isNewTotal)
            {
                TableDecorHelper.AddCell(_currentRow, statement.Part.TableContent.TableContent3);
            }
            else
            {
                // A plain empty cell takes the place of the TableContent3 code cell.
                _currentRow.Cells.Add(new TableCell());
            }

            // The caption run ends with a space so the appended TableContent3End text does not run
            // into TotalStr. For part "c", statement.Code prints as given, in lower case, because
            // only the switch used ToUpper.
            Paragraph paragraph = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
            {
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            });

            // The paragraph is italic while the first run stays normal and bold. Only the
            // TableContent3End text appended next inherits the italic style.
            paragraph.FontSize = 12;
            // The paragraph's font size is also 12, so the appended italic text matches the
            // caption's size.
            paragraph.FontStyle = FontStyles.Italic;

            // Adding a string to Inlines wraps it in a new Run, which takes the paragraph's italic
            // style.
            paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);

            // The caption is right-aligned against the total cell, with right and bottom borders
            // framing it.
            _currentRow.Cells.Add(new TableCell(paragraph)
            {
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });

            // The total is passed as is, without the null check and trim the option total gets.
            TableDecorHelper.AddCellTotalBold(_currentRow, statement.PartTotalItem.Total);

            // Spans from SpanTotalRow are applied once all four cells of the total row exist.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
        }

        /// <summary>
        /// Opens the page and table for the next table and points _currentRow at it. Within this
        /// class it is called only from TableExists.
        /// </summary>
        private void AddSectionForTable()
        {
            // Starts a new page-broken section holding a fresh table, and moves _currentRow into
            // it. The cast chain requires the current table to sit directly in a Section that sits
            // directly in the FlowDocument; any other nesting throws InvalidCastException.
            FlowDocument flowDocument = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // With exactly three rows in the current group, the table is treated as still unused
            // and is reused, so the first table of a part shares the page made by DrawEntry. Any
            // later table gets its own page. Adding rows before the first TableExists call changes
            // this count and moves the first table onto a new page.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3)
            {
                // Returning early keeps _currentRow on DrawEntry's trailing row, so the first
                // table is written on the same page, right under the first row.
                return;
            }

            // BreakPageBefore forces the section, and so the new table, to start on a new page.
            Section mainSection = new Section
            {
                BreakPageBefore = true
            };

            // Each new section holds exactly one table, which later writers fill through its first
            // row group.
            Table table = new Table();

            // Column widths are 10, 30 and 10, then the columns added by ColAdd, then 68 and 10.
            // The StaticDataHelper column spans must add up against this layout, so change them
            // together.
            TableColumn tableColumn = new TableColumn();
            table.Columns.Add(tableColumn);
            // The width is set after Add by reaching the column through Last(), which is the
            // column just added.
            table.Columns.Last().Width = new GridLength(10);

            table.Columns.Add(new TableColumn
            {
                Width = new GridLength(30)
            });

            table.Columns.Add(new TableColumn
            {
                Width = new GridLength(10)
            });

            TableDecorHelper.ColAdd(table, 64);

            table.Columns.Add(new TableColumn
            {
                Width = new GridLength(68)
            });

            table.Columns.Add(new TableColumn
            {
                Width = new GridLength(10)
            });

            // Only one row group is created, and every later row of this table goes into it.
            table.RowGroups.Add(new TableRowGroup());

            // This is the seed row, which later becomes _currentRow.
            table.RowGroups[0].Rows.Add(new TableRow());

            // Zero cell spacing lets neighbouring cell borders meet as single lines.
            table.CellSpacing = 0;
            // Zero margin keeps the table flush with the section edges.
            table.Margin = new Thickness(0);

            TableRow tableRow = table.RowGroups[0].Rows[0];

            // The seed row only gives the drawing methods a last row to fetch and fill. The tiny
            // font keeps it from taking visible height.
            tableRow.FontSize = 0.1;
            // Two empty cells are added to the seed row.
            for (int i = 0; i < 2; i++)
            {
                tableRow.Cells.Add(new TableCell());
            }

            // Every seed cell gets zero thickness, so the row shows no lines despite the black
            // brush.
            foreach (TableCell cellSetter in tableRow.Cells)
            {
                cellSetter.BorderThickness = new Thickness(0);
                cellSetter.BorderBrush = Brushes.Black;
            }

            mainSection.Blocks.Add(table);
            // The section is appended at the end of the document's blocks, so the tables appear in
            // the order Start draws them.
            flowDocument.Blocks.Add(mainSection);

            // From here on every writer appends to the new table, because each one looks up the
            // last row of _currentRow's group.
            _currentRow = ((Table)((Section)flowDocument.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// TableExists has a side effect. When the package has rows it adds a new section (and
        /// page) before returning true, so call it once per table and only right before drawing
        /// that table.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // A null package or an empty PackageList draws nothing and adds no page.
            if (table != null && table.PackageList.Count > 0)
            {
                // The new section is created before the caller's writer runs, so the writer's
                // header lands in the new table.
                AddSectionForTable();
                // Returning true is the caller's signal to draw this package right away.
                return true;
            }

            // No section is added and _currentRow is unchanged. A non-null package still needs a
            // non-null PackageList, because Count is read on it.
            return false;
        }

        /// <summary>
        /// Each table writer follows the same pattern: a header and column-name rows, then one row
        /// per item, filled in the current last row, with an empty row appended after each item. So
        /// the group always ends with an empty row. Null item fields print as empty cells, and
        /// values are trimmed.
        /// </summary>
        public static bool DrawMarketTable(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description, 
            System.Collections.Generic.List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow)
        {
            // The writer takes the last row of the group instead of the row passed in, because the
            // caller's reference can be stale.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // TypeHeader writes the header and the description line across the full ColSpan.
            TableDecorHelper.TypeHeader(
                fontSize, 
                currentRow, 
                StaticDataHelper.Content.ColSpan.ColSpan, 
                header, 
                description);

            // Market column names go through the same span list as the item rows, and no padding
            // list is given.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.MarketTable,
                cellOptionsList,
                null,
                currentRow, 
                false);

            // Start calls this only after TableExists has confirmed at least one item. An empty
            // sequence would leave only the header and column-name rows.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                // Each item re-fetches the last row, which is the empty row appended at the end of
                // the previous pass.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // The spacer cell with a right border keeps the first column empty for each item
                // row.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // EntryCode is passed as it stands, without the null check and trim applied to the
                // other fields.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);

                // The price is right-aligned through AddCellMargin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                // The piece count goes through plain AddCell.
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // The total cell is given a width of 138, the same as in the RPN, carton, pallet,
                // parcels and nine-column tables.
                TableDecorHelper.AddCellTotal(
                    fontSize, 
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // The spans are applied after all cells exist, because SetColSpan works on the
                // finished row.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw, which is why result in Start never
            // turns false again once set.
            return true;
        }

        public static bool DrawRpnTable(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            System.Collections.Generic.List<CellOptions> cellOptionsList, 
            double fontSize,
            TableRow currentRow)
        {
            // Same re-fetch as the other static writers, so a stale caller row does not matter.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // TypeTableHeader prints a single header line; there is no description parameter for
            // this table.
            TableDecorHelper.TypeTableHeader(
                fontSize, 
                currentRow, 
                StaticDataHelper.Content.ColSpan.ColSpan, 
                header);

            // The column names come from RepositionableNotesTable, using the caller's span list
            // and no padding list.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.RepositionableNotesTable,
                cellOptionsList, 
                null, 
                currentRow, 
                false);

            // Each item gets five data cells after the spacer: code, category, price, pieces and
            // total.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // The spacer cell with a right border, as in every other writer.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The entry code is passed untrimmed and without a null check.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // The price category is trimmed, and null becomes an empty cell.
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());

                // The price is right-aligned with AddCellMargin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // Total at width 138, right-aligned.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // The caller's span list is applied once the row is complete, then an empty row is
                // appended for the next item.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Despite the name, each item row holds six cells: the spacer plus code, category, price,
        /// pieces and total, the same layout as the RPN table.
        /// </summary>
        public static bool Draw5Columns(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, 
            System.Collections.Generic.List<CellOptions> cellOptionsList, 
            double fontSize,
            TableRow currentRow)
        {
            // Re-fetches the last row of the caller's group before writing the header.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // A null description gives a header without a second line.
            TableDecorHelper.TypeHeader(
                fontSize, 
                currentRow, 
                StaticDataHelper.Content.ColSpan.ColSpan, 
                header,
                null);

            // Carton column names, using the caller's span list and no padding list.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.Carton,
                cellOptionsList, 
                null, 
                currentRow, 
                false);

            // One row per carton item, filled in the row left empty by the previous pass.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The entry code is passed unchanged; the fields below are trimmed and
                // null-checked.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow,item.PriceCategory == null ? "" : item.PriceCategory.Trim());

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // Total at width 138, right-aligned.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // The caller's spans are applied after all six cells exist.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// The column-name row always uses SpanPalletFee, whatever list is passed in; only the item
        /// rows use cellOptionsList.
        /// </summary>
        public static bool Draw6Columns(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            System.Collections.Generic.List<CellOptions> cellOptionsList, 
            double fontSize,
            TableRow currentRow)
        {
            // Same re-fetch pattern as the other static writers.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The header has no description line.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // This passes the SpanPalletFee list directly, while the item rows below use
            // cellOptionsList. Start passes the same list for both.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee,
                StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow, false);

            // Each pallet item row has seven cells: the spacer, then code, entry, category,
            // pieces, price and total.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The code is printed as given.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // Pallet rows, unlike the carton rows, include the Entry field.
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());
                // In this table the piece count comes before the price, unlike the other writers.
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // The price is right-aligned through AddCellMargin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                // Total at width 138.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // The caller's span list is applied to the finished row.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Table for part S. The column-name row is drawn and then given a top border. Item rows
        /// are shaded unless their code is on the short list below.
        /// </summary>
        private bool DrawExtra8(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header, 
            System.Collections.Generic.List<CellOptions> cellOptionsList, double fontSize,
            TableRow currentRow)
        {
            // Unlike the other writers, this one does not re-fetch the last row first, so it
            // relies on _currentRow being the last row when it is called.
            TableDecorHelper.TypeTableHeader(
                fontSize, 
                currentRow, 
                StaticDataHelper.Content.ColSpan.ColSpan, 
                header);

            // The STable5 names share the span list with the item rows. The row this produces is
            // the one the top-border loop below adjusts.
            TableDecorHelper.TypeColumnNameBase(
                StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, 
                currentRow, 
                true);

            // After TypeColumnNameBase this row, second from the end, is the column-name row, and
            // the last row is the empty one for the first item. The spacer cell at index 0 is
            // skipped when the top border is set.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];

            // Index 0 is the spacer cell, so only the visible header cells get the top line.
            foreach (TableCell cell in currentRow.Cells.Skip(1))
            {
                // A new Thickness replaces only the top side; the left, right and bottom values of
                // each cell are kept.
                cell.BorderThickness =
                    new Thickness(
                        cell.BorderThickness.Left,
                        1,
                        cell.BorderThickness.Right,
                        cell.BorderThickness.Bottom);
            }


            // Each item row has eight cells: spacer, code, category, price, pieces, subtotal,
            // discount and total.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                // The re-fetch inside the loop does not depend on the row the method was given.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Spacer cell with a right border, as in the other writers.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // The entry code is printed untrimmed. Its upper-cased form drives the shading
                // below.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                System.Windows.Documents.Paragraph paragraph;

                // A category with "(" is split at the first "(": for example, "Letter (each)"
                // becomes "Letter " in normal type and "(each)" in italic. A category without "("
                // is printed whole in normal type, and a null category gives an empty run.
                if (item.PriceCategory != null && item.PriceCategory.Contains("("))
                {
                    // Remove with a start index keeps only the text before the first "(".
                    var strSt = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(item.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));
                    // Remove(0, index) drops that leading text and keeps the "(" and everything
                    // after it.
                    string str = string.IsNullOrEmpty(item.PriceCategory) ? "" : item.PriceCategory.Remove(0, item.PriceCategory.IndexOf("(", System.StringComparison.Ordinal));

                    // The first run sets Normal style explicitly, which overrides the paragraph's
                    // Italic.
                    paragraph = new System.Windows.Documents.Paragraph(
                        new Run(strSt)
                        {
                            FontSize = 12,
                            FontStyle = FontStyles.Normal
                        })
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };

                    // The string added here becomes a new Run that inherits the paragraph's italic
                    // style.
                    paragraph.Inlines.Add(str);

                    // The category cell is left-aligned with a left padding of 10, and has right
                    // and bottom borders.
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
                    // Without a "(", the whole category is one normal run, so no italic text
                    // appears even though the paragraph is italic.
                    paragraph = new System.Windows.Documents.Paragraph(new Run(item.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal})
                    {
                        FontSize = 12,
                        FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular
                    };

                    // Same cell settings as the split branch, so both kinds of row line up.
                    currentRow.Cells.Add(new TableCell(paragraph)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }

                // In this table the price, pieces, subtotal and discount go through plain AddCell,
                // not AddCellMargin.
                TableDecorHelper.AddCell(currentRow, item.Price == null ? "" : item.Price.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());
                TableDecorHelper.AddCell(currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim());
                TableDecorHelper.AddCell(currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim());

                // The total cell width depends on the content span of the column at index equal to
                // the current cell count. Seven cells exist at this point, so the column numbered
                // 7 is used. With span 8 the width is 8*10+58 = 138, the same as the fixed width
                // in the other tables. With no matching column FirstOrDefault gives 0, so the
                // width is 58.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    (from optionse in cellOptionsList 
                    where optionse.ColNumber == currentRow.Cells.Count 
                         select optionse.ContentColSpan).FirstOrDefault()*10 + 58);

                // Spans are applied before shading, so SetColour sees the finished row.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                // EntryCode must be non-null here. The listed codes stay unshaded, S25 is shaded
                // from column 3 onward, and every other code is shaded across columns 1 to 8.
                switch (item.EntryCode.ToUpper())
                {
                    // Upper-casing makes "s4" and "S4" match the same label. No trimming is done,
                    // so " S4" falls to the default and is shaded.
                    case "S4":
                    case "S5":
                    case "S7":
                    case "S10":
                    case "S17":
                    case "S19":
                        break;
                    case "S25":
                        // S25 is shaded only in the listed column numbers 3 to 8.
                        TableDecorHelper.SetColour(currentRow, new System.Collections.Generic.List<int>{ 3, 4, 5, 6, 7, 8 });
                        break;
                    default:
                        // Every other code is shaded in column numbers 1 to 8.
                        TableDecorHelper.SetColour(currentRow, new System.Collections.Generic.List<int> { 1, 2, 3, 4, 5, 6, 7, 8 });
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }

        /// <summary>
        /// Each parcel item row holds nine cells: the spacer, then code, category, price, pieces,
        /// subtotal, discount, fee and total.
        /// </summary>
        public static bool Draw8Columns(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            System.Collections.Generic.List<CellOptions> cellOptionsList, 
            double fontSize,
            TableRow currentRow)
        {
            // Re-fetches the last row of the group before writing the header.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The header carries both header and description lines.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // The column-name row always uses SpanParcelsH; item rows use the list passed in.
            TableDecorHelper.TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7,
                StaticDataHelper.Content.ColSpan.SpanParcelsH, null, currentRow, false);

            // One row per parcel item.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Spacer cell with a right border.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // Code printed as given.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);

                // Unlike most tables, the category here goes through AddCellMargin and is
                // left-aligned.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Left,
                    currentRow,
                    item.PriceCategory == null ? "" : item.PriceCategory.Trim(),
                    2);

                // The price is right-aligned with a margin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);
                // The piece count goes through plain AddCell.
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // Subtotal, discount and fee are all right-aligned with AddCellMargin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(),
                    2);

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(),
                    2);

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim(),
                    2);

                // Total at width 138.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // The caller's spans are applied after all nine cells exist.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }

        /// <summary>
        /// Nine-column under-3-oz table. withAsterisk picks the asterisked column names, and
        /// asteriskDouble picks the double-asterisk set only when withAsterisk is also true.
        /// </summary>
        private bool Draw9Columns(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            System.Collections.Generic.List<CellOptions> cellOptionsList,
            double fontSize,
            TableRow currentRow,
            bool withAsterisk = false,
            bool asteriskDouble = false)
        {
            // Re-fetches the last row so a stale _currentRow from Start is harmless.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Header and description lines across ColSpan.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // For example, withAsterisk true with asteriskDouble false gives Letters_8_Asterisk,
            // and withAsterisk false gives Letters_8 whatever asteriskDouble is. Start leaves
            // asteriskDouble at false in every call.
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? asteriskDouble
                        ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                        : StaticDataHelper.Content.Columns.Letters_8_Asterisk
                    : StaticDataHelper.Content.Columns.Letters_8,
                cellOptionsList,
                null,
                currentRow,
                false);

            // Each item row has ten cells: spacer, code, entry, category, price, pieces, subtotal,
            // discount, fee and total.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Spacer cell with a right border.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // Code printed untrimmed; SilverBackground trims it separately for the lookup.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                // The Entry field is trimmed, and null becomes an empty cell.
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());

                // The price is right-aligned through AddCellMargin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                // The piece count goes through plain AddCell.
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // Subtotal, discount and fee are right-aligned with a margin.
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

                // Total at width 138.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    138);

                // Shading runs before SetColSpan here, while Draw9ColumnsF shades after it; both
                // count cells, not spanned columns.
                SilverBackground(currentRow, item.EntryCode);

                // Spans from the caller's list are applied after shading.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }

        /// <summary>
        /// Nine-column variant with fixed spans from Span8Col. asteriskDouble defaults to true, so
        /// callers must pass false to get the GTable column names.
        /// </summary>
        private bool Draw9ColumnsF(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            double fontSize,
            TableRow currentRow,
            bool asteriskDouble = true)
        {
            // Span8Col is used for the column-name row and for the default item rows. The special
            // codes below use SpanParcels2 instead.
            var cellOptionsList = StaticDataHelper.Content.ColSpan.Span8Col;

            // Re-fetches the last row of the group before writing.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Header and description lines across ColSpan.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

            // asteriskDouble true gives Col_8_Asterisk_2 and false gives GTable; there is no plain
            // Letters_8 choice here.
            TableDecorHelper.TypeColumnNameBase(
                asteriskDouble
                    ? StaticDataHelper.Content.Columns.Col_8_Asterisk_2
                    : StaticDataHelper.Content.Columns.GTable,
                cellOptionsList,
                null,
                currentRow,
                false);

            // One row per item, with its layout chosen by the item's code.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Spacer cell with a right border, added before the code branch, so both layouts
                // start with it.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // These codes have no Entry cell. Their category is centered in a 150-wide cell,
                // and the row uses SpanParcels2 so its fewer cells still fill the width. They are
                // never silver-shaded.
                switch (item.EntryCode.ToUpper())
                {
                    // The match uses the upper-cased code without trimming, so a code with
                    // surrounding spaces falls to the default branch. A null EntryCode throws
                    // here.
                    case "F23":
                    case "F24":
                    case "G9":
                    case "J9":
                        // The code is printed as given.
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);

                        // This AddCell overload receives the category untrimmed and without a null
                        // check, centered at a width of 150.
                        TableDecorHelper.AddCell(
                            fontSize,
                            TextAlignment.Center, 
                            currentRow,
                            item.PriceCategory,
                            150);

                        // From the price onward, the cells match the default branch.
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

                        // SpanParcels2 replaces Span8Col because this row has one cell fewer, and
                        // no shading is applied.
                        TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcels2, currentRow, false);
                        break;
                    default:
                        // Default rows print code, entry and category, like Draw9Columns.
                        TableDecorHelper.AddCell(currentRow, item.EntryCode);
                        TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());

                        TableDecorHelper.AddCell(currentRow, 
                            item.PriceCategory == null ? "" : item.PriceCategory.Trim());

                        TableDecorHelper.AddCellMargin(
                            fontSize,
                            TextAlignment.Right,
                            currentRow,
                            item.Price == null ? "" : item.Price.Trim(),
                            2);

                        // The piece count goes through plain AddCell.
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

                        // Total at width 138.
                        TableDecorHelper.AddCellTotal(
                            fontSize,
                            TextAlignment.Right,
                            currentRow,
                            item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 
                            138);

                        // Span8Col spans are applied before shading in this writer.
                        TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                        // Shading is looked up by the first letter of the code, as in
                        // Draw9Columns.
                        SilverBackground(currentRow, item.EntryCode);
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }

        /// <summary>
        /// Fourteen-column over-3-oz table with piece and pound subtotals. The total cell is 98
        /// wide here, narrower than the 138 of the smaller tables.
        /// </summary>
        private bool Draw14Columns(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description,
            System.Collections.Generic.List<CellOptions> cellOptionsList,
            double fontSize, TableRow currentRow,
            bool withAsterisk = false)
        {
            // Re-fetches the last row of the group before writing.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Header and description lines across ColSpan.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // PaddingOver is passed as the padding list only for the over-3-oz column-name rows,
            // here and in Draw14ColumnsF.
            TableDecorHelper.TypeColumnNameBase(
                withAsterisk
                    ? StaticDataHelper.Content.Columns.OverTableA
                    : StaticDataHelper.Content.Columns.OverTable,
                cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver,
                currentRow,
                false);

            // Each item row has fifteen cells: spacer plus fourteen data cells.
            foreach (EntryItemPackage item in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                // Spacer cell with a right border.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // Code printed untrimmed.
                TableDecorHelper.AddCell(currentRow, item.EntryCode);
                TableDecorHelper.AddCell(currentRow, item.Entry == null ? "" : item.Entry.Trim());
                TableDecorHelper.AddCell(currentRow, item.PriceCategory == null ? "" : item.PriceCategory.Trim());

                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.Price == null ? "" : item.Price.Trim(),
                    2);

                // The OrAmountAffixed value sits between the price and the piece count.
                TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());
                TableDecorHelper.AddCell(currentRow, item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                // The piece subtotal is right-aligned with a margin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.PiecesSubtotal == null ? "" : item.PiecesSubtotal.Trim(),
                    2);

                // The pound price is right-aligned with a margin.
                TableDecorHelper.AddCellMargin(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.PoundPrice == null ? "" : item.PoundPrice.Trim(),
                    2);

                // The pound count goes through plain AddCell.
                TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());

                // The pound subtotal, overall subtotal and discount are right-aligned with a
                // margin.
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

                // The fee uses plain AddCell here, while the smaller tables use AddCellMargin for
                // it.
                TableDecorHelper.AddCell(
                    currentRow,
                    item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                // Total at width 98.
                TableDecorHelper.AddCellTotal(
                    fontSize,
                    TextAlignment.Right,
                    currentRow,
                    item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                    98);

                // Skip(4) in SilverBackground shades from the price cell onward, leaving the
                // spacer, code, entry and category cells plain.
                SilverBackground(currentRow, item.EntryCode);
                // The caller's spans are applied after shading.
                TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }


        /// <summary>
        /// Fourteen-column variant with fixed spans. Codes in CodeListCustom drop the Entry cell,
        /// so they use SpanOver2 and get fixed shading on columns 4, 6, 7, 8 and 9. All other codes
        /// use SpanOver and the letter-based silver shading.
        /// </summary>
        private bool Draw14ColumnsF(
            System.Collections.Generic.IEnumerable<EntryItemPackage> entryItemPackageList,
            string header,
            string description, 
            double fontSize,
            TableRow currentRow,
            bool withAsterisk = false)
        {
            // SpanOver serves the column-name row and regular items.
            var cellOptionsList = StaticDataHelper.Content.ColSpan.SpanOver;
            // SpanOver2 is for CodeListCustom rows, which have one cell fewer.
            var cellOptionsList2 = StaticDataHelper.Content.ColSpan.SpanOver2;

            // Re-fetches the last row of the group before writing.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // Header and description lines across ColSpan.
            TableDecorHelper.TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // withAsterisk picks OverTableA2, while Draw14Columns picks OverTableA; without it
            // both use OverTable.
            TableDecorHelper.TypeColumnNameBase(withAsterisk ? StaticDataHelper.Content.Columns.OverTableA2 : StaticDataHelper.Content.Columns.OverTable,
                cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

            foreach (EntryItemPackage item in entryItemPackageList)
            {
                // The code is trimmed and upper-cased once so the list lookup and the printed code
                // agree. A null EntryCode throws here.
                string eCode = item.EntryCode.Trim().ToUpper();

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });

                // Unlike the other writers, this one prints the trimmed, upper-cased code, so "
                // f23" appears as "F23".
                TableDecorHelper.AddCell(currentRow, eCode);

                // Match is exact against the trimmed, upper-cased code.
                if (CodeListCustom.Any(c => (c == eCode)))
                {
                    // Without the Entry cell, the category cell is widened to 110 and centered to
                    // fill the gap.
                    TableDecorHelper.AddCell(
                        fontSize,
                        TextAlignment.Center,
                        currentRow,
                        item.PriceCategory == null ? "" : item.PriceCategory.Trim(),
                        110);

                    // From the price onward, both branches fill the same value cells in the same
                    // order.
                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);

                    // OrAmountAffixed goes through plain AddCell.
                    TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());

                    // The piece count goes through plain AddCell.
                    TableDecorHelper.AddCell(
                        currentRow, 
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    // The piece subtotal and pound price are right-aligned with a margin.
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

                    // The pound count goes through plain AddCell.
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());

                    // The pound subtotal, overall subtotal and discount are right-aligned with a
                    // margin.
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

                    // The fee goes through plain AddCell.
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.FeeTotal == null ? "" : item.FeeTotal.Trim());

                    // Total at width 98.
                    TableDecorHelper.AddCellTotal(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.TotalPostage == null ? "" : item.TotalPostage.Trim(),
                        98);

                    // SpanOver2 spans are applied to the fourteen-cell row.
                    TableDecorHelper.SetColSpan(cellOptionsList2, currentRow, false);
                    // Fixed column numbers are shaded instead of the letter-list lookup.
                    TableDecorHelper.SetColour(currentRow, new System.Collections.Generic.List<int>{ 4, 6, 7, 8, 9 });
                }
                else
                {
                    // Regular rows keep the Entry cell, so they have fifteen cells.
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.Entry == null ? "" : item.Entry.Trim());

                    // Regular rows print the category one point smaller than the table text,
                    // centered.
                    currentRow.Cells.Add(new TableCell(new System.Windows.Documents.Paragraph(
                        new Run(item.PriceCategory == null ? "" : item.PriceCategory.Trim())
                        {
                            FontSize = fontSize - 1
                        })
                    {
                        // The category is centered inside its paragraph.
                        TextAlignment = TextAlignment.Center
                    })
                    {
                        // Right and bottom borders match the other data cells.
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black
                    });

                    TableDecorHelper.AddCellMargin(
                        fontSize,
                        TextAlignment.Right,
                        currentRow,
                        item.Price == null ? "" : item.Price.Trim(),
                        2);

                    // OrAmountAffixed goes through plain AddCell.
                    TableDecorHelper.AddCell(currentRow, item.OrAmountAffixed == null ? "" : item.OrAmountAffixed.Trim());

                    // The piece count goes through plain AddCell.
                    TableDecorHelper.AddCell(
                        currentRow,
                        item.NumberOfPieces == null ? "" : item.NumberOfPieces.Trim());

                    // The piece subtotal and pound price are right-aligned with a margin.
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

                    // The pound count goes through plain AddCell.
                    TableDecorHelper.AddCell(currentRow, item.Pounds == null ? "" : item.Pounds.Trim());

                    // The remaining value cells follow the same order as in Draw14Columns.
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.PoundsSubtotal == null ? "" : item.PoundsSubtotal.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.SubtotalPostage == null ? "" : item.SubtotalPostage.Trim(), 2);
                    TableDecorHelper.AddCellMargin(fontSize, TextAlignment.Right, currentRow, item.DiscountTotal == null ? "" : item.DiscountTotal.Trim(), 2);
                    TableDecorHelper.AddCell(currentRow, item.FeeTotal == null ? "" : item.FeeTotal.Trim());
                    // Total at width 98.
                    TableDecorHelper.AddCellTotal(fontSize, TextAlignment.Right, currentRow, item.TotalPostage == null ? "" : item.TotalPostage.Trim(), 98);

                    // SpanOver is applied before shading.
                    TableDecorHelper.SetColSpan(cellOptionsList, currentRow, false);

                    // eCode is already trimmed and upper-cased, and SilverBackground repeats that
                    // harmlessly. For example, "F14" is in CodeListF, so its row is shaded from
                    // the price cell on.
                    SilverBackground(currentRow, eCode);
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            // Returns true for any input that does not throw.
            return true;
        }

        /// <summary>
        /// Same TableContent5 text as DrawNotation, but with no blank row before it and with
        /// vertical padding inside the paragraph.
        /// </summary>
        private void DrawInstructions(PartEntityPackage statement, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // A row is appended before filling, so the empty row that the table left behind stays
            // above the instruction text.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // The unstyled first cell keeps the narrow column free.
            currentRow.Cells.Add(new TableCell());

            // The text is drawn at a fixed size of 10, independent of the table's fontSize.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.TableContent.TableContent5) { FontSize = 10 })
            {
                // Padding of 5 above and below sets the instructions apart from the rows around
                // them.
                Padding = new Thickness(0, 5, 0, 5)
            })
            {
                // The text spans ColSpan and is underlined by a bottom border.
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                FontWeight = FontWeights.Regular
            });

            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Shades with silver every cell from the fifth onward when the trimmed, upper-cased code
        /// is in the list for its first letter. Null or empty codes, and codes whose first letter
        /// is not C, D, E or F, are left unshaded.
        /// </summary>
        private void SilverBackground(TableRow currentRow, string itemEntryCode)
        {
            // Null, empty or whitespace-only codes leave the row unshaded.
            if (string.IsNullOrWhiteSpace(itemEntryCode))
            {
                return;
            }

            // For example, " d14 " becomes "D14", its first letter picks CodeListD, and the match
            // shades the row.
            string code = itemEntryCode.Trim().ToUpper();
            System.Collections.Generic.List<string> codeListByLetter;

            // After the whitespace check the trimmed code has at least one character, so code[0]
            // exists.
            switch (code[0])
            {
                case 'C':
                    codeListByLetter = CodeListC;
                    break;
                case 'D':
                    codeListByLetter = CodeListD;
                    break;
                case 'E':
                    codeListByLetter = CodeListE;
                    break;
                case 'F':
                    codeListByLetter = CodeListF;
                    break;
                default:
                    // Codes beginning with any other letter, such as S or G, are never shaded
                    // here.
                    return;
            }

            // The comparison is exact and case-sensitive, which works because both sides are upper
            // case.
            if (codeListByLetter.Any(c => c == code))
            {
                // Skip(4) passes over the spacer, code, entry and category cells in the row
                // layouts that call this method.
                foreach (TableCell cell in currentRow.Cells.Skip(4))
                {
                    // Silver is set on each remaining cell, including the total cell.
                    cell.Background = Brushes.Silver;
                }
            }
        }
    }
}
