/*
 * Builds the rows of one part of a WPF FlowDocument statement, choosing which entry tables to draw
 * from the part's letter code and from which tables hold packages. DrawEntry writes the heading
 * row into the caller's table and hands off to Start. Start walks the part's tables in a fixed
 * order and calls TableDecorHelper drawers, subtotals, notes and footers, all on the shared
 * _currentRow cursor. Most tables with entries first pass through TableExists, which opens a new
 * page-broken Section with its own table and moves the cursor there, unless the current row group
 * holds exactly three rows. Local flags in Start record which groups drew something and pick the
 * subtotal, footer and total rows. DrawPartTotal appends the closing total row and leaves the
 * cursor on it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;


using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using daltebex.RPTX;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Calls on one instance share _currentRow, so drawing two statements at once through the same
    /// instance would mix their rows. DrawEntry must run first, because every other member reads
    /// _currentRow and it starts out null.
    /// </summary>
    public class TableDecor_201401
    {
        #region private variable

        /// <summary>
        /// The write cursor for every helper call. DrawEntry sets it in the caller's table,
        /// AddSectionForTable moves it into each new section's table, and DrawPartTotal moves it to
        /// the total row. Whatever row it points at when a helper runs is where that helper writes
        /// or appends.
        /// </summary>
        private TableRow _currentRow;

        #endregion

        /// <summary>
        /// Adds the first row for the part heading, then an empty row that Start and the helpers
        /// fill. _currentRow keeps the row being written, and it moves as sections and rows are
        /// added.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // RowGroups[0] must already exist in the caller's table, or the index throws. The new
            // row goes at the end, so any rows already in that group stay above the heading.
            table.RowGroups[0].Rows.Add(new TableRow());
            // The row just added is read back as the last row of the group; the class tracks its
            // newest row this way throughout.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Only the heading row gets the caller's font size here. The empty row added below it
            // does not set FontSize.
            _currentRow.FontSize = fontSize;
            // DrawFirstRow writes the part heading into this row before the cursor moves on.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // This second row is the one Start begins with. AddSectionForTable adds no section
            // when the group holds exactly three rows. So if the caller's table arrived with one
            // row, it now holds three, and the first table that exists is drawn here rather than
            // on a new page.
            table.RowGroups[0].Rows.Add(new TableRow());
            // From here on _currentRow is the empty row, not the heading row.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

            // Start does all the part-specific drawing and the closing total. Nothing runs after
            // it in this method.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Lays out every table that exists for the part whose letter is statement.Code, then the
        /// subtotals, notes and total line. isWithoutEntries ends up holding the result of the last
        /// drawing call only; it decides whether the closing part total is drawn at the end. Blocks
        /// that draw their own total reset it to false so the total is not drawn twice. isLess3Oz,
        /// isExtra8, isPackages and is3602 record which group of tables drew something, and they
        /// choose which subtotal or footer follows.
        /// </summary>
        private void Start(PartEntityPackage statement, double fontSize)
        {
            // This flag is true when the most recent drawing call returned true. A table that is
            // skipped does not reset it, so a skipped table leaves the previous result in place.
            var isWithoutEntries = false;
            // Set by the weight tables of most parts and by the market, RPN and extra-services
            // tables. It is later passed to DrawPartTotal as is3602.
            var isLess3Oz = false;
            // Set by the eight-column and balloon tables. It is passed to DrawPartTotal as is3600,
            // and in part D it also carries the notes and subtotals over from one table group to
            // the next.
            var isExtra8 = false;
            // Only part A's parcel tables and part B's short tables set this flag.
            var isPackages = false;
            // Only part J sets this flag, and it is used only to pick J's footer subtotal. It
            // never reaches DrawPartTotal.
            var is3602 = false;
            // The content type is compared against literal form identifiers such as "3605R_201401"
            // and "3602N_201401"; the comparison is case-sensitive after ToUpper, so those
            // literals must stay upper case.
            var contentType = StaticDataHelper.Content.Type.ToUpper();
            // Codes are matched after ToUpper, so a lower-case code takes the same path. A code
            // with no case here draws nothing in the switch. For such a code, only the
            // extra-services check and the closing total below run.
            switch (statement.Code.ToUpper())
            {
                case "A":
                    // Part A draws its flats tables first, each on its own page. The trailing true
                    // passed to DrawNonPresorted here is the only call that gives this drawer
                    // true; the parcels call below passes false.
                    if (TableExists(statement.NonpresortedFlats))
                        isWithoutEntries = TableDecorHelper.DrawNonPresorted(statement.NonpresortedFlats.PackageList,
                            statement.Part.Headers.NonpresortedFlats, StaticDataHelper.Content.ColSpan.SpanNonpresortedFlats,
                            fontSize, _currentRow, true);
                    // CarrierRouteFlats passes true as the last argument and CarrierRouteFlatsWith
                    // passes false, although both use the same header span.
                    if (TableExists(statement.CarrierRouteFlats))
                        isWithoutEntries = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteFlats.PackageList, statement.Part.Headers.CarrierRouteFlats,
                            StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, true);
                    if (TableExists(statement.CarrierRouteFlatsWith))
                        isWithoutEntries = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteFlatsWith.PackageList,
                            statement.Part.Headers.CarrierRouteFlatsWith, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, false);
                    // The last argument is true only for the 3605R content type. This drawer also
                    // gets a second span, which the presorted parcels call below passes as null.
                    if (TableExists(statement.PresortedFlats))
                        isWithoutEntries = TableDecorHelper.DrawPresorted(statement.PresortedFlats.PackageList,
                            statement.Part.Headers.PresortedFlats, StaticDataHelper.Content.ColSpan.SpanPresortedFlats,
                            StaticDataHelper.Content.ColSpan.SpanPresortedFlats2, fontSize, _currentRow, contentType.Equals("3605R_201401"));
                    // The chained assignment gives both flags the same result. Example: this table
                    // draws, but the over-3-oz table after it returns false. Both flags then end
                    // false, and neither subtotal branch below runs.
                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);
                    // This assigns isLess3Oz too, so the over-3-oz table counts toward the same
                    // subtotal choice as the under-3-oz table.
                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTableA(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);

                    // For part A the flats subtotals are drawn only when the last flats table drew
                    // something and neither the under- nor over-3-oz table ran. When one of those
                    // did run, the else branch draws the footer subtotal, total and option itself,
                    // then clears isWithoutEntries.
                    if (isWithoutEntries && !isLess3Oz)
                    {
                    // isWithoutEntries stays true after either path. So the spacing row below
                    // still follows the non-3605R path, but not the 3605R one.
                    if (contentType.Equals("3605R_201401"))
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.DrawNotation(statement, _currentRow);
                    }
                    else
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.Second);                       
                    }
                    }
                    else if (isWithoutEntries)
                    {
                        // This path draws the part total with isNewTotal true, so the caption uses
                        // TableContent3End rather than the line arithmetic. _currentRow also moves
                        // under the total before the option and notation rows are added.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        TableDecorHelper.DrawNotation(statement, _currentRow);
                        // Clearing the flag skips the spacing row below. It also skips the closing
                        // total at the end of Start, unless a later table in part A or the
                        // extra-services table sets the flag again.
                        isWithoutEntries = false;
                    }
                    
                    // A spacing row and a fresh row are added before the parcel tables, but not
                    // for the 3605R type. This row is appended to the group without moving
                    // _currentRow onto it.
                    if (isWithoutEntries && !contentType.Equals("3605R_201401"))
                    {
                        // AddEmptyRow writes into the current row, and then a new row is appended
                        // behind it. That new row also raises the group's row count, which
                        // AddSectionForTable compares with three.
                        TableDecorHelper.AddEmptyRow(_currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }

                    // Each parcel table sets isPackages along with isWithoutEntries. As with the
                    // weight flags, a later parcel table that returns false clears isPackages
                    // again.
                    if (TableExists(statement.NonpresortedParcels))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawNonPresorted(statement.NonpresortedParcels.PackageList,
                            statement.Part.Headers.NonpresortedParcels, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels,
                            fontSize, _currentRow, false);
                    if (TableExists(statement.CarrierRouteParcels))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteParcels.PackageList,
                            statement.Part.Headers.CarrierRouteParcels, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, false);
                    if (TableExists(statement.PresortedParcels))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawPresorted(statement.PresortedParcels.PackageList,
                            statement.Part.Headers.PresortedParcels, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, null,
                            fontSize, _currentRow, false);

                    // The third subtotal follows the parcel tables only when a parcel table was
                    // the last one drawn and no 3-oz table ran.
                    if (isWithoutEntries && isPackages && !isLess3Oz)
                    {
                        // When the flats branch above also ran, this completes the First, Second,
                        // Third subtotal sequence. On the 3605R path that sequence has no Second.
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.Third);
                    }

                    // These checks skip TableExists, so they open no new section; Table1 to Table3
                    // are drawn in the current table, unlike the other tables.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                    {
                        // Table1 and Table2 use the eight-column drawer and Table3 uses the
                        // balloon drawer. All three set isExtra8, which later becomes is3600 in
                        // the closing total.
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                    {
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                    {
                        // DrawBalloon takes the balloon span instead of SpanFlatRate, but it feeds
                        // the same isExtra8 flag as the eight-column tables.
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                        StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    }

                    // Part A leaves its final total to the closing block of Start, which also adds
                    // the option row for code A when isWithoutEntries is still true.
                    break;
                case "B":
                    // Library and media mail use the short drawer and set no group flag. On their
                    // own they bring no footer subtotal, only the closing total if the last of
                    // them drew something.
                    if (TableExists(statement.LibraryMail))
                        isWithoutEntries = TableDecorHelper.DrawShortTable(statement.LibraryMail.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);

                    if (TableExists(statement.MediaMail))
                        isWithoutEntries = TableDecorHelper.DrawShortTable(statement.MediaMail.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);

                    // Part B passes false as the last flag to DrawParcels, where parts A, C and D
                    // pass true.
                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, false);

                    if (TableExists(statement.EntriesLess3OzNon))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, false);

                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);

                    if (TableExists(statement.EntriesOver3OzNon))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                        statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);

                    // Same direct null-and-count check as in part A, so these three tables share
                    // the current page instead of opening their own.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                    {
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                    {
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                    {
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // The short tables set isPackages, and the last of them that exists decides
                    // its value. A true value alone is enough to bring in the footer subtotal
                    // below.
                    if (TableExists(statement.EntriesLess3OzShort))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList, statement.Part.Headers.LessType,
                        statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    if (TableExists(statement.EntriesLess3OzNonShort))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzNonShort.PackageList, statement.Part.Headers.LessTypeNon,
                        statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzShort))
                        isWithoutEntries = isPackages = TableDecorHelper.DrawOverTableShort(statement.EntriesOver3OzShort.PackageList, statement.Part.Headers.OverType,
                        statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOverShort, fontSize, _currentRow);

                    // Part B draws a single footer subtotal if any of the weight, eight-column or
                    // short-table groups drew something.
                    if (isLess3Oz || isExtra8 || isPackages)
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    // Nothing in this case clears isWithoutEntries, so part B's final total still
                    // depends on the last drawing result at the end of Start.
                    break;
                case "C":
                    // DrawTableC sets only isWithoutEntries. Because the 3602N check below reads
                    // isWithoutEntries rather than isLess3Oz, the packages table alone can still
                    // trigger that subtotal.
                    if (TableExists(statement.Packages))
                        isWithoutEntries = TableDecorHelper.DrawTableC(statement.Packages.PackageList, statement.Part.Headers.LessType, fontSize, _currentRow);

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);
                        // The asterisk footer follows this table directly on the same page, and
                        // only when the table existed.
                        TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                    }
                    // The With tables use DrawEntryTable with the nonpresorted-parcels span
                    // instead of DrawParcels.
                    if (TableExists(statement.EntriesLess3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    // The first trailing flag passed here is the current isLess3Oz. It is true
                    // only when the last of EntriesLess3Oz and EntriesLess3OzWith that existed
                    // drew something. Example: EntriesLess3Oz draws and EntriesLess3OzWith is
                    // empty, so true is passed.
                    if (TableExists(statement.EntriesLess3OzNon))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow,isLess3Oz, false);
                    if (TableExists(statement.EntriesLess3OzNonWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    // For 3602N, the less-than-3-oz group in part C gets its subtotal and
                    // separating line before the over-3-oz tables begin.
                    if (isWithoutEntries && contentType.Equals("3602N_201401"))
                    {
                        // This footer subtotal clears neither isLess3Oz nor isWithoutEntries. So
                        // the block at the end of part C can add a second footer subtotal for the
                        // whole part.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);;
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // This over-3-oz table passes true as the first trailing flag; the Non
                        // variant below passes false.
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, true, false);
                        TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                    }
                    // DrawLettersWith draws the With variants of the over-3-oz tables with the
                    // SpanOverWith span. EntriesOver3OzNonWith is the only table in this class
                    // given HeaderOver35.
                    if (TableExists(statement.EntriesOver3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, _currentRow);
                    if (TableExists(statement.EntriesOver3OzNon))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);
                    if (TableExists(statement.EntriesOver3OzNonWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith,
                            statement.Part.Headers.HeaderOver35, StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, _currentRow);

                    // Unlike parts A and B, part C opens each of Table1 to Table5 through
                    // TableExists, so each gets its own page.
                    if (TableExists(statement.Table1))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList,
                            statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList,
                            statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table3))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList,
                            statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table4))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList,
                            statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table5))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList,
                            statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    // Part C and part D finish the weight tables with their own footer, total and
                    // option, and clear isWithoutEntries so the generic total at the end of Start
                    // is skipped. A later eight-column table can set it true again.
                    if (isLess3Oz)
                    {
                        // In part C, Table1 to Table5 are drawn above this block, and they leave
                        // isLess3Oz unchanged. So this total comes after every eight-column table,
                        // and only the extra-services table can follow it.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        isWithoutEntries = false;
                    }

                    if (isExtra8)
                    {
                        // When both flags are true, this second footer subtotal lands below the
                        // part total and the option row. DrawPartTotal has already moved
                        // _currentRow onto the total row by then.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    }
                    break;
                case "D":
                    // Part D begins with two fee tables, and they set no group flag.
                    if (TableExists(statement.PackagesNon))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    if (TableExists(statement.PackagesOver))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverTypeNon,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    // Both weight tables in part D pass true as the first trailing flag.
                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);

                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, true, false);

                    if (isLess3Oz)
                    {
                        // Here the total block comes before Table1 and Table2, unlike part C. So
                        // those tables, and the groups after them, are drawn below the part total.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        TableDecorHelper.DrawNotation(statement, _currentRow);
                        isWithoutEntries = false;
                    }

                    if (TableExists(statement.Table1))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawBalloon(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon,
                            fontSize, _currentRow);

                    if (isExtra8)
                    {
                        // The first subtotal, the footer subtotal and a line close the Table1 and
                        // Table2 group, before the continued header for Table3 onward.
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    // The flag makes sure the continued-part header with Description2 is drawn
                    // once, above the first of Table3 to Table7 that exists. Table7 does not
                    // update the flag because nothing after it in this group reads the flag.
                    bool isTable3TextDrawn = false;
                    if (TableExists(statement.Table3))
                    {
                        // The header is drawn after TableExists has opened the new section, so it
                        // heads that page above the table. The flag takes the helper's return
                        // value, so if this call returns false, the next table that exists tries
                        // again.
                        isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);  
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        if (!isTable3TextDrawn)
                            isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);

                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        if (!isTable3TextDrawn)
                            isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);

                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        if (!isTable3TextDrawn)
                            isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);

                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        if (!isTable3TextDrawn)
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);

                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // Notes1 with the second subtotal close the Table3 to Table7 group. Because
                    // isExtra8 is still true from Table1 or Table2, this also runs when none of
                    // Table3 to Table7 exist.
                    if (isExtra8)
                    {
                        // Notes1 goes with SequenceNumber.Second. This follows the order First for
                        // Table1 and Table2, Second for this group and Third for the next group.
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second);
                    }

                    // The flag is reset so Table8 to Table10 get their own continued header using
                    // Description3.
                    isTable3TextDrawn = false;
                    // Table8 always draws the header when it exists, because the flag was just
                    // reset.
                    if (TableExists(statement.Table8))
                    {
                        isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        if (!isTable3TextDrawn)
                            isTable3TextDrawn = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);

                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        if (!isTable3TextDrawn)
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);

                        isWithoutEntries = isExtra8 =
                        TableDecorHelper.DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10,
                        StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }
                     
                    // isExtra8 carries over from earlier groups, so Notes2 and the third subtotal
                    // can appear even with no Table8 to Table10.
                    if (isExtra8)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third);
                    }
                    // If an eight-column table was drawn last in part D, the closing total runs
                    // with is3600 true. For code D that selects the Line and Minus wording in
                    // DrawPartTotal.
                    break;
                case "E":
                case "F":
                    // E and F start with two fee tables drawn by DrawFeeTable, and these set no
                    // group flag.
                    if (TableExists(statement.PackagesSimple))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.PackagesSimple.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    if (TableExists(statement.PackagesOver))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    // E and F share one case; F draws this table with the trailing flag set and
                    // adds the asterisk footer, E does not.
                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        if (statement.Code.ToUpper() == "F")
                        {
                            // The result is not stored in isLess3Oz, so this table alone does not
                            // bring in the subtotal below.
                            isWithoutEntries = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                                statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, 
                                fontSize, _currentRow, true, true);
                            TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                        }
                        else
                        {
                            // E passes false as the last flag. That flag and the missing asterisk
                            // footer are the only ways it differs from F's call.
                            isWithoutEntries = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, true, false);
                        }
                    }

                    // The With table does set isLess3Oz, unlike EntriesLess3Oz above.
                    if (TableExists(statement.EntriesLess3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                        statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow);

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        // E passes false, false and F passes true, true as trailing flags. Both
                        // use HeaderOver16 and the second span SpanOver2.
                        if(statement.Code.ToUpper() == "E")
                            isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList,
                                statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, 
                                StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);
                        else
                            isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList,
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, 
                            StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, true, true);
                    }
                        

                    if (TableExists(statement.EntriesOver3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                        statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);

                    // Part.Code is checked here while statement.Code is checked above; F draws its
                    // total inside this block and clears isWithoutEntries.
                    if (isLess3Oz)
                    {
                        // Example: statement.Code "F" with Part.Code "F" and isLess3Oz true draws
                        // the footer subtotal, a spacer, the total header, the total with
                        // isNewTotal, then the option and the notation. With Part.Code "E", only
                        // the footer subtotal is drawn.
                        if (statement.Part.Code.ToUpper() == "F")
                        {
                            TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                            // DrawPartTotal is called below with is3602 false, so for part F it
                            // also adds AddEmptyRow before the total row. This AddEmptyRowA row
                            // comes first.
                            TableDecorHelper.AddEmptyRowA(_currentRow);
                            TableDecorHelper.AddHeaderTotal(statement.Part.Total.TotalHeader, fontSize, _currentRow);
                            DrawPartTotal(statement, fontSize, false, false, true);
                            TableDecorHelper.DrawOption(statement, _currentRow);
                            TableDecorHelper.DrawNotation(statement, _currentRow);
                            isWithoutEntries = false;
                        }
                        else
                        {
                            TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);  
                        }
                    }

                    // Each of Table1 to Table11 opens its own section through TableExists. Parts E
                    // and F are the only case that reaches Table11.
                    if (TableExists(statement.Table1))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList,
                        statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table2))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList,
                        statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table3))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList,
                        statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table4))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList,
                        statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table5))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList,
                        statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table6))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table6.PackageList,
                        statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table7))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table7.PackageList,
                        statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table8))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table8.PackageList,
                        statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table9))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table9.PackageList,
                        statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table10))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table10.PackageList,
                        statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);

                    if (TableExists(statement.Table11))
                        isWithoutEntries = isExtra8 = TableDecorHelper.DrawEightColumnsTable(statement.Table11.PackageList,
                        statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    
                    // The short entry table is the last one in E and F and sets no group flag. If
                    // it draws, it only decides whether the closing total runs.
                    if (TableExists(statement.EntriesLess3OzShort))
                        isWithoutEntries = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList, statement.Part.Headers.LessType,
                        statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);

                    break;
                case "G":
                    // Part G's machinable and irregular tables use DrawParcels with both trailing
                    // flags false, and they set no group flag.
                    if (TableExists(statement.MachinableParcels))
                        isWithoutEntries = TableDecorHelper.DrawParcels(statement.MachinableParcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, false, false);

                    if (TableExists(statement.IrregularParcels))
                        isWithoutEntries = TableDecorHelper.DrawParcels(statement.IrregularParcels.PackageList, statement.Part.Headers.OverType,
                            statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, false, false);

                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, 
                            fontSize, _currentRow, true, false);

                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, 
                            statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, 
                            StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);

                    if (isLess3Oz)
                    {
                        // Part G adds its own empty row here. When Part.Code is also G,
                        // DrawPartTotal adds no spacer, so this row is the only gap before the
                        // closing total.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.AddEmptyRow(_currentRow);
                    }
                  
                    break;
                case "H":
                case "I":
                    if (TableExists(statement.Parcels))
                        isWithoutEntries = TableDecorHelper.DrawParcelsTable(statement.Parcels.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize, _currentRow);

                    if (TableExists(statement.PalletFee))
                        isWithoutEntries = TableDecorHelper.DrawPalletFee(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);

                    if (TableExists(statement.Carton))
                        isWithoutEntries = TableDecorHelper.DrawCartonTable(statement.Carton.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);

                    if (TableExists(statement.PackagesEntry))
                        isWithoutEntries = TableDecorHelper.DrawTableH(statement.PackagesEntry.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    if (TableExists(statement.Packages))
                        isWithoutEntries = TableDecorHelper.DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);

                    // PackagesNon passes null as the second header, where the weight tables below
                    // pass HeaderLess.
                    if (TableExists(statement.PackagesNon))
                        isWithoutEntries = TableDecorHelper.DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon,
                            null, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false, false);

                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, true, false);

                    if (TableExists(statement.EntriesLess3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow);

                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);

                    if (TableExists(statement.EntriesOver3OzWith))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);

                    if (isLess3Oz)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        if (contentType.Equals("3602N_201401") || statement.Code.ToUpper() != "I")
                            TableDecorHelper.DrawLine2(_currentRow);
                    }
                    break;
                case "J":
                    if (TableExists(statement.Packages))
                        isWithoutEntries = TableDecorHelper.DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);

                    if (TableExists(statement.PackagesNon))
                        isWithoutEntries = TableDecorHelper.DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon,
                            null, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false, false);

                    // J's weight tables record their result in is3602, not isLess3Oz. So J's
                    // closing total uses the AddLines wording unless the extra-services table sets
                    // isLess3Oz.
                    if (TableExists(statement.EntriesLess3Oz))
                        isWithoutEntries = is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2,
                            fontSize, _currentRow, true, false);

                    if (TableExists(statement.EntriesOver3Oz))
                        isWithoutEntries = is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2,
                            fontSize, _currentRow, false, false);


                    if (is3602)
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;
                case "K":
                    // Part K draws only fee tables and sets no group flag. Its closing total, if
                    // drawn, also uses the AddLines wording.
                    if (TableExists(statement.Packages))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    if (TableExists(statement.PackagesOver))
                        isWithoutEntries = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);

                    break;
                case "L":
                    // Setting isLess3Oz here sends the closing total down the is3602 path, where
                    // code L adds no line reference to the caption.
                    if (TableExists(statement.MarketMail))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType,
                            statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, _currentRow);

                    break;
                case "M":
                    // As with L, isLess3Oz routes code M to the caption-only case in
                    // DrawPartTotal.
                    if (TableExists(statement.RpnTable))
                        isWithoutEntries = isLess3Oz = TableDecorHelper.DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader, 
                            StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);

                    break;
            }

            // The extra-services table runs after any part and also sets isLess3Oz, so it sends
            // the closing total down the is3602 path of DrawPartTotal.
            if (TableExists(statement.ExtraServices))
                isWithoutEntries = isLess3Oz = TableDecorHelper.DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader,
                    statement.Part.TableFooter, StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2);

            // The final total is drawn only if the last table drawn produced entries and no part
            // block already drew its total. Only part A adds the option row after it.
            if (isWithoutEntries)
            {
                // isLess3Oz goes in as is3602 and isExtra8 as is3600. Example: part A ending on
                // Table3 with isExtra8 true reaches DrawPartTotal with is3600 true. When Part.Code
                // is also "A", the footer total is then added under the total row.
                DrawPartTotal(statement, fontSize, isLess3Oz, isExtra8);

                // The option row is added after DrawPartTotal, so it lands below the total row,
                // where the cursor now sits.
                if (statement.Code.ToUpper() == "A")
                    TableDecorHelper.DrawOption(statement, _currentRow);
            }
        }

        /// <summary>
        /// Appends the part total row to the current row group. It holds two empty cells, the
        /// italic caption ("&lt;Part&gt; &lt;code&gt; &lt;TotalStr&gt; " plus the line reference),
        /// the bold total with its rule above, then an empty borderless cell. is3602 and is3600
        /// choose which line-reference wording is used. isNewTotal uses TableContent3End instead of
        /// the line arithmetic.
        /// </summary>
        private void DrawPartTotal(PartEntityPackage statement, double fontSize, bool is3602, 
                                   bool is3600, bool isNewTotal = false)
        {
            // Part F with is3602 gets a drawn rule before the total. Parts S and G get nothing.
            // Every other part gets an empty spacer row.
            if (is3602 && statement.Part.Code.ToUpper() == "F")
                TableDecorHelper.DrawLine(_currentRow);
            else if(statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
            {
                // The spacer is written into the old _currentRow, before the cursor moves to the
                // new total row.
                TableDecorHelper.AddEmptyRow(_currentRow);
            }

            ((TableRowGroup) _currentRow.Parent).Rows.Add(new TableRow());
            // _currentRow moves to the new row, so later footer calls write under the total.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            // add 2 cells
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());
            // Example: Part "Part", Code "C" and TotalStr "Total (" give the bold run "Part C
            // Total ( ". The line reference added below closes the parenthesis.
            var paragraph = new Paragraph(new Run(string.Format("{0} {1} {2} ", statement.Part.Total.Part,
                statement.Code, statement.Part.Total.TotalStr)) { FontSize = 12, FontWeight = FontWeights.Bold, FontStyle = FontStyles.Normal });
            // The run's own Bold, Normal and 12pt settings win over the paragraph's Italic. The
            // italic style applies only to the inlines added below.
            paragraph.FontSize = 12;
            paragraph.FontStyle = FontStyles.Italic;
            // statement.Code picks the wording here, while the spacer and footer checks read
            // Part.Code. For code A, isNewTotal is checked first and wins over is3602. For other
            // codes, is3600 or is3602 is checked first and wins over isNewTotal.
            if (statement.Code.ToUpper() == "A")
            {
                if (isNewTotal)
                {
                    paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);
                }
                else
                {
                    // The closing ")" pairs with an opening parenthesis expected at the end of
                    // TotalStr. Example: Line, 3, minus, 4 gives "Line 3 minus 4)".
                    if (is3602)
                        paragraph.Inlines.Add(string.Format("{0} {1} {2} {3})",statement.Part.Total.Line, statement.Part.TableContent.EntryCode3, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
                    else
                        paragraph.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line, statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode6));
                }
            }
            else
            {
                // Every shown call that passes isNewTotal true passes false for both other flags.
                // So those calls skip this switch and reach the TableContent3End branch below.
                if (is3600 || is3602)
                {
                    switch (statement.Code.ToUpper())
                    {
                        // Parts L and M show only the caption with no line reference.
                        case "L":
                        case "M":
                            break;
                        case "C":
                        case "D":
                        case "F":
                            // When the Minus text is null or empty, the literal "minus" is used,
                            // so the reference never collapses to "Line 3  4)".
                            paragraph.Inlines.Add(string.Format("{0} {1} {2} {3})", statement.Part.Total.Line, statement.Part.TableContent.EntryCode3,
                                string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
                            break;
                        default:
                            // Example: AddLines "Add lines", 3, 4 gives "Add lines 3-4)".
                            paragraph.Inlines.Add(string.Format("{0} {1}-{2})", statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3,
                                statement.Part.TableContent.EntryCode4));
                            break;
                    }
                }
                else
                {
                    if (isNewTotal)
                    {
                        paragraph.Inlines.Add(statement.Part.TableContent.TableContent3End);
                    }
                    else
                    {
                        // This is the same AddLines wording as the default case above. It is used
                        // when no flag is set, as for parts J and K.
                        paragraph.Inlines.Add(string.Format("{0} {1}-{2})", statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3,
                            statement.Part.TableContent.EntryCode4));
                    }
                }

            }

            // The caption is the third cell, after the two empty ones, and it is right-aligned so
            // it sits against the amount.
            _currentRow.Cells.Add(new TableCell(paragraph)
                                  { TextAlignment = TextAlignment.Right });
            // add total cell
            TableDecorHelper.AddCell(12d, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);

            // The column span is set before the formatting below, so "last cell" means the total
            // amount cell.
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);
            // In Thickness, the order is left, top, right, bottom. A top border of 2 and a bottom
            // border of 1 draw the rule above the total and a thinner one below it.
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0d, 2d, 0d, 1d);

            // A trailing empty cell closes the row. Its border is cleared, so it draws no rule.
            TableDecorHelper.AddCell(_currentRow, "");

            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0d, 0d, 0d, 0d);

            // The footer total is added only for part A on the 3600 path, and is3600 is always
            // false at the call sites shown.
            if (is3600 && statement.Part.Code == "A")
            {
                // AddFooterTotal writes into the total row, because _currentRow was moved onto it
                // above.
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }

        /// <summary>
        /// Appends a page-breaking Section holding a new single-row table to the FlowDocument that
        /// owns the current row, then points _currentRow at that row. The cast chain assumes the
        /// row sits in TableRowGroup, Table, Section, FlowDocument order; any other nesting throws
        /// InvalidCastException.
        /// </summary>
        private void AddSectionForTable()
        {
            // The cast runs before the three-row check. So a row with a different parent chain
            // throws even when no section would be added.
            var doc = (FlowDocument) ((Section) ((Table) ((TableRowGroup) _currentRow.Parent).Parent).Parent).Parent;
            // If the current row group holds exactly three rows, no new section is made and
            // drawing goes on in the existing table.
            if (((TableRowGroup) _currentRow.Parent).Rows.Count == 3)
                return;

            // BreakPageBefore is what puts each table on its own page.
            var sec = new Section { BreakPageBefore = true };
            // The new table gets widths 10, 30 and 10 before the columns ColAdd adds, and 68 and
            // 10 after them, in device-independent units.
            var table1 = new Table();
            var row1 = new TableColumn();
            table1.Columns.Add(row1);
            // The width is set through Columns.Last(), which at this point is the first and only
            // column.
            table1.Columns.Last().Width = new GridLength(10);

            table1.Columns.Add(new TableColumn { Width = new GridLength(30) });
            table1.Columns.Add(new TableColumn { Width = new GridLength(10) });
            // ColAdd gets the table and 64, and its columns sit between the first three columns
            // and the last two.
            TableDecorHelper.ColAdd(table1, 64);
            table1.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table1.Columns.Add(new TableColumn { Width = new GridLength(10) });

            // One row group with one row is created. DrawPartTotal and the spacing step in Start
            // append their later rows to this same group.
            table1.RowGroups.Add(new TableRowGroup());
            table1.RowGroups[0].Rows.Add(new TableRow());
            // Zero cell spacing and a zero margin leave no gap around or between the cells of the
            // new table.
            table1.CellSpacing = 0;
            table1.Margin = new Thickness(0);
            var row2 = table1.RowGroups[0].Rows[0];
            // The placeholder row gets a 0.1 font size, which keeps it nearly zero in height
            // before the drawing helpers fill it.
            row2.FontSize = 0.1;
            // The placeholder row gets two cells with no border. The black brush shows only if a
            // helper later sets a border thickness.
            for (var i = 0; i < 2; i++)
            {
                row2.Cells.Add(new TableCell());
            }
            foreach (var item in row2.Cells)
            {
                item.BorderThickness = new Thickness(0);
                item.BorderBrush = Brushes.Black;
            }
            sec.Blocks.Add(table1);
            // The section is appended at the end of the document, so the LastBlock lookups below
            // find it.
            doc.Blocks.Add(sec);
            // From here on every helper writes into the new table's row, not the caller's table.
            _currentRow = ((Table) ((Section) doc.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
        }

        /// <summary>
        /// Has a side effect: when the list is non-empty it starts a new page-broken section before
        /// returning true, so every table drawn after this call lands on a fresh page. Call it only
        /// right before drawing that table. Checking a table twice would open two sections.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // A null table, or one with no packages, returns false and leaves both the document
            // and _currentRow unchanged.
            if (table != null && table.PackageList.Count > 0)
            {
                // The section is added before returning, so the drawing call that follows writes
                // into the new table.
                AddSectionForTable();
                return true;
            }
            return false;
        }
    }
}
