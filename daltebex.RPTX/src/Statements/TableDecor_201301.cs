/*
 * Builds the part tables of a WPF FlowDocument statement. DrawEntry writes a part's heading rows
 * into a given table, then Start draws each sub-table whose entry list has items, in a fixed order
 * per part code, followed by subtotal, option, footer and part total rows. All rows go into one
 * row group per table. Helpers find where to write by taking the last row of the group that holds
 * the row they were handed, so the entry-table drawers end every data row by opening an empty row
 * for the next writer. The only shared state is the _currentRow field, which TableExists can move
 * into a new page-breaking section before a sub-table, so TableExists must run right before the
 * draw it guards. Cell helpers shrink text by measuring it in Arial against widths of 10 units per
 * spanned column, and spans are applied by cell position once a row is complete; other static
 * helpers adjust borders by displayed text, draw fixed figures and text, append user notes and
 * save a paginator as XPS.
 */
namespace daltebex.RPTX.Statements
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Xps.Packaging;
    using System.Windows.Xps.Serialization;

    /// <summary>
    /// Keeps one piece of state, _currentRow, so an instance should build one part at a time. Most
    /// helpers are static and get the row they start from as an argument. Through TableRow.Parent
    /// they reach the shared row group, and they append to it in place.
    /// </summary>
    public class TableDecor_201301
    {
        /// <summary>
        /// Expects the table to already own at least one row group, because RowGroups[0] is indexed
        /// directly with no check. fontSize is set on the heading row and also passed down, so
        /// cells that set no size of their own start from it.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // The new row is taken back as the group's last row instead of keeping the new
            // TableRow reference. Both name the same object, and the later helpers locate rows the
            // same way.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Inherited by cells in this row unless a run or paragraph sets its own size, as the
            // part title and the notes text do.
            _currentRow.FontSize = fontSize;
            // DrawFirstRow may add a second row when a top header is set. It reassigns only its
            // own copy of the row, so the next line still appends after whatever it added.
            DrawFirstRow(statement, fontSize, _currentRow);
            // This empty row counts toward the three-row test in AddSectionForTable. Adding or
            // removing rows here can change whether the first sub-table stays on the heading page
            // or starts a new section.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Start reads _currentRow, so the empty row opened just above must be in place first.
            Start(statement, fontSize);
        }

        /// <summary>
        /// The only row this instance keeps between calls. Helpers take the row by value and
        /// reassign only their own copy, so this field changes only in DrawEntry,
        /// AddSectionForTable and the total-row block of Start. Helpers always find their real
        /// target as the last row of this row's group.
        /// </summary>
        private TableRow _currentRow;

        /// <summary>
        /// Draws every sub-table of one statement part in the order printed on the form, then
        /// subtotals, options, extra services and the part total. Each drawn sub-table first goes
        /// through TableExists, which may start a new page section. The flags record which kinds of
        /// table were drawn, and they choose which footers, subtotal rows and total wording follow.
        /// </summary>
        public void Start(PartEntityPackage statement, double fontSize)
        {
            // Every Draw* method shown returns true, so these flags only ever go from false to
            // true. Chained assignments such as drawCodeAB = drawCodeC = ... mark one table under
            // several flags at once.
            var drawCodeAB = false;
            // Set by the letter and parcel entry tables, by extra services and by parts L and M.
            // It chooses between subtotal layouts in part A, gates the closing footers in C, D, E,
            // F, G and H/I, and picks the wording of the part total.
            var drawCodeC = false;
            // Set only by the short entry tables in parts B, E and F. Only the part B footer test
            // reads it.
            var isJDrawn = false;
            // Set only in part J, by its two entry tables, and read only by part J's footer test.
            var drawCodeJ = false;
            // Set by the numbered tables Table1 to Table11 and by balloon tables. It drives the
            // part C and B footers, the part D closing blocks, the total wording, and the extra
            // footer after the part A total.
            var drawPartCodeHIBody2 = false;
            // The switch uses the statement's own code. Later checks use statement.Part.Code
            // instead, so the two codes are assumed to agree.
            switch (statement.Code.ToUpper())
            {
                // Part A order: flats tables, then the EntriesLess3Oz and EntriesOver3Oz tables,
                // the flats subtotals, the parcels tables and their subtotal, and last the
                // numbered tables. Which of these were drawn decides the subtotal layout and the
                // wording of the total line.
                case "A":
                    // TableExists is not a pure test. When the list has entries it may add a new
                    // page section and move _currentRow, so it must run right before the draw call
                    // it guards.
                    if (TableExists(statement.NonpresortedFlats))
                        drawCodeAB = DrawNonPresorted(statement.NonpresortedFlats.PackageList,
                            statement.Part.Headers.NonpresortedFlats,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedFlats, fontSize, _currentRow, true);
                    // Both carrier-route lists share SpanCarrierRoute and differ only in their
                    // header text. Each may open its own section through TableExists.
                    if (TableExists(statement.CarrierRouteFlats))
                        drawCodeAB = DrawCarrierRoute(statement.CarrierRouteFlats.PackageList, statement.Part.Headers.CarrierRouteFlats,
                            StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow);
                    if (TableExists(statement.CarrierRouteFlatsWith))
                        drawCodeAB = DrawCarrierRoute(statement.CarrierRouteFlatsWith.PackageList,
                            statement.Part.Headers.CarrierRouteFlatsWith,
                            StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow);
                    // Presorted flats pass SpanPresortedFlats2 as the second list, which makes
                    // DrawPresorted use its barcoded layout with the extra barcode column.
                    if (TableExists(statement.PresortedFlats))
                        drawCodeAB = DrawPresorted(statement.PresortedFlats.PackageList, statement.Part.Headers.PresortedFlats,
                            StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.ColSpan.SpanPresortedFlats2,
                            fontSize, _currentRow);
                    // Tables flagged with drawCodeC switch part A from the three-subtotal layout
                    // to the footer-plus-one-subtotal layout below.
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true);
                    // SpanOver2 is passed as the merged-row span list, so the codes DrawOverTable
                    // merges get their one-cell layout and greyed columns in part A.
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2,
                            fontSize, _currentRow);
                    // Flats only: subtotal one, the option box, then subtotal two. Once any
                    // drawCodeC table was drawn, the footer text comes first and only subtotal one
                    // and the option follow.
                    if (drawCodeAB && !drawCodeC)
                    {
                        // Subtotal one takes EntryCode3, TableContent3, TableContent3End and
                        // SubTotalItem.Total.
                        DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        DrawOption(statement, _currentRow);
                        // Subtotal two takes the EntryCode5 set and SubTotalItem.Total2, which the
                        // part A total line later names as EntryCode5.
                        DrawSubtotal(statement, _currentRow, SequenceNumber.Second);
                    }
                    else if (drawCodeAB)
                    {
                        // In this layout the footer text comes first, then subtotal one and the
                        // option box, and no second or third subtotal is drawn.
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        DrawOption(statement, _currentRow);
                    }
                    if (drawCodeAB && !drawCodeC)
                    {
                        // Separates the flats block from the parcels block. The extra empty row is
                        // the one the next draw helper will fill.
                        AddEmptyRow(_currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }
                    // isFlats is false here, so the FeeTable column names and parcel padding are
                    // used and no barcode cell is written in the data rows.
                    if (TableExists(statement.NonpresortedParcels))
                        drawCodeAB = DrawNonPresorted(statement.NonpresortedParcels.PackageList,
                            statement.Part.Headers.NonpresortedParcels,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow, false);
                    // Carrier-route parcels share the flats span list and column layout.
                    if (TableExists(statement.CarrierRouteParcels))
                        drawCodeAB = DrawCarrierRoute(statement.CarrierRouteParcels.PackageList, statement.Part.Headers.CarrierRouteParcels,
                            StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow);
                    // Passing null as the second list puts DrawPresorted into its non-barcoded
                    // layout, with SpanCarrierRoute for both headings and data.
                    if (TableExists(statement.PresortedParcels))
                        drawCodeAB = DrawPresorted(statement.PresortedParcels.PackageList, statement.Part.Headers.PresortedParcels,
                            StaticDataHelper.Content.ColSpan.SpanCarrierRoute, null, fontSize, _currentRow);
                    // The third subtotal covers the parcels block. It is skipped when drawCodeC
                    // tables were drawn, because that layout already closed with its own footer.
                    if (drawCodeAB && !drawCodeC)
                        DrawSubtotal(statement, _currentRow, SequenceNumber.Third);

                    // This is a direct emptiness check, not TableExists, so these tables in part A
                    // never start a new page section. They continue the current table.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // Table2 also uses the eight-column drawer with SpanFlatRate. Table3 below
                    // switches to the balloon drawer and its own span list.
                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // Balloon rows grey the DimWeightPrice or Price cell for certain entry codes,
                    // as set in DrawBalloon.
                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    // No footer is added for the numbered tables in part A here; if any were
                    // drawn, AddFooterTotal runs after the part total row instead.
                    break;
                // Part B draws library and media tables, four entry tables, Table1 to Table3 and
                // three short tables, then one footer under all of them.
                case "B":
                    // LibraryMail reuses the LessType header and MediaMail below reuses OverType,
                    // both with SpanShortTable.
                    if (TableExists(statement.LibraryMail))
                        drawCodeAB = DrawShortTable(statement.LibraryMail.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    if (TableExists(statement.MediaMail))
                        drawCodeAB = DrawShortTable(statement.MediaMail.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    // All four part B entry tables pass is3602 true, so DrawParcels merges its
                    // 3602 list of codes; no second span list is supplied.
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true);
                    if (TableExists(statement.EntriesLess3OzNon))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true);
                    // Both part B over-weight tables use the LessTypeNon header with HeaderOver16
                    // as the description.
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNon))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow);
                    // Unlike part A, part B draws Table3 as an eight-column table, not a balloon
                    // table.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // The short tables set isJDrawn, which only the part B footer test reads.
                    if (TableExists(statement.EntriesLess3OzShort))
                        drawCodeAB = isJDrawn = DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanSixColumns,
                            fontSize, _currentRow);
                    if (TableExists(statement.EntriesLess3OzNonShort))
                        drawCodeAB = isJDrawn = DrawEntryTableShort(statement.EntriesLess3OzNonShort.PackageList,
                            statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanSixColumns,
                            fontSize, _currentRow);
                    // The short over-weight table has its own column list, OverTableShort, with
                    // pounds columns but no fee total.
                    if (TableExists(statement.EntriesOver3OzShort))
                        drawCodeAB = isJDrawn = DrawOverTableShort(statement.EntriesOver3OzShort.PackageList, statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOverShort, fontSize, _currentRow);
                    // Part B puts one footer under all its tables, and only when one of the
                    // footer-bearing kinds was drawn. The plain library and media tables alone get
                    // no footer.
                    if (drawCodeC || drawPartCodeHIBody2 || isJDrawn)
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                    // Part B adds no subtotal or option box, only the footer.
                    break;
                // Part C order: the Packages table, the EntriesLess3Oz block, an optional 3602N
                // footer, the EntriesOver3Oz block, Table1 to Table5, then the closing footers.
                case "C":
                    // DrawTableC takes no span list, because it reads SpanParcelSelect and
                    // SpanParcelSelect2 itself.
                    if (TableExists(statement.Packages))
                        drawCodeAB = DrawTableC(statement.Packages.PackageList, statement.Part.Headers.LessType, fontSize, _currentRow);
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true);
                    // The With tables use DrawEntryTable, which writes an Entry column in place of
                    // a price category and greys the price for H19 and H20.
                    if (TableExists(statement.EntriesLess3OzWith))
                        drawCodeAB = drawCodeC = DrawEntryTable(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize,
                            _currentRow);
                    // The last argument is drawCodeC, so DrawParcels uses its 3602 merge list only
                    // when an earlier part C entry table was drawn. When both earlier lists were
                    // empty, its other merge list, G16 and G7, applies.
                    if (TableExists(statement.EntriesLess3OzNon))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, drawCodeC);
                    if (TableExists(statement.EntriesLess3OzNonWith))
                        drawCodeAB = drawCodeC = DrawEntryTable(statement.EntriesLess3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeNonWith, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    // Form type 3602N closes the under-3-ounce block with its own footer and a
                    // rule before the over-3-ounce tables. Other types get a single footer later.
                    if (drawCodeAB && StaticDataHelper.Content.Type.ToUpper() == "3602N")
                    {
                        // drawCodeC stays set after this footer, so the closing block below adds
                        // another footer, subtotal and option for the whole part.
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        // DrawLine2 underlines the second-to-last row. AddFooterSubTotal leaves an
                        // empty row last, so the footer text row is the one that gets the rule.
                        DrawLine2(_currentRow);
                    }

                    // Part C over-weight tables pass null as the merged span list.
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow);
                    // DrawLettersWith applies SpanOverWith to every row and greys fixed cell
                    // indexes for H39, H40, F47 and F48.
                    if (TableExists(statement.EntriesOver3OzWith))
                        drawCodeAB = drawCodeC =
                            DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                                statement.Part.Headers.HeaderOver,
                                StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNon))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16,
                            StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNonWith))
                        drawCodeAB = drawCodeC = DrawLettersWith(statement.EntriesOver3OzNonWith.PackageList,
                            statement.Part.Headers.LessTypeNonWith,
                            statement.Part.Headers.HeaderOver35, StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize,
                            _currentRow);
                    // From here part C uses TableExists for the numbered tables too, so each can
                    // open a new section, unlike part A and part B where they continue the current
                    // table.
                    if (TableExists(statement.Table1))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    if (TableExists(statement.Table2))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    if (TableExists(statement.Table3))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    if (TableExists(statement.Table4))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    if (TableExists(statement.Table5))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize,
                            _currentRow);
                    // The footer, subtotal and option for the letter and parcel tables come before
                    // the footer of the eight-column tables. Both can appear in one part.
                    if (drawCodeC)
                    {
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        DrawOption(statement, _currentRow);
                    }
                    // The second footer covers the numbered tables. A part with both kinds shows
                    // the TableFooter text twice, once after the option box and once here.
                    if (drawPartCodeHIBody2)
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;
                // Part D has three bodies: fee and entry tables with Table1 and Table2, then
                // Tables 3 to 7 under a continued header, then Tables 8 to 10 under a second one.
                // Each body closes with its own subtotal.
                case "D":
                    // PackagesNon takes the LessTypeNon header and PackagesOver the OverTypeNon
                    // header. Both are fee tables with SpanNonpresortedParcels.
                    if (TableExists(statement.PackagesNon))
                        drawCodeAB = DrawFeeTable(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize, _currentRow);
                    if (TableExists(statement.PackagesOver))
                        drawCodeAB = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverTypeNon,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize, _currentRow);
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true);
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null,
                            fontSize,
                            _currentRow);
                    // The entry tables close with footer, subtotal one and the option box before
                    // any numbered table is drawn.
                    if (drawCodeC)
                    {
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        DrawOption(statement, _currentRow);
                    }
                    if (TableExists(statement.Table1))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // In part D, Table2 is the balloon table, which greys cells for the D20 to D26
                    // codes.
                    if (TableExists(statement.Table2))
                        drawCodeAB = drawPartCodeHIBody2 = DrawBalloon(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    // Part D closes its first body with subtotal, footer and a rule before the
                    // continued-part groups that follow.
                    if (drawPartCodeHIBody2)
                    {
                        // This uses the first subtotal set, the same one drawn after the entry
                        // tables above.
                        DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawLine2(_currentRow);
                    }
                    // At most one "continued" header is drawn for Tables 3 to 7, placed above the
                    // first of them that has entries. The flag keeps the later ones from repeating
                    // it.
                    bool isDDPartBodyHeaderDrawn = false;
                    // TableExists runs before the header, so the continued header becomes the
                    // first content of the new section, above the table it announces.
                    if (TableExists(statement.Table3))
                    {
                        // DrawPartContinuedHeader returns true, so the flag is set as soon as the
                        // first non-empty table of this group is found.
                        isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                            statement.Part.Description2);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    // If Table3 was empty, Table4 draws the header instead. Tables 5 and 6 follow
                    // the same test, so only the first non-empty table of the group gets it.
                    if (TableExists(statement.Table4))
                    {
                        if (!isDDPartBodyHeaderDrawn)
                            isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description2);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table5))
                    {
                        if (!isDDPartBodyHeaderDrawn)
                            isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description2);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table6))
                    {
                        if (!isDDPartBodyHeaderDrawn)
                            isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description2);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table7))
                    {
                        // The return value is not stored here because no later table in this group
                        // reads the flag.
                        if (!isDDPartBodyHeaderDrawn)
                            DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    // Notes1 and the second subtotal close the first continued group. The flag was
                    // already true from the earlier body, so this runs even when Tables 3 to 7 are
                    // all empty.
                    if (drawPartCodeHIBody2)
                        AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow, statement,
                            SequenceNumber.Second);
                    // Reset so the second continued group, Tables 8 to 10, gets its own header
                    // using Description3.
                    isDDPartBodyHeaderDrawn = false;
                    // The flag was just reset, so Table8 draws the Description3 header whenever it
                    // has entries.
                    if (TableExists(statement.Table8))
                    {
                        isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                            statement.Part.Description3);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    // If Table8 was empty, Table9 takes the header, and Table10 likewise if both
                    // were empty.
                    if (TableExists(statement.Table9))
                    {
                        if (!isDDPartBodyHeaderDrawn)
                            isDDPartBodyHeaderDrawn = DrawPartContinuedHeader(statement, fontSize, _currentRow,
                                statement.Part.Description3);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    if (TableExists(statement.Table10))
                    {
                        if (!isDDPartBodyHeaderDrawn)
                            DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                    // Notes2 and the third subtotal close the second continued group. The same
                    // sticky-flag rule as above applies.
                    if (drawPartCodeHIBody2)
                        AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow, statement,
                            SequenceNumber.Third);
                    // Part D adds no final footer; the continued groups end with their notes and
                    // subtotals.
                    break;
                // Parts E and F share this branch. Only the closing block checks Part.Code to tell
                // them apart.
                case "E":
                case "F":
                    // PackagesSimple takes the LessType header and PackagesOver the OverType
                    // header.
                    if (TableExists(statement.PackagesSimple))
                        drawCodeAB = DrawFeeTable(statement.PackagesSimple.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize, _currentRow);
                    if (TableExists(statement.PackagesOver))
                        drawCodeAB = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize, _currentRow);
                    // This call does not set drawCodeC, so in parts E and F this table alone does
                    // not trigger the footer below.
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, true);
                    // SpanParcels2 sizes both the headings and data here, the same list
                    // DrawParcels uses for its merged rows.
                    if (TableExists(statement.EntriesLess3OzWith))
                        drawCodeAB = drawCodeC = DrawEntryTable(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow);
                    // SpanOver2 is given as the merged list, so the codes DrawOverTable merges are
                    // laid out in one cell here.
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                            StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzWith))
                        drawCodeAB = drawCodeC = DrawLettersWith(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize,
                            _currentRow);
                    // Part F gets the full footer, subtotal, option and the total header. Part E
                    // gets only the footer. Both share this case.
                    if (drawCodeC)
                    {
                        // This compares statement.Part.Code, while the switch uses statement.Code.
                        if (statement.Part.Code.ToUpper() == "F")
                        {
                            AddFooterSubTotal(statement, fontSize, _currentRow);
                            DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                            DrawOption(statement, _currentRow);
                            // Only part F writes the total header text, and it comes before the
                            // numbered tables.
                            AddHeaderTotal(statement.Part.Total.TotalHeader, fontSize, _currentRow);
                        }
                        else
                        {
                            AddFooterSubTotal(statement, fontSize, _currentRow);
                        }
                    }
                    // Tables 1 to 11 follow the footer. They set drawPartCodeHIBody2, but parts E
                    // and F add no footer for them.
                    if (TableExists(statement.Table1))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table2))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table3))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table4))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table5))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table6))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table6.PackageList,
                            statement.Part.Headers.TableHeader6,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table7))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table7.PackageList,
                            statement.Part.Headers.TableHeader7,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table8))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table8.PackageList,
                            statement.Part.Headers.TableHeader8,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table9))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table9.PackageList,
                            statement.Part.Headers.TableHeader9,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table10))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table10.PackageList,
                            statement.Part.Headers.TableHeader10,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    if (TableExists(statement.Table11))
                        drawCodeAB = drawPartCodeHIBody2 = DrawEightColumnsTable(statement.Table11.PackageList,
                            statement.Part.Headers.TableHeader11,
                            StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    // The short entry table closes the branch. Its isJDrawn flag is not read for
                    // parts E and F.
                    if (TableExists(statement.EntriesLess3OzShort))
                        drawCodeAB = isJDrawn = DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList,
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    // The total row wording for E and F depends on drawCodeC and
                    // drawPartCodeHIBody2, not on isJDrawn.
                    break;
                // Part G draws machinable and irregular parcels in the non-3602 layout, then two
                // entry tables in the 3602 layout, and closes with a footer.
                case "G":
                    // Both first tables pass is3602 false, so only G16 and G7 merge, using
                    // SpanParcels2.
                    if (TableExists(statement.MachinableParcels))
                        drawCodeAB = DrawParcels(statement.MachinableParcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, false);
                    // Irregular parcels reuse the same span lists with the OverType header and
                    // HeaderOver description.
                    if (TableExists(statement.IrregularParcels))
                        drawCodeAB = DrawParcels(statement.IrregularParcels.PackageList, statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, false);
                    // EntriesLess3Oz passes true, so the 3602 merge list, including G18 and G9,
                    // applies here.
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow,
                            true);
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                            StaticDataHelper.Content.ColSpan.SpanOver2,
                            fontSize,
                            _currentRow);
                    // Part G ends the entry tables with a footer and an empty row. The final block
                    // of Start skips its own empty row for G.
                    if (drawCodeC)
                    {
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        AddEmptyRow(_currentRow);
                    }
                    // The empty row from this block stands in for the spacing row the total block
                    // gives other parts.
                    break;
                case "H":
                case "I":
                    if (TableExists(statement.Parcels))
                        drawCodeAB = DrawParcelsTable(statement.Parcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize, _currentRow);
                    // The pallet fee table takes the LessTypeWith header.
                    if (TableExists(statement.PalletFee))
                        drawCodeAB = DrawPalletFee(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);
                    if (TableExists(statement.Carton))
                        drawCodeAB = DrawCartonTable(statement.Carton.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);
                    // DrawTableH takes its heading spans from SpanNonpresortedParcels whatever
                    // list is passed, and this call passes the same list.
                    if (TableExists(statement.PackagesEntry))
                        drawCodeAB = DrawTableH(statement.PackagesEntry.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize,
                            _currentRow);
                    if (TableExists(statement.Packages))
                        drawCodeAB = DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    // PackagesNon passes no description, no merged list and is3602 false.
                    if (TableExists(statement.PackagesNon))
                        drawCodeAB = DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon,
                            null, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false);
                    // From here the entry tables set drawCodeC, which triggers the footer; the
                    // tables above do not.
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeC = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow,
                            true);
                    if (TableExists(statement.EntriesLess3OzWith))
                        drawCodeAB = drawCodeC = DrawEntryTable(statement.EntriesLess3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize,
                            _currentRow);
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeC = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                            StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzWith))
                        drawCodeAB = drawCodeC = DrawLettersWith(statement.EntriesOver3OzWith.PackageList,
                            statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize,
                            _currentRow);

                    if (drawCodeC)
                    {
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                        // The rule is skipped only when the form type is 3602N and the part is I.
                        // For example, 3602N with part H, or any other type with part I, still
                        // gets the rule.
                        if (StaticDataHelper.Content.Type.ToUpper() != "3602N" || statement.Code.ToUpper() != "I")
                            DrawLine2(_currentRow);
                    }
                    break;
                // Part J draws a short table, a parcel table and two entry tables.
                case "J":
                    if (TableExists(statement.Packages))
                        drawCodeAB = DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    // PackagesNon in part J uses the same call as in parts H and I.
                    if (TableExists(statement.PackagesNon))
                        drawCodeAB = DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, null,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false);
                    if (TableExists(statement.EntriesLess3Oz))
                        drawCodeAB = drawCodeJ = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow,
                            true);
                    if (TableExists(statement.EntriesOver3Oz))
                        drawCodeAB = drawCodeJ = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
                            StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);
                    // Part J uses its own flag, so its footer depends only on the two entry
                    // tables, not on the fee-style tables above them.
                    if (drawCodeJ)
                    {
                        AddFooterSubTotal(statement, fontSize, _currentRow);
                    }
                    break;
                // Part K draws only two fee tables and sets no footer flag, so it goes straight to
                // the total row.
                case "K":
                    if (TableExists(statement.Packages))
                        drawCodeAB = DrawFeeTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    if (TableExists(statement.PackagesOver))
                        drawCodeAB = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    break;
                // Part L's single table sets drawCodeC, so the total row keeps just its lead text
                // with no line references.
                case "L":
                    if (TableExists(statement.MarketMail))
                        drawCodeAB = drawCodeC = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, _currentRow);
                    break;
                // Part M takes the italic top header and the extra-services span list for its
                // table, and, like L, gets a total row with only the lead text.
                case "M":
                    if (TableExists(statement.RpnTable))
                        drawCodeAB = drawCodeC = DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader,
                            StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);

                    break;
            }

            // Extra services are checked for every part, after the part-specific tables.
            // TableExists may start a new section here too.
            if (TableExists(statement.ExtraServices))
            {
                // Form 3602N uses the longer span set for the extra services columns.
                var cellOptions = StaticDataHelper.Content.Type.ToUpper() == "3602N" ? StaticDataHelper.Content.ColSpan.SpanExtraServicesLong : StaticDataHelper.Content.ColSpan.SpanExtraServices;

                // Marking drawCodeC here means any part with extra services gets the "Line ...
                // minus ..." style of total text for C, D and F, and a rule instead of an empty
                // row for F.
                drawCodeAB = drawCodeC = DrawExtra(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader,
                    statement.Part.TableFooter, cellOptions, fontSize, _currentRow, statement.Part.Description2);
            }
            // The part total row is drawn only when at least one table was drawn. A part with no
            // entries gets no total.
            if (drawCodeAB)
            {
                // F after drawCodeC tables gets a bottom rule on the last row. Parts S and G get
                // neither the rule nor an empty row. All others get a spacing row.
                if (drawCodeC && statement.Part.Code.ToUpper() == "F")
                    DrawLine(_currentRow);
                else if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
                    AddEmptyRow(_currentRow);
                ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                // _currentRow is moved to the total row because later AddFooterTotal and further
                // calls must see it.
                _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];
                // The two empty lead cells sit under the spacer and entry-code columns, lining up
                // with the data rows.
                _currentRow.Cells.Add(new TableCell());
                _currentRow.Cells.Add(new TableCell());

                // The run is bold upright, while the paragraph is italic. The Inlines added below
                // inherit italic, so the label reads as a bold lead followed by italic line
                // references.
                var paragraph = new Paragraph(new Run($"{statement.Part.Total.Part} {statement.Code} {statement.Part.Total.TotalStr} ")
                {
                    FontSize = 12,
                    FontWeight = FontWeights.Bold,
                    FontStyle = FontStyles.Normal
                });
                // The paragraph's own size and style are inherited by inlines added later, while
                // the first run overrides both for the lead text.
                paragraph.FontSize = 12;
                paragraph.FontStyle = FontStyles.Italic;
                // p2 names the same paragraph object, so inlines added to it appear in the cell
                // added below.
                var p2 = paragraph;

                // Part A names different entry codes depending on the layout used above: codes 3
                // and 4 after drawCodeC tables, otherwise codes 5 and 6, which match the second
                // and third subtotals.
                if (statement.Code.ToUpper() == "A")
                {
                    // Every format below ends with a literal closing parenthesis, and no opening
                    // parenthesis is written by this code.
                    if (drawCodeC)
                        p2.Inlines.Add(
                            $"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode3} {statement.Part.Total.Minus} {statement.Part.TableContent.EntryCode4})");
                    else
                        p2.Inlines.Add(
                            $"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode5} {statement.Part.Total.Minus} {statement.Part.TableContent.EntryCode6})");
                }
                else if (drawCodeC || drawPartCodeHIBody2)
                {
                    // Only parts C, D and F use the Line, code, minus, code form. Other parts with
                    // these flags get the AddLines range form, except L and M, which get none.
                    switch (statement.Code.ToUpper())
                    {
                        // Parts L and M keep only the lead text with no line references.
                        case "L":
                        case "M":
                            break;
                        case "C":
                        case "D":
                        case "F":
                            // An empty Minus text falls back to the literal "minus".
                            p2.Inlines.Add(
                                $"{statement.Part.Total.Line} {statement.Part.TableContent.EntryCode3} {(string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus)} {statement.Part.TableContent.EntryCode4})");
                            break;
                        // The default case and the final else write the same range text joined by
                        // a hyphen.
                        default:
                            p2.Inlines.Add(
                                $"{statement.Part.Total.AddLines} {statement.Part.TableContent.EntryCode3}-{statement.Part.TableContent.EntryCode4})");
                            break;
                    }
                }
                else
                {
                    // With neither flag set, the range form is used whatever the part code.
                    p2.Inlines.Add(
                        $"{statement.Part.Total.AddLines} {statement.Part.TableContent.EntryCode3}-{statement.Part.TableContent.EntryCode4})");
                }

                // Cell order is fixed: two empty lead cells, the label, the value, then the blank.
                // SpanTotalRow indexes cells by position, so this order must not change.
                _currentRow.Cells.Add(new TableCell(p2) { TextAlignment = TextAlignment.Right });
                // AddCell sizes the total against cell index 3 of the row above. When that row has
                // fewer than four cells, as a spacing row from AddEmptyRow does, the value keeps
                // 12 points.
                AddCell(12, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);
                // This must run after all spanned cells exist, because SetColSpan indexes cells by
                // ColNumber.
                SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
                // The value cell is still last here, because the trailing blank is added
                // afterwards.
                _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
                // A 2-unit top rule and a 1-unit bottom rule frame the part total value.
                _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);
                // The blank is added after SetColSpan, so SpanTotalRow is applied to the four
                // cells before it.
                AddCell(_currentRow, "");
                // AddCell gives every cell right and bottom borders, so they are cleared for this
                // trailing blank.
                _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);
                // This compares the raw Part.Code without ToUpper, unlike the other checks, so
                // only an upper-case "A" matches.
                if (drawPartCodeHIBody2 && statement.Part.Code == "A")
                    AddFooterTotal(statement, fontSize, _currentRow);
            }
        }

        /// <summary>
        /// Starts a new page-breaking section with its own table for the next sub-table, and points
        /// _currentRow at that table's first row. The parent chain assumes Row, then RowGroup, then
        /// Table, then Section, then FlowDocument.
        /// </summary>
        private void AddSectionForTable()
        {
            // The cast chain throws if the row is not in a table that sits directly in a section
            // directly in the FlowDocument.
            var flowDocument = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // A row group of exactly three rows is treated as the one holding only the part
            // heading rows. The next sub-table then stays on that page instead of starting a new
            // section.
            if (((TableRowGroup)(_currentRow.Parent)).Rows.Count == 3)
            {
                // Returning leaves _currentRow unchanged, so the sub-table continues in the
                // current row group on the same page.
                return;
            }
            // BreakPageBefore starts this section on a new page when the document is paginated.
            var newSection = new Section { BreakPageBefore = true };
            var newTable = new Table();
            var col1 = new TableColumn();
            // The first column is added bare and then given width 10 through Columns.Last.
            newTable.Columns.Add(col1);
            // Column layout: 10, 30, 10, then 64 columns of 10, then 68 and 10, which makes 69
            // columns. All colspan-to-width math elsewhere assumes columns 10 units wide, for
            // example a span of 6 gives 60.
            newTable.Columns.Last().Width = new GridLength(10);
            newTable.Columns.Add(new TableColumn { Width = new GridLength(30) });
            newTable.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // Adds columns 4 to 67, each 10 wide.
            ColAdd(newTable, 64);
            // Total width is 10 + 30 + 10 + 640 + 68 + 10 = 768 units.
            newTable.Columns.Add(new TableColumn { Width = new GridLength(68) });
            newTable.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // Every later row goes into this single row group, which CellsBorder and the draw
            // helpers all address as RowGroups[0].
            newTable.RowGroups.Add(new TableRowGroup());
            newTable.RowGroups[0].Rows.Add(new TableRow());
            // CellSpacing 0 lets neighbouring borders touch, so one cell's right border serves as
            // the next cell's left edge.
            newTable.CellSpacing = 0;
            newTable.Margin = new Thickness(0);
            TableRow tr = newTable.RowGroups[0].Rows[0];
            // The first row holds two empty, borderless cells at a tiny font size, so it takes
            // almost no height. It gives the draw helpers an existing row whose group they can
            // append to.
            tr.FontSize = 0.1;
            for (int i = 0; i < 2; i++) tr.Cells.Add(new TableCell());
            foreach (var tc in tr.Cells)
            {
                tc.BorderThickness = new Thickness(0, 0, 0, 0);
                tc.BorderBrush = Brushes.Black;
            }
            // The section is added last in the document, so LastBlock below finds it and its
            // table.
            newSection.Blocks.Add(newTable);
            flowDocument.Blocks.Add(newSection);
            // The draw helpers append after this first row by always taking the last row of its
            // group.
            _currentRow = ((Table)((Section)(flowDocument.Blocks.LastBlock)).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Returns whether the list has entries and, if so, prepares a new section as a side
        /// effect. Call it only right before drawing that table.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // A null table or an empty list returns false with no side effect.
            if (table != null && table.PackageList.Count > 0)
            {
                // This is the only caller of AddSectionForTable, so every page break before a
                // sub-table passes through here.
                AddSectionForTable();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as TableExists, without starting a new section.
        /// </summary>
        private static bool TableNotNull(EntriesPackage table)
        {
            return table != null && table.PackageList.Count > 0;
        }

        /// <summary>
        /// Applies header or content spans by cell position. Every ColNumber must be lower than the
        /// row's cell count, or the indexer throws.
        /// </summary>
        public static void SetColSpan(IEnumerable<CellOptions> cellOptionsList, TableRow currentRow, bool isHeader)
        {
            foreach (var optionse in cellOptionsList)
            {
                // Cells not named in the list keep the default span of 1.
                currentRow.Cells[optionse.ColNumber].ColumnSpan = isHeader
                    ? optionse.HeaderColSpan
                    : optionse.ContentColSpan;
            }
        }

        /// <summary>
        /// Shrinks the font so the value fits the cell about to be added. The current cell's span
        /// is not set yet (SetColSpan runs after the whole row), so the span is read from the cell
        /// at the same index in the row above, normally the column-heading row.
        /// </summary>
        public static double UpdateFontSize(double fontSize, TableRow currentRow, string value)
        {
            // The row must already be in a row group, since Parent is cast directly.
            var rows = ((TableRowGroup)(currentRow.Parent)).Rows;
            // With a single row there is no row above to read spans from, and the size is returned
            // unchanged.
            if (rows.Count > 1)
            {
                // Cells.Count is the index the new cell will get.
                var i = currentRow.Cells.Count;
                // When the row above has no cell at this position, no span is known and the size
                // is kept.
                if (rows[rows.Count - 2].Cells.Count > i)
                {
                    // For the first data row the row above is the heading row with header spans.
                    // For later rows it is the previous data row, whose content spans now apply.
                    var colSpan = rows[rows.Count - 2].Cells[i].ColumnSpan;
                    // Single-column cells and empty values keep the given size.
                    if (colSpan > 1 && !string.IsNullOrEmpty(value))
                    {
                        var margin = rows[rows.Count - 2].Cells[i].BorderThickness.Left +
                                     rows[rows.Count - 2].Cells[i].BorderThickness.Right;
                        // Example: a span of 6 with 1-unit right border gives an available width
                        // of 60 - 1 = 59.
                        fontSize = ChangeFont(fontSize, value, colSpan * 10 - margin);
                        return fontSize;
                    }
                }
            }
            return fontSize;
        }

        /// <summary>
        /// Same as the overload above, but also subtracts the paragraph's side margin. For example,
        /// span 6, margin 2 and a 1-unit border give 60 - 2 - 1 = 57.
        /// </summary>
        public static double UpdateFontSize(double fontSize, TableRow currentRow, string value, double margin)
        {
            var rows = ((TableRowGroup)(currentRow.Parent)).Rows;
            if (rows.Count > 1)
            {
                var i = currentRow.Cells.Count;
                if (rows[rows.Count - 2].Cells.Count > i)
                {
                    var colSpan = rows[rows.Count - 2].Cells[i].ColumnSpan;
                    if (colSpan > 1 && !string.IsNullOrEmpty(value))
                    {
                        var cellMargin = rows[rows.Count - 2].Cells[i].BorderThickness.Left +
                                         rows[rows.Count - 2].Cells[i].BorderThickness.Right;
                        // Example: span 4, margin 2 and borders of 0 and 1 give 40 - 2 - 1 = 37
                        // units.
                        fontSize = ChangeFont(fontSize, value, colSpan * 10 - margin - cellMargin);
                        return fontSize;
                    }
                }
            }
            return fontSize;
        }

        /// <summary>
        /// Shrinks against an explicit width instead of one taken from the row above. The row
        /// parameter is not read.
        /// </summary>
        public static double UpdateFontSizeByWidth(double fontSize, TableRow row, string value, double cellWidth)
        {
            // A null or empty value returns the size unchanged without measuring.
            if (!string.IsNullOrEmpty(value))
            {
                fontSize = ChangeFont(fontSize, value, cellWidth);
                return fontSize;
            }
            return fontSize;
        }

        /// <summary>
        /// Measures the text in Arial and steps the size down by 0.25 until it fits or falls to 5.5
        /// or below. From 12 that is at most 26 steps. A width of zero or below always drives the
        /// size to the floor.
        /// </summary>
        private static double ChangeFont(double fontSize, string value, double cellWidth)
        {
            // FormattedText measures in device-independent units at the given size, the same units
            // as the column widths.
            var formattedText = new FormattedText(value, System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight, new Typeface("Arial"), fontSize, Brushes.Black);
            // The result is the first size whose text fits, or the first size at or below 5.5. A
            // size already at or below 5.5 comes back unchanged without any step.
            if (cellWidth < formattedText.Width && fontSize > 5.5)
            {
                fontSize -= 0.25;
                // Recursion depth equals the number of 0.25 steps taken.
                return ChangeFont(fontSize, value, cellWidth);
            }
            return fontSize;
        }

        /// <summary>
        /// A centered 12-point cell.
        /// </summary>
        public static void AddCell(TableRow currentRow, string value)
        {
            // Center alignment and 12 points suit short values such as codes, pieces and blanks.
            AddCell(12, TextAlignment.Center, currentRow, value);
        }

        /// <summary>
        /// Shrinks the value against the span found by UpdateFontSize and appends one bordered
        /// cell. The cell's own span is left to a later SetColSpan.
        /// </summary>
        public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value)
        {
            // The original size is kept so a shrunk value can be pushed down to sit roughly where
            // full-size text would.
            var fsOrigin = fontSize;
            fontSize = UpdateFontSize(fontSize, currentRow, value);

            Paragraph paragraph;
            // The exact comparison works because UpdateFontSize returns the input value itself
            // when no shrinking happens.
            if (fsOrigin == fontSize)
            {
                // Alignment is set on the paragraph, so it also applies inside a cell that later
                // gets a wider span.
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    // Top padding is the shrink divided by 1.4. For example, 12 shrunk to 10.6
                    // gives 1.0 unit of padding.
                    Padding = new Thickness(0, (fsOrigin - fontSize) / 1.4, 0, 0),
                    TextAlignment = textAlignment
                };
            }
            var p = paragraph;
            // Every data cell gets right and bottom borders only. The left border comes from the
            // neighbour's right border.
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Variant that shrinks against a given width. The width loses the left and right borders
        /// of the last cell already in the row, so the row needs at least one cell first.
        /// </summary>
        public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value,
            double cellWidth)
        {
            var fsOrigin = fontSize;

            // The borders come from the last cell already in the row, not the new one. Example:
            // width 128 with a last cell having a right border of 1 gives 127.
            fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value,
                cellWidth - currentRow.Cells.Last().BorderThickness.Left -
                currentRow.Cells.Last().BorderThickness.Right);

            Paragraph paragraph;
            // Unchanged size means no top padding, as in AddCell.
            if (fsOrigin == fontSize)
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    Padding = new Thickness(0, (fsOrigin - fontSize) / 1.4, 0, 0),
                    TextAlignment = textAlignment
                };
            }
            var p = paragraph;
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Right- or left-aligned cell with a 2-unit side margin.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value)
        {
            AddCellMargin(fontSize, textAlignment, currentRow, value, 2);
        }

        /// <summary>
        /// The margin goes on the side the text is aligned to and is subtracted from the width used
        /// for shrinking. Center and Justify get no margin. Other alignments are neither shrunk nor
        /// given a margin.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value,
            int marginValue)
        {
            // Justify is sized like Center and gets no margin.
            var margin = new Thickness(0, 0, 0, 0);
            var fsOrigin = fontSize;
            switch (textAlignment)
            {
                case TextAlignment.Center:
                case TextAlignment.Justify:
                    fontSize = UpdateFontSize(fontSize, currentRow, value);
                    break;

                case TextAlignment.Left:
                    // A left margin of marginValue keeps left-aligned text clear of the cell's
                    // left edge, and the same amount comes off the width used for sizing.
                    margin = new Thickness(marginValue, 0, 0, 0);
                    fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
                    break;

                case TextAlignment.Right:
                    // The right margin keeps right-aligned amounts clear of the cell's right
                    // border.
                    margin = new Thickness(0, 0, marginValue, 0);
                    fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
                    break;
            }

            Paragraph paragraph;
            if (fsOrigin == fontSize)
            {
                // The margin belongs to the paragraph inside the cell, not to the cell itself.
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    // Here the padding divisor is 1.5, not the 1.4 used in AddCell.
                    Padding = new Thickness(0, (fsOrigin - fontSize) / 1.5, 0, 0),
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            var p = paragraph;
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Variant that takes the width from the content span listed for the column about to be
        /// filled, not from the row above. This is used for rows whose spans differ from the
        /// heading row.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value,
            List<CellOptions> cellOptionsList, double marginValue)
        {
            var margin = new Thickness(0, 0, 0, 0);
            var fsOrigin = fontSize;
            switch (textAlignment)
            {
                case TextAlignment.Center:
                case TextAlignment.Justify:
                    // Center and Justify still read the span from the row above, not from
                    // cellOptionsList.
                    fontSize = UpdateFontSize(fontSize, currentRow, value);
                    break;

                case TextAlignment.Left:
                    margin = new Thickness(marginValue, 0, 0, 0);
                    // Width is ContentColSpan * 10 - margin - 1. For example, span 7 with margin 2
                    // gives 67. A column missing from the list gives span 0, so the width is
                    // negative and the font drops to the 5.5 floor.
                    var cellWidth = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
                    fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value, cellWidth);
                    break;

                case TextAlignment.Right:
                    margin = new Thickness(0, 0, marginValue, 0);
                    // cellWidth was declared in the Left case. Switch sections in C# share one
                    // scope, so it is reused here.
                    cellWidth = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
                    fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value, cellWidth);
                    break;
            }

            Paragraph paragraph;
            if (fsOrigin == fontSize)
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            else
            {
                paragraph = new Paragraph(new Run(value) { FontSize = fontSize })
                {
                    Padding = new Thickness(0, (fsOrigin - fontSize) / 1.5, 0, 0),
                    TextAlignment = textAlignment,
                    Margin = margin
                };
            }
            var p = paragraph;
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
        }

        /// <summary>
        /// Shortcut for the list-based variant with a 2-unit margin.
        /// </summary>
        public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value,
            List<CellOptions> cellOptionsList)
        {
            AddCellMargin(fontSize, textAlignment, currentRow, value, cellOptionsList, 2);
        }

        /// <summary>
        /// Adds colCount columns of width 10. The width math across this class depends on that
        /// value.
        /// </summary>
        public static void ColAdd(Table table, int colCount)
        {
            // colCount of 0 or below adds no columns.
            for (int i = 0; i < colCount; i++) table.Columns.Add(new TableColumn { Width = new GridLength(10) });
        }

        /// <summary>
        /// Only figures with no Membership are drawn here.
        /// </summary>
        public static void DrawFigures(DrawingContext context, Figures figures)
        {
            // Lines are drawn before rectangles, so a rectangle paints over any line it overlaps.
            foreach (var line in figures.Lines.AllLines.Where(line => string.IsNullOrEmpty(line.Membership)))
            {
                line.Draw(context);
            }
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(rectangle => string.IsNullOrEmpty(rectangle.Membership)))
            {
                rectangle.Draw(context);
            }
        }

        /// <summary>
        /// Only report items without a Name are treated as static text and drawn at their fixed
        /// points.
        /// </summary>
        public static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
        {
            // Items with a Name are left out of this pass.
            var staticData =
                reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList();

            foreach (var item in staticData)
            {
                // AddText supplies the text to draw, and the point is its top-left origin on the
                // drawing surface.
                context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
            }
        }

        /// <summary>
        /// Puts a 25 by 25 bordered box with a bold "X" into the cell as a checked-box mark.
        /// </summary>
        public static void DrawCheckBoxPath(TableCell tableCell)
        {
            // The 4-unit left padding shifts the X away from the box's left border.
            var figure = new Figure
            {
                AllowDrop = false,
                Background = Brushes.Transparent,
                Height = new FigureLength(25),
                Width = new FigureLength(25),
                HorizontalOffset = 0,
                VerticalOffset = 0,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(2),
                VerticalAnchor = FigureVerticalAnchor.PageTop,
                HorizontalAnchor = FigureHorizontalAnchor.PageLeft,
                Padding = new Thickness(4, 0, 0, 0)
            };

            // BaselineAlignment Center places the X at the middle of its line inside the box.
            var paragraph = new Paragraph(new Run("X")
            {
                FontWeight = FontWeights.Bold,
                FontSize = 20,
                BaselineAlignment = BaselineAlignment.Center
            });

            figure.Blocks.Add(paragraph);
            figure.BaselineAlignment = BaselineAlignment.Top;
            // A Figure is an inline anchor and cannot go into Blocks directly, so it is wrapped in
            // a paragraph.
            var p = new Paragraph(figure);
            tableCell.Blocks.Add(p);
        }

        /// <summary>
        /// Each ColNumber must be below the row's cell count, or the indexer throws.
        /// </summary>
        public static void CellPadding(TableRow currentRow, List<ContentPadding> listContentForPadding)
        {
            foreach (var contentPadding in listContentForPadding)
            {
                currentRow.Cells[contentPadding.ColNumber].Padding = contentPadding.CellThickness;
            }
        }

        /// <summary>
        /// Same effect as CellPadding.
        /// </summary>
        public static void CellPaddingPoints(TableRow currentRow,
            List<ContentPadding> listContentForPadding)
        {
            foreach (var contentPadding in listContentForPadding)
                currentRow.Cells[contentPadding.ColNumber].Padding = contentPadding.CellThickness;
        }

        /// <summary>
        /// Writes the part heading: an optional top header row, then the row with the check box,
        /// the "Part X" title with its description, the notes text on the right, and a closing
        /// cell.
        /// </summary>
        public static void DrawFirstRow(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            // A null or empty TopHeader skips the extra row, so the heading stays in the row
            // handed in.
            if (!string.IsNullOrEmpty(statement.Part.Headers.TopHeader))
            {
                // The lead cell's right border forms the left edge of the boxed top header.
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // The top header is 16-point bold whatever fontSize is.
                var p1 = new Paragraph(new Run(statement.Part.Headers.TopHeader) { FontSize = 16, FontWeight = FontWeights.Bold });

                // ColSpan here is the full content width, used in many places for rows that span
                // the whole table.
                currentRow.Cells.Add(new TableCell(p1)
                {
                    ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                    BorderThickness = new Thickness(1),
                    BorderBrush = Brushes.Black,
                    Padding = new Thickness(20, 2, 0, 2)
                });
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                // Only the local copy moves to the new row. The caller's row reference is
                // unchanged.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // The moved-to row gets the same base size as the first heading row.
                currentRow.FontSize = fontSize;
            }

            // Heading row layout: a borderless lead, a two-column check box cell, the title cell
            // with ColSpanPart, the notes cell with ColumnsSpanEnd and a closing cell. All but the
            // lead are ruled top and bottom.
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
            // DrawCheckBoxPath fills the cell just added, found as the last cell of the row.
            DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;
            // The run's 16-point size applies to "Part X". The description added next inherits the
            // paragraph's 10-point size.
            var p = new Paragraph(new Run(string.Format("Part {0}", statement.Part.Code)) { FontSize = 16 })
            {
                FontWeight = FontWeights.Bold,
                FontSize = 10,
                Padding = new Thickness(0, 10, 0, 0)
            };
            // The leading newline puts the description on the line below the "Part X" title.
            p.Inlines.Add("\n" + statement.Part.Description);
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpanPart;

            // The notes text comes from StaticDataHelper.Content.Notes, not from the part, so
            // every part heading shows the same notes.
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(StaticDataHelper.Content.Notes))
            {
                FontWeight = FontWeights.Regular,
                FontStyle = FontStyles.Italic,
                FontSize = fontSize,
                Padding = new Thickness(0, 4, 0, 0)
            })
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black,
                TextAlignment = TextAlignment.Right
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColumnsSpanEnd;
            // The closing cell carries the top and bottom rules out to the table edge.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
        }

        /// <summary>
        /// Adds a header row spanning columnSpan with the header in bold and the optional
        /// description in italic. It then opens an empty row for the column headings.
        /// </summary>
        public static void TypeHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString,
            string description)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Only the local copy moves. Later helpers find the new rows by taking the group's
            // last row.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // This bordered lead cell matches the lead cell of the data rows.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // Bold upright header text followed by an italic description, the same pattern as the
            // total and subtotal rows.
            var p = new Paragraph(new Run(headerString) { FontSize = fontSize, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal });
            p.FontSize = fontSize;
            p.FontStyle = FontStyles.Italic;
            var p2 = p;

            // No separator is added when the description is null or empty.
            if (!string.IsNullOrEmpty(description))
                p2.Inlines.Add(string.Format(" {0}", description));
            // The header cell has only a bottom rule and 20 units of left padding. The row
            // appended after it is where TypeColumnNameBase writes the column headings.
            currentRow.Cells.Add(new TableCell(p2)
            {
                ColumnSpan = columnSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                Padding = new Thickness(20, 5, 0, 5)
            });
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Unlike TypeHeader, this writes into the given row instead of appending one, and the
        /// header is all italic.
        /// </summary>
        public static void TypeTableHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString)
        {
            // Adds cells to whatever row it is given. DrawExtra opens a fresh row first when the
            // last row already has cells, and DrawRpnTable passes the group's last row as it is.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The header uses fontSize, not bold, with 10 units of left padding against
            // TypeHeader's 20.
            var p = new Paragraph(new Run(headerString) { FontSize = fontSize, FontStyle = FontStyles.Italic });
            currentRow.Cells.Add(new TableCell(p)
            {
                ColumnSpan = columnSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                Padding = new Thickness(10, 5, 0, 5)
            });
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Adjusts borders after layout by recognising rows through their displayed text. Changing
        /// wording such as "Total Postage", "in this section.", "Total ... Part", "Subtotal" or
        /// "0.001 =" changes which borders apply.
        /// </summary>
        public static void CellsBorder(Table table)
        {
            // Walks every row of the single row group.
            foreach (var row in table.RowGroups[0].Rows)
            {
                // Rows whose second-to-last cell has the standard data border have the right
                // border dropped from the last two cells. A "Total Postage" heading keeps its
                // divider.
                if (row.Cells.Count > 0 && row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1))
                {
                    // The text test casts the first block to Paragraph and its first inline to
                    // Run, so any other content in that cell throws here.
                    if (row.Cells[row.Cells.Count - 1].Blocks.FirstBlock != null &&
                        ((Run)((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline).Text ==
                        "Total Postage")
                    {
                        // For a "Total Postage" heading, the last cell keeps only its bottom rule
                        // and the cell before it keeps its right divider.
                        row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
                        row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 1, 1);
                    }
                    else
                    {
                        // Otherwise both last cells keep only the bottom rule, so the divider
                        // before the trailing cell is removed.
                        row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
                        row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 0, 1);
                    }
                }
            }

            // The first row is the near-invisible spacer and must show no lines.
            foreach (var tableCell in table.RowGroups[0].Rows[0].Cells)
            {
                tableCell.BorderThickness = new Thickness(0.0);
            }

            // Matches rows whose second-to-last cell's first run contains "in this section." and
            // gives their last cell top and bottom rules.
            foreach (var tableCell in table.RowGroups[0].Rows
                .Where(row => row.Cells.Count > 3 && row.Cells[row.Cells.Count - 2].Blocks.FirstBlock != null &&
                              ((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section."))
                .Select(row => row.Cells.Last()))
            {
                tableCell.BorderThickness = new Thickness(0, 1, 0, 1);
            }

            // Part total rows of 4 to 6 cells that name a Part but not BPM get a left divider
            // before the value.
            foreach (var tableCell in table.RowGroups[0].Rows
                .Where(row => row.Cells.Count >= 4 && row.Cells.Count <= 6 && row.Cells[row.Cells.Count - 3].Blocks.FirstBlock != null &&
                              ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Total") &&
                              !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM") &&
                              ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part"))
                .Select(row => row.Cells[row.Cells.Count - 2]))
                tableCell.BorderThickness = new Thickness(1, 0, 0, 0);

            // This reads the third-to-last cell's first block with no null check, so every 5-cell
            // row must have a paragraph there.
            foreach (var row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5 && ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r))
            {
                // The last cell of a five-cell subtotal row keeps only a bottom rule.
                row.Cells.Last().BorderBrush = Brushes.Black;
                row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
            }

            // Rows with the "0.001 =" text get an extra bottom-ruled cell to close the line.
            foreach (var row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4 && r.Cells[r.Cells.Count - 2].Blocks.FirstBlock != null && ((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r))
            {
                // The existing last cell also gets a left divider, and the new cell carries the
                // bottom rule on to the edge.
                row.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);
                row.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
            }
        }

        /// <summary>
        /// Writes the column-heading row into the group's last row, then opens a new row for the
        /// first data row. The two lead cells sit under the spacer and entry-code columns, and
        /// isNeedToAddEmptyCell shifts the headings one more column right.
        /// </summary>
        public static void TypeColumnNameBase(List<string> columnNames, List<CellOptions> cellOptionList,
            List<ContentPadding> contentPaddingsList, TableRow currentRow, bool isNeedToAddEmptyCell)
        {
            // The heading row is the group's last row, normally the empty row TypeHeader or
            // TypeTableHeader just opened.
            var sourceRow = ((TableRowGroup)currentRow.Parent).Rows.Last();
            sourceRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The second lead cell sits above the entry-code column, with a bottom rule that
            // closes the header band.
            sourceRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 1),
                BorderBrush = Brushes.Black
            });
            if (isNeedToAddEmptyCell)
            {
                sourceRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black
                });
            }

            // One centred 12-point cell per column name, in list order.
            foreach (var columnName in columnNames)
            {
                sourceRow.Cells.Add(new TableCell(
                    new Paragraph(new Run(columnName) { FontSize = 12 }) { TextAlignment = TextAlignment.Center })
                {
                    BorderThickness = new Thickness(0, 0, 1, 1),
                    BorderBrush = Brushes.Black,
                    TextAlignment = TextAlignment.Center
                });
            }
            // Header spans are set here. Data rows set content spans themselves, and
            // UpdateFontSize reads these header spans to size data text.
            SetColSpan(cellOptionList, sourceRow, true);
            // A null padding list leaves the default padding.
            if (contentPaddingsList != null)
                CellPadding(sourceRow, contentPaddingsList);

            // Cell 4 must hold a paragraph whose first inline is a Run, or the cast fails. A
            // "Nonbarcoded" heading is dropped to 11 points to fit.
            if (sourceRow.Cells.Count > 4 && ((Run)((Paragraph)sourceRow.Cells[4].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Nonbarcoded"))
                ((Paragraph)sourceRow.Cells[4].Blocks.FirstBlock).Inlines.FirstInline.FontSize = 11;

            ((TableRowGroup)sourceRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Appends a spacing row: an empty lead cell, then one bottom-ruled cell across the full
        /// width.
        /// </summary>
        public static void AddEmptyRow(TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Only the local copy moves. After this the spacing row is the group's last row, and
            // the caller's reference is unchanged.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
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
            // The ruled cell spans ColSpan columns, the full content width used for rows across
            // the whole table.
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
        }

        /// <summary>
        /// Rules the bottom of every cell but the first in the group's last row.
        /// </summary>
        public static void DrawLine(TableRow currentRow)
        {
            // Rules the group's last row in place, replacing any other borders, including the
            // right dividers of data cells.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            foreach (var tableCell in currentRow.Cells.Skip(1))
            {
                tableCell.BorderBrush = Brushes.Black;
                tableCell.BorderThickness = new Thickness(0, 0, 0, 1);
            }
        }

        /// <summary>
        /// Rules the second-to-last row. After the helpers that end by opening an empty row, that
        /// is the last row with content.
        /// </summary>
        public static void DrawLine2(TableRow currentRow)
        {
            // The first cell is skipped, so the lead spacer stays unruled.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            foreach (var tableCell in currentRow.Cells.Skip(1))
            {
                tableCell.BorderBrush = Brushes.Black;
                tableCell.BorderThickness = new Thickness(0, 0, 0, 1);
            }
        }

        /// <summary>
        /// Writes a spacing row and then a subtotal row: code, bold label and bold value. The order
        /// picks which entry code, texts and total are used, and any value other than Second or
        /// Third falls back to the first set.
        /// </summary>
        private static void DrawSubtotal(PartEntityPackage statement, TableRow currentRow, SequenceNumber order)
        {
            // Each of the three sets pairs an entry code, a label, an end text and a total from
            // SubTotalItem.
            string entryCode;
            string subtotalText;
            string subtotalEnd;
            string subtotalValue;
            switch (order)
            {
                case SequenceNumber.Second:
                    entryCode = statement.Part.TableContent.EntryCode5;
                    subtotalText = statement.Part.TableContent.TableContent5;
                    subtotalEnd = statement.Part.TableContent.TableContent5End;
                    subtotalValue = statement.SubTotalItem.Total2;
                    break;

                case SequenceNumber.Third:
                    entryCode = statement.Part.TableContent.EntryCode6;
                    subtotalText = statement.Part.TableContent.TableContent6;
                    subtotalEnd = statement.Part.TableContent.TableContent6End;
                    subtotalValue = statement.SubTotalItem.Total3;
                    break;

                // SequenceNumber.First and any other value use the first set.
                default:
                    entryCode = statement.Part.TableContent.EntryCode3;
                    subtotalText = statement.Part.TableContent.TableContent3;
                    subtotalEnd = statement.Part.TableContent.TableContent3End;
                    subtotalValue = statement.SubTotalItem.Total;
                    break;
            }

            // The spacing row comes first. AddNotesAndSubtotal removes it by position, so the
            // order of the two appends matters.
            AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // currentRow now names the subtotal row. The caller's reference still points to its
            // old row.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

            // Subtotal row cells: lead, entry code, label, value and a closing cell. SpanTotalRow
            // is applied by position at the end.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // The entry code is measured against the spacing row's full-width cell at index 1, so
            // the whole content width is available.
            AddCell(currentRow, entryCode);
            // The run is bold upright and the paragraph italic regular, so subtotalEnd, added
            // below, reads italic.
            var p = new Paragraph(new Run(subtotalText)
            {
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            })
            {
                FontSize = 12,
                FontStyle = FontStyles.Italic,
                FontWeight = FontWeights.Regular
            };
            var p2 = p;
            p2.Inlines.Add(subtotalEnd);
            currentRow.Cells.Add(new TableCell(p2)
            {
                TextAlignment = TextAlignment.Right,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 1, 1)
            });
            currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            // The row above is the two-cell spacing row, so there is no cell at index 3 and the
            // value keeps 12 points.
            AddCell(12, TextAlignment.Right, currentRow, subtotalValue);
            currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 0, 1)
            });
            // This must run last, after all five cells exist, because SpanTotalRow indexes them.
            SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
        }

        /// <summary>
        /// Notes row, then subtotal, with the subtotal's spacing row removed so the subtotal sits
        /// right under the notes. Then rules and a trailing empty row for the next table.
        /// </summary>
        public static void AddNotesAndSubtotal(string notes, double fontSize, TableRow currentRow,
            PartEntityPackage statement, SequenceNumber order)
        {
            // AddHeaderTotal leaves the notes row last with no empty row after it.
            AddHeaderTotal(notes, fontSize, currentRow);
            // DrawSubtotal adds a spacing row and then the subtotal row after the notes.
            DrawSubtotal(statement, currentRow, order);
            ((TableRowGroup)currentRow.Parent).Rows.Remove(((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count() - 2]);
            // After the removal, the second-to-last row is the notes row, so the rule lands under
            // the notes.
            DrawLine2(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // The empty row added just before stays blank, giving space between the subtotal and
            // this spacing row. The row after it is left open for the next table.
            AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Appends the footer text row and clears all borders on the previous last row. Afterwards
        /// the footer cells get a top rule, and an empty row is left for the next caller.
        /// </summary>
        public static void AddFooterTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // When Start calls this, the previous last row is the part total row, so all its
            // borders are cleared, including the value box.
            foreach (var tableCell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
            }
            // This is the row added just above. The row whose borders were cleared is the one
            // before it.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The footer row's lead cell has no borders.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            // AddCellMargin sizes the footer against cell index 1 of the row above.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter);
            // The span is set after the cell exists, since it is reached by index.
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // currentRow still names the footer row, not the empty row just appended, so the top
            // rule goes on the footer.
            foreach (var tableCell in currentRow.Cells.Skip(1))
            {
                tableCell.BorderThickness = new Thickness(0, 1, 0, 0);
                tableCell.BorderBrush = Brushes.Black;
            }
        }

        /// <summary>
        /// Writes a spacing row, two empty rows, the bold option name, and then the option row with
        /// code, text and amount.
        /// </summary>
        private static void DrawOption(PartEntityPackage statement, TableRow currentRow)
        {
            // Option box
            AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            //option Name row
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The option name row is a lead cell plus one bold full-width cell with a bottom rule.
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) { FontSize = 12 }))
            {
                ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
                BorderThickness = new Thickness(0, 0, 0, 1),
                BorderBrush = Brushes.Black,
                Padding = new Thickness(10, 0, 0, 0),
                FontWeight = FontWeights.Bold
            });

            //option row
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 1, 0),
                BorderBrush = Brushes.Black
            });
            // EntryCode4 labels the option row, while subtotal one uses EntryCode3.
            AddCell(currentRow, statement.Part.TableContent.EntryCode4);
            // Without an option item, the "_" placeholders in the text become five underscores as
            // blanks to fill in. With one, they take the piece count, and the amount is left blank
            // if empty.
            if (statement.OptionItem == null)
            {
                // Every underscore is replaced, so a text with two underscores gets ten.
                AddCell(12, TextAlignment.Right, currentRow,
                    statement.Part.TableContent.TableContent4.Replace("_", "_____"));
                AddCell(12, TextAlignment.Right, currentRow, "");
            }
            else
            {
                // With NumberOfPieces "12", each underscore in TableContent4 becomes "12". An
                // empty value falls back to the five-underscore blank.
                AddCell(12, TextAlignment.Right, currentRow,
                    !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces)
                        ? statement.Part.TableContent.TableContent4.Replace("_", statement.OptionItem.NumberOfPieces)
                        : statement.Part.TableContent.TableContent4.Replace("_", "_____"));
                AddCell(12, TextAlignment.Right, currentRow,
                    !string.IsNullOrEmpty(statement.OptionItem.Total) ? statement.OptionItem.Total : "");
            }
            // Bold goes on the amount cell, which is last until the closing cell is added.
            currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            currentRow.Cells.Add(new TableCell
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0, 0, 0, 1)
            });
            SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
        }

        /// <summary>
        /// Appends an italic full-width text row with no borders. No trailing row is opened.
        /// </summary>
        public static void AddHeaderTotal(string header, double fontSize, TableRow currentRow)
        {
            //header total
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // The notes or header row becomes the group's last row, and no empty row follows it.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            // The text is sized against cell index 1 of the row above, like the footers.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, header);
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            // Italic on the cell is inherited by the paragraph, which sets no style of its own.
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
        }

        /// <summary>
        /// Appends a spacing row with its rule cleared, then the italic footer text row, then an
        /// empty row for whatever follows.
        /// </summary>
        public static void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
        {
            AddEmptyRow(currentRow);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Count - 2 is the spacing row from AddEmptyRow, so the footer follows with no line
            // above it.
            foreach (var tableCell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
            {
                tableCell.BorderThickness = new Thickness(0);
            }
            // This is the row just appended, below the spacing row whose rule was cleared.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black
            });
            // Sized against cell index 1 of the spacing row, which spans the full width, so long
            // footers rarely need shrinking.
            AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter);
            currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
            currentRow.Cells[1].FontStyle = FontStyles.Italic;
            currentRow.Cells[1].BorderThickness = new Thickness(0);
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
        }

        /// <summary>
        /// Part L
        /// </summary>
        public static bool DrawMarketTable(List<EntryItemPackage> entryItemPackageList, string header,
            string description,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            // Starting from the group's last row means a caller's older row reference still leads
            // to the current end of the table.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // false adds no extra lead cell, so headings start at cell 2, after the two lead
            // cells.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow, false);
            // Each entry fills the open last row, then opens a fresh row for the next entry or for
            // whatever follows the table.
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // The price is right aligned with a 2-unit margin and sized against the cell at
                // the same index in the row above.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                // The piece count is centred at 12 points.
                AddCell(currentRow, statement.NumberOfPieces);
                // TotalPostage is sized against its content span * 10 + 58. For example, a span of
                // 7 allows 128 units.
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                // The empty trailing cell closes the row. CellsBorder later adjusts the borders of
                // the last two cells.
                AddCell(currentRow, "");
                // Content spans go on only after every cell of the row is in place.
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Part M
        /// </summary>
        public static bool DrawRpnTable(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // TypeTableHeader writes into this last row rather than appending one, and the header
            // is italic, not bold.
            TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable,
                cellOptionsList, null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // This table has a PriceCategory cell, which the market table does not.
                AddCell(currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Parts H, I
        /// </summary>
        public static bool DrawCartonTable(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // The carton header has no description.
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Columns come from the Carton list, with no padding list.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.Carton, cellOptionsList, null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        /// <summary>
        /// Extra services table. The column-heading row is given a top border, each price category
        /// is split into a plain lead and an italic bracketed part, certain entry codes are greyed
        /// per form type, and then a footer is added.
        /// </summary>
        public static bool DrawExtra(List<EntryItemPackage> entryItemPackageList, string header, string footer,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            // A last row that already has cells is left alone and a new row is opened, so the
            // italic header never shares a row.
            if (currentRow.Cells.Count > 0)
            {
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            }
            TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);
            // true adds the extra lead cell in the heading row, shifting headings one column right
            // of the data cells.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.STable, cellOptionsList, null, currentRow, true);
            // After TypeColumnNameBase, the heading row is second to last, because an empty row
            // follows it.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];
            // Skip(1) leaves the lead spacer without a top rule.
            foreach (var cell in currentRow.Cells.Skip(1))
            {
                // Only the top side changes. The left, right and bottom widths set by
                // TypeColumnNameBase are kept.
                cell.BorderThickness = new Thickness(cell.BorderThickness.Left, 1, cell.BorderThickness.Right,
                    cell.BorderThickness.Bottom);
            }

            foreach (var statement in entryItemPackageList)
            {
                // The first pass takes the empty row TypeColumnNameBase opened, and later passes
                // take the row opened at the end of the previous entry.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // "Fee (per piece)" becomes "Fee" in the plain run and "(per piece)" in the italic
                // inline. The space before "(" is dropped.
                if (statement.PriceCategory != null && statement.PriceCategory.Contains("("))
                {
                    // firstPart drops everything from the character before the first "(" onward,
                    // and secondPart keeps everything from that "(" on.
                    var firstPart = string.IsNullOrEmpty(statement.PriceCategory) ? "" : statement.PriceCategory.Remove(statement.PriceCategory.IndexOf("(") - 1);
                    var secondPart = string.IsNullOrEmpty(statement.PriceCategory) ? "" : statement.PriceCategory.Remove(0, statement.PriceCategory.IndexOf("("));

                    // The run is upright while the paragraph is italic, so only the bracketed
                    // inline added next reads italic.
                    var p = new Paragraph(new Run(firstPart) { FontSize = 12, FontStyle = FontStyles.Normal }) { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular };
                    p.Inlines.Add(secondPart);
                    currentRow.Cells.Add(new TableCell(p)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }
                else
                {
                    // Without a bracket, the whole category is one upright run.
                    var p = new Paragraph(new Run(statement.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal }) { FontSize = 12, FontStyle = FontStyles.Italic, FontWeight = FontWeights.Regular };
                    currentRow.Cells.Add(new TableCell(p)
                    {
                        TextAlignment = TextAlignment.Left,
                        BorderThickness = new Thickness(0, 0, 1, 1),
                        BorderBrush = Brushes.Black,
                        Padding = new Thickness(10, 0, 0, 0)
                    });
                }

                // Price and pieces are centred. Only the total below is right aligned.
                AddCell(currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage);
                AddCell(currentRow, "");
                // Content spans are set before the greyed cells are chosen. SetColour works on
                // cell indexes, so spans do not change which cells it reaches.
                SetColSpan(cellOptionsList, currentRow, false);

                // Greyed cells depend on the form type and entry code. Cell indexes count the lead
                // spacer as 0.
                switch (StaticDataHelper.Content.Type.ToUpper())
                {
                    // On 3600PM, S17 greys indexes 3 to 6: price, pieces, total and the trailing
                    // blank.
                    case "3600PM":
                        if (statement.EntryCode.ToUpper() == "S17")
                            SetColour(currentRow, new List<int> { 3, 4, 5, 6 });
                        break;

                    case "3602R":
                    case "3602N":
                        switch (statement.EntryCode.ToUpper())
                        {
                            case "S1":
                            case "S6":
                            case "S8":
                            case "S9":
                            case "S11":
                            case "S12":
                            case "S2":
                            case "S3":
                            case "S13":
                                // For these codes every cell but the lead spacer is greyed, from
                                // the entry code to the trailing blank.
                                SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6 });
                                break;
                        }
                        break;

                    case "3605R":
                        if (statement.EntryCode.ToUpper() == "S17")
                            SetColour(currentRow, new List<int> { 3, 4, 5, 6 });
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            // With footer2, the footer gets its own unruled row and footer2 takes the ruled
            // closing row. Otherwise the footer itself closes with the rule.
            if (!string.IsNullOrEmpty(footer2))
            {
                // The footer goes into the empty row left open by the last entry.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                // Two plain lead cells with no borders, so this footer row carries no rule.
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell());
                var p2 = new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic })
                {
                    TextAlignment = TextAlignment.Left
                };
                // The footer cell has no borders and spans one less than ColSpan.
                currentRow.Cells.Add(new TableCell(p2));
                // One less than the full span, because two lead cells come first.
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

                // footer2 row: an unruled lead, a ruled second cell, then the ruled text, so the
                // rule runs from the entry-code column to the right edge.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                var p = new Paragraph(new Run(footer2) { FontSize = fontSize, FontStyle = FontStyles.Italic })
                {
                    TextAlignment = TextAlignment.Left
                };
                currentRow.Cells.Add(new TableCell(p)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // Same ruled layout as the footer2 row, but with the footer text.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell());
                currentRow.Cells.Add(new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                var p = new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic })
                {
                    TextAlignment = TextAlignment.Left
                };
                currentRow.Cells.Add(new TableCell(p)
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness(0, 0, 0, 1)
                });
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }

            // No empty row is opened after the footer, so the footer row is the group's last row
            // when this returns.
            return true;
        }

        private static bool DrawEntryTableShort(List<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // Columns from EntryTableShort, with no padding list and no extra lead cell.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.EntryTableShort, cellOptionsList, null, currentRow, false);

            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Entry);
                AddCell(currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                // The total's width is its content span at this index times 10 plus 58, less the
                // previous cell's borders.
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawPalletFee(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Headings use SpanPalletFee whatever list is passed, while data rows use
            // cellOptionsList. Start passes the same list to both.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.PalletFee,
                StaticDataHelper.Content.ColSpan.SpanPalletFee, null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Entry);
                AddCell(currentRow, statement.PriceCategory);
                // In this table pieces come before price.
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawTableH(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Headings use SpanNonpresortedParcels whatever list is passed, while data rows use
            // cellOptionsList.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.HTable,
                StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // Zone and Entry are centred cells between the code and the piece count.
                AddCell(currentRow, statement.Zone);
                AddCell(currentRow, statement.Entry);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawParcelsTable(List<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // Headings use SpanParcelsH whatever cellOptionsList is.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.Parcels7, StaticDataHelper.Content.ColSpan.SpanParcelsH,
                null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // The price category is left aligned with a 2-unit left margin.
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawFeeTable(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Headings use SpanNonpresortedParcels with its padding list, independent of
            // cellOptionsList.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.FeeTable,
                StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels,
                currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // Zone takes the place that other tables give to price category.
                AddCell(currentRow, statement.Zone);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawEntryTable(List<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // EntryTable headings with the passed spans and no padding list.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.EntryTable, cellOptionsList,
                null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Entry);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                // The price cell is greyed for H19 and H20.
                if (statement.EntryCode == "H19" || statement.EntryCode == "H20")
                    currentRow.Cells.Last().Background = Brushes.Silver;
                // The grey test runs right after the price cell is added, so Cells.Last is that
                // cell.
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawShortTable(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // true adds one extra lead cell in the heading row only, so by index each data cell
            // faces the heading cell one position to its left.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawEightColumnsTable(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Uses the ShortTable column names, like DrawShortTable, with Zone in place of price
            // category in the data rows.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // Zone is left aligned with a margin, unlike the centred zone of the fee tables.
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Zone);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawNonPresorted(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool isFlats)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // isFlats picks both the column names and the padding list.
            TypeColumnNameBase(isFlats ? StaticDataHelper.Content.Columns.BarcodedFeeTable : StaticDataHelper.Content.Columns.FeeTable,
                cellOptionsList, isFlats ? StaticDataHelper.Content.CellsPadding.PaddingNonpresortedFlats : StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Zone);
                // Only flats rows get the barcode cell, matching the extra barcoded heading
                // column.
                if (isFlats)
                    AddCell(currentRow, statement.IsBarcoded);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }

            return true;
        }

        public static bool DrawBalloon(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // true adds the extra heading lead cell, as in DrawShortTable.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow, true);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Zone);
                // DimWeightPrice is a centred cell between zone and price.
                AddCell(currentRow, statement.DimWeightPrice);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");

                SetColSpan(cellOptionsList, currentRow, false);

                // Greyed cells follow entry code: column 3 for the first group, column 4 for the
                // second.
                switch (statement.EntryCode.ToUpper())
                {
                    case "A21":
                    case "A22":
                    case "A23":
                    case "D20":
                    case "D21":
                    case "D22":
                        // Counting the lead as 0, index 3 is DimWeightPrice and index 4 is Price.
                        SetColour(currentRow, new List<int> { 3 });
                        break;
                    case "A24":
                    case "A25":
                    case "A26":
                    case "A27":
                    case "D23":
                    case "D24":
                    case "D25":
                    case "D26":
                        SetColour(currentRow, new List<int> { 4 });
                        break;
                }

                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        ///Part C (4)  Section C.

        public static bool DrawTableC(List<EntryItemPackage> entryItemPackageList, string header, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Headings use SpanParcelSelect and PaddingParcelSelect.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTableC, StaticDataHelper.Content.ColSpan.SpanParcelSelect,
                StaticDataHelper.Content.CellsPadding.PaddingParcelSelect, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // C19 merges zone, entry and category into one wider cell sized from
                // SpanParcelSelect2, and uses those spans and greyed cells for the rest of the
                // row.
                if (statement.EntryCode.ToUpper() == "C19")
                {
                    // The width is the SpanParcelSelect2 content span at this index times 10, less
                    // the previous cell's borders. A missing column gives 0 - 0 - 1 = -1, and the
                    // font drops to the floor.
                    AddCell(fontSize, TextAlignment.Center, currentRow, statement.PriceCategory,
                        StaticDataHelper.Content.ColSpan.SpanParcelSelect2.Where(
                            optionse => optionse.ColNumber == currentRow.Cells.Count)
                            .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                }
                else
                {
                    AddCell(currentRow, statement.Zone);
                    AddCell(currentRow, statement.Entry);
                    AddCell(currentRow, statement.PriceCategory);
                }
                // For C19 the row has two fewer cells from here on, so each later value sits two
                // indexes lower than in an ordinary row.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                // The total's width always comes from SpanParcelSelect at the current index, even
                // for C19 rows.
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    StaticDataHelper.Content.ColSpan.SpanParcelSelect.Where(
                        optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                if (statement.EntryCode.ToUpper() != "C19")
                    SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect, currentRow, false);
                else
                {
                    SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect2, currentRow, false);
                    // For a C19 row, cells 6 and 7 are DiscountTotal and FeeTotal.
                    SetColour(currentRow, new List<int> { 6, 7 });
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawOverTableShort(List<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // OverTableShort headings with the passed spans and no padding.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableShort, cellOptionsList,
                null, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Entry);
                AddCell(currentRow, statement.PriceCategory);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                // OrAmountAffixed sits between price and pieces.
                AddCell(currentRow, statement.OrAmountAffixed);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PiecesSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundPrice);
                AddCell(currentRow, statement.Pounds);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundsSubtotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Entry and parcel table. is3602 picks which entry codes merge the entry and category
        /// columns into one cell. Merged rows take widths and spans from cellOptionsList2, so that
        /// list must be non-null whenever such a code occurs.
        /// </summary>
        public static bool DrawParcels(List<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow, bool is3602)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // All rows share the GTable headings. Merged rows differ only in data spans and
            // widths.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.GTable, cellOptionsList, null, currentRow, false);

            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                // is2columns marks a row whose Entry and PriceCategory share one cell.
                var is2columns = false;
                AddCell(currentRow, statement.EntryCode);
                if (!is3602)
                {
                    switch (statement.EntryCode.ToUpper())
                    {
                        case "G16":
                        case "G7":
                            // Width is the cellOptionsList2 content span at this index times 10,
                            // less the previous cell's borders.
                            AddCell(fontSize, TextAlignment.Center, currentRow, statement.PriceCategory,
                                cellOptionsList2.
                                    Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                                    .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                            is2columns = true;
                            break;

                        default:
                            AddCell(currentRow, statement.Entry);
                            AddCell(currentRow, statement.PriceCategory);
                            break;
                    }
                }
                else
                {
                    switch (statement.EntryCode.ToUpper())
                    {
                        case "H14":
                        case "H13":
                        case "F17":
                        case "F18":
                        case "G18":
                        case "G9":
                            AddCell(fontSize, TextAlignment.Center, currentRow, statement.PriceCategory,
                                cellOptionsList2.
                                    Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                                    .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                            is2columns = true;
                            break;

                        case "J9":
                            // J9 merges only on form 3602N. Otherwise it falls through to the two
                            // normal cells.
                            if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
                            {
                                AddCell(fontSize, TextAlignment.Center, currentRow, statement.PriceCategory,
                                    cellOptionsList2.
                                        Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                                is2columns = true;
                                break;
                            }
                            // J9 on other forms falls through to these two ordinary cells, then
                            // leaves the switch.
                            AddCell(currentRow, statement.Entry);
                            AddCell(currentRow, statement.PriceCategory);
                            break;

                        default:
                            AddCell(currentRow, statement.Entry);
                            AddCell(currentRow, statement.PriceCategory);
                            break;
                    }
                }
                if (!is2columns)
                {
                    // Ordinary rows size right-aligned values against the cell at the same index
                    // in the row above.
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                    // The price cell is greyed for H13 and H14.
                    if (statement.EntryCode.ToUpper() == "H13" || statement.EntryCode.ToUpper() == "H14")
                        currentRow.Cells.Last().Background = Brushes.Silver;
                    AddCell(currentRow, statement.NumberOfPieces);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                }
                else
                {
                    // Merged rows size against cellOptionsList2 spans, since the row above may not
                    // share their layout.
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price, cellOptionsList2);
                    if (statement.EntryCode.ToUpper() == "H13" || statement.EntryCode.ToUpper() == "H14")
                        currentRow.Cells.Last().Background = Brushes.Silver;
                    AddCell(currentRow, statement.NumberOfPieces);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage, cellOptionsList2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal, cellOptionsList2);
                    AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal, cellOptionsList2);
                }
                // The total's width comes from cellOptionsList in both layouts, looked up at the
                // current index.
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                // The span list chosen here follows the same code tests as the merge choice above,
                // so spans match the cells written.
                if (!is3602)
                {
                    switch (statement.EntryCode.ToUpper())
                    {
                        case "G16":
                        case "G7":
                            SetColSpan(cellOptionsList2, currentRow, false);
                            break;

                        default:
                            SetColSpan(cellOptionsList, currentRow, false);
                            break;
                    }
                }
                else
                {
                    switch (statement.EntryCode.ToUpper())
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
                            // J9 chooses its list by the same form test as the merge above.
                            SetColSpan(StaticDataHelper.Content.Type.ToUpper() == "3602N"
                                    ? cellOptionsList2
                                    : cellOptionsList, currentRow,
                                false);
                            break;

                        default:
                            SetColSpan(cellOptionsList, currentRow, false);
                            break;
                    }
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawCarrierRoute(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            // Headings use LongTable names with the carrier-route padding.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.LongTable,
                cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                AddCell(currentRow, statement.Zone);
                AddCell(currentRow, statement.Entry);
                // Amounts are right aligned with a margin, and counts such as pieces and pounds
                // are centred.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PiecesSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundPrice);
                AddCell(currentRow, statement.Pounds);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundsSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawPresorted(List<EntryItemPackage> entryItemPackageList, string header,
            List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow)
        {
            // A second span list means the barcoded layout, which has an extra barcode column.
            var isBarcoded = cellOptionsList2 != null;
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);
            if (isBarcoded)
            {
                // Barcoded headings use SpanPresortedFlats, and non-barcoded ones
                // SpanCarrierRoute, whatever cellOptionsList is. Start passes the same lists.
                TypeColumnNameBase(StaticDataHelper.Content.Columns.BarcodedTable,
                    StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
            }
            else
            {
                TypeColumnNameBase(StaticDataHelper.Content.Columns.LongTable, StaticDataHelper.Content.ColSpan.SpanCarrierRoute,
                    StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
            }

            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // A66 and A67 put the barcode value in one wide merged cell, sized from
                // cellOptionsList2, instead of zone, entry and barcode.
                switch (statement.EntryCode.ToUpper())
                {
                    case "A67":
                    case "A66":
                        // The merged barcode cell is one point smaller than fontSize and is sized
                        // by width from cellOptionsList2 at this index.
                        AddCell(fontSize - 1, TextAlignment.Center, currentRow, statement.IsBarcoded, cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                        break;

                    default:
                        AddCell(currentRow, statement.Zone);
                        AddCell(currentRow, statement.Entry);
                        if (isBarcoded)
                            AddCell(fontSize - 1, TextAlignment.Center, currentRow, statement.IsBarcoded);
                        break;
                }
                // From price to pound subtotal the values are centred and sized against the row
                // above.
                AddCell(currentRow, statement.Price);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCell(currentRow, statement.PiecesSubtotal);
                AddCell(currentRow, statement.PoundPrice);
                AddCell(currentRow, statement.Pounds);
                AddCell(currentRow, statement.PoundsSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                // Span and grey changes for A65 to A67 apply only in the barcoded layout.
                // Otherwise those rows keep their default spans.
                switch (statement.EntryCode.ToUpper())
                {
                    case "A65":
                        if (isBarcoded)
                        {
                            SetColSpan(cellOptionsList, currentRow, false);
                            // In the barcoded layout, index 4 of an A65 row is its IsBarcoded
                            // cell.
                            SetColour(currentRow, new List<int> {4});
                        }
                        break;
                    case "A66":
                    case "A67":
                        if (isBarcoded)
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            // For A66 and A67 these are price (3), pound price (6), pounds (7),
                            // pound subtotal (8), discount (10) and fee (11).
                            SetColour(currentRow, new List<int> {3, 6, 7, 8, 10, 11});
                        }
                        break;

                    default:
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        /// <summary>
        /// Over-weight table with pieces and pounds. Listed codes, with I7 and J18 only on form
        /// 3602N, merge entry and category into one cell and use cellOptionsList2 for spans and
        /// greyed cells.
        /// </summary>
        public static bool DrawOverTable(List<EntryItemPackage> entryItemPackageList, string header, string description,
            List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            // Headings use the OverTable names and PaddingOver.
            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTable, cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // These codes are compared case-sensitively, while DrawParcels uppercases the
                // entry code first.
                if (statement.EntryCode == "F41" || statement.EntryCode == "F42"
                    || statement.EntryCode == "G18" || statement.EntryCode == "H33" ||
                    statement.EntryCode == "H34" || (StaticDataHelper.Content.Type.ToUpper() == "3602N" && statement.EntryCode == "I7") ||
                    (StaticDataHelper.Content.Type.ToUpper() == "3602N" && statement.EntryCode == "J18"))
                {
                    AddCell(fontSize, TextAlignment.Center, currentRow, statement.PriceCategory,
                        cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                            .Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10);
                }
                else
                {
                    AddCell(currentRow, statement.Entry);
                    AddCell(currentRow, statement.PriceCategory);
                }
                // Unlike DrawParcels, merged rows here size the values that follow against the row
                // above, not against cellOptionsList2.
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.OrAmountAffixed);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PiecesSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundPrice);
                AddCell(currentRow, statement.Pounds);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundsSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                // FeeTotal is a plain centred cell in this table.
                AddCell(currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                // This switch is case-sensitive like the merge test, so the span choice matches
                // the cells written.
                switch (statement.EntryCode)
                {
                    case "G18":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // In a merged row, index 4 is OrAmountAffixed and indexes 6 to 9 run from
                        // piece subtotal to pound subtotal.
                        SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
                        break;
                    case "F41": case "F42":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // Form 3602N greys one more column (6) for F41 and F42.
                        SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() != "3602N"
                            ? new List<int> { 4, 7, 8, 9 }
                            : new List<int> { 4, 6, 7, 8, 9 });
                        break;
                    case "H34": case "H33":
                        SetColSpan(cellOptionsList2, currentRow, false);
                        // In a merged row, the non-3602N list reaches from price (3) to fee (12),
                        // skipping pieces and piece subtotal.
                        SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() != "3602N"
                            ? new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 }
                            : new List<int> { 3, 4, 6, 7, 8, 9 });
                        break;
                    case "I7":
                        if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
                            break;
                        }
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                    case "J18":
                        if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
                        {
                            SetColSpan(cellOptionsList2, currentRow, false);
                            SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
                            break;
                        }
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                    default:
                        SetColSpan(cellOptionsList, currentRow, false);
                        break;
                }
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        public static bool DrawLettersWith(List<EntryItemPackage> entryItemPackageList, string header,
            string description, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
        {
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
            TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);
            TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableWith, cellOptionsList,
                StaticDataHelper.Content.CellsPadding.PaddingOverWith, currentRow, false);
            foreach (var statement in entryItemPackageList)
            {
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add(new TableCell
                {
                    BorderThickness = new Thickness(0, 0, 1, 0),
                    BorderBrush = Brushes.Black
                });
                AddCell(currentRow, statement.EntryCode);
                // Entry has its own cell, and this table never merges it with another column.
                AddCell(currentRow, statement.Entry);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.Price);
                AddCell(currentRow, statement.OrAmountAffixed);
                AddCell(currentRow, statement.NumberOfPieces);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PiecesSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundPrice);
                AddCell(currentRow, statement.Pounds);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.PoundsSubtotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.SubtotalPostage);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.DiscountTotal);
                AddCellMargin(fontSize, TextAlignment.Right, currentRow, statement.FeeTotal);
                AddCell(fontSize, TextAlignment.Right, currentRow, statement.TotalPostage,
                    cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count)
                        .Select(optionse => optionse.ContentColSpan)
                        .FirstOrDefault() * 10 + 58);
                AddCell(currentRow, "");
                switch (statement.EntryCode.ToUpper())
                {
                    case "H39":case "H40":
                        // These checks compare Type without ToUpper, unlike the rest of the class,
                        // so a lower-case type takes the non-3602N columns.
                        SetColour(currentRow, StaticDataHelper.Content.Type != "3602N"
                            ? new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 }
                            : new List<int> { 3, 4, 6, 7, 8, 9 });
                        break;
                    case "F47":
                    case "F48":
                        SetColour(currentRow, StaticDataHelper.Content.Type != "3602N"
                            ? new List<int> { 4, 7, 8, 9 }
                            : new List<int> { 4, 6, 7, 8 });
                        break;
                }
                // Spans are set after greying here, the reverse of the other tables. Both work on
                // indexes, so the order does not change the result.
                SetColSpan(cellOptionsList, currentRow, false);
                ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            }
            return true;
        }

        ///Function to color cells into silver

        private static void SetColour(TableRow currentRow, IEnumerable<int> cellNumbers)
        {
            // Indexes past the row's cell count are skipped, so lists longer than a short row are
            // harmless.
            foreach (var i in cellNumbers)
            {
                if (currentRow.Cells.Count > i)
                    currentRow.Cells[i].Background = Brushes.Silver;
            }
        }

        ///Draws Header of Part for Part D Body if it continued to other pages

        public static bool DrawPartContinuedHeader(PartEntityPackage statement, double fontSize, TableRow currentRow, string description)
        {
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
            // Same layout as the heading row of DrawFirstRow, with "Continued" in the title and
            // the given description below it.
            currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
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
            // The check box goes into the two-column cell just added.
            DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;
            var p = new Paragraph(new Run(string.Format("Part {0} Continued", statement.Part.Code)) { FontSize = 16 })
            {
                FontWeight = FontWeights.Bold,
                FontSize = 10,
                Padding = new Thickness(0, 10, 0, 0)
            };
            p.Inlines.Add("\n" + description);
            currentRow.Cells.Add(new TableCell(p)
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpanPart;

            currentRow.Cells.Add(new TableCell(new Paragraph(new Run(StaticDataHelper.Content.Notes))
            {
                FontWeight = FontWeights.Regular,
                FontStyle = FontStyles.Italic,
                FontSize = fontSize,
                Padding = new Thickness(0, 4, 0, 0)
            })
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black,
                TextAlignment = TextAlignment.Right
            });
            // ColumnsSpanEnd matches the notes cell of the first heading row.
            currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColumnsSpanEnd;
            currentRow.Cells.Add(new TableCell
            {
                BorderThickness = new Thickness(0, 1, 0, 1),
                BorderBrush = Brushes.Black
            });
            ((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

            // Returns true, which Start stores so the header is not repeated within a group.
            return true;
        }

        /// <summary>
        /// Writes the paginated document to an XPS file, adding ".xps" when the path has another or
        /// no extension. FileMode.Create overwrites an existing file.
        /// </summary>
        public static void SaveXps(string path, DocumentPaginator dp)
        {
            // A null or empty path throws before any file is touched.
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }
            // The extension test is case-insensitive, so ".XPS" is kept. "report.pdf" becomes
            // "report.pdf.xps" and "report" becomes "report.xps".
            if (Path.GetExtension(path).ToLower() != ".xps")
            {
                path = path + ".xps";
            }

            // The inner using disposes the XpsDocument before the package is closed.
            using (Package package = Package.Open(path, FileMode.Create))
            {
                using (XpsDocument doc = new XpsDocument(package, CompressionOption.Maximum))
                {
                    // The second argument, false, turns off batch mode, so pages are written in
                    // one call.
                    XpsSerializationManager rsm = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
                    // SaveAsXaml writes every page the paginator produces.
                    rsm.SaveAsXaml(dp);
                }
            }
        }

        /// <summary>
        /// Adds a user notes row to the last table of the last section. Nothing is added unless the
        /// document ends with a section whose last block is a table.
        /// </summary>
        public static void DrawUserNotes(string userNotes, FlowDocument flowDoc)
        {
            Table table = null;

            {
                // Only the document's last block is checked. A table in an earlier section is not
                // used.
                var sect = flowDoc.Blocks.LastBlock as Section;
                if (sect != null)
                    if (sect.Blocks.LastBlock is Table)
                        table = sect.Blocks.LastBlock as Table;
            }

            if (table == null)
                return;
            // The notes row goes after every existing row of the first row group.
            table.RowGroups[0].Rows.Add(new TableRow());
            var tableRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            tableRow.Cells.Add(new TableCell());

            // The notes paragraph sets no size or style, so it takes what it inherits.
            var p = new Paragraph(new Run(userNotes));

            // One empty lead cell plus a span of 68 fills the 69 columns laid out by
            // AddSectionForTable.
            tableRow.Cells.Add(new TableCell(p)
            {
                BorderThickness = new Thickness(0, 0, 0, 0),
                BorderBrush = Brushes.Black,
                ColumnSpan = 68
            });
        }
    }
}
