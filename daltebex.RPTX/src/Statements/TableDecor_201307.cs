/*
 * Builds the body of one statement part inside a WPF FlowDocument table. DrawEntry adds a heading
 * row through TableDecorHelper. Start then uses the part's letter code to pick which entry, fee
 * and pallet tables to draw and which subtotal, option, notation and total rows follow them. All
 * drawing goes through the _currentRow cursor. DrawEntry sets it, TableExists moves it into a new
 * page-breaking section when a non-empty table is about to be drawn (unless the current group has
 * exactly three rows), and DrawPartTotal moves it onto the total row it appends. Start keeps the
 * helpers' boolean results in local flags to choose the closing rows, and ends with a shared
 * extra-services table and part total.
 */
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    /// Holds a single mutable row cursor. Each DrawEntry call replaces that cursor with a row of
    /// the table it is given, and every later step of that call writes relative to it.
    /// </summary>
    public class TableDecor_201307
    {
        /// <summary>
        /// Row that the next helper call writes into or appends after. Every TableDecorHelper call
        /// in this class receives it as its target row. Only DrawEntry, AddSectionForTable and
        /// DrawPartTotal reassign it, so after any of those the following rows land in a different
        /// row or table.
        /// </summary>
        TableRow _currentRow;

        /// <summary>
        /// Requires the table to already have at least one row group, since rows are always added
        /// to RowGroups[0]. Adds the part's heading row and fills it through DrawFirstRow, then
        /// opens a second row as the starting cursor for Start. fontSize is set on the heading row
        /// here and forwarded to every helper.
        /// </summary>
        public void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
        {
            // A new empty row is appended at the end of the first row group.
            table.RowGroups[0].Rows.Add(new TableRow());
            // Reads back the row at index Count - 1, which is the row just appended, so the cursor
            // is the object actually stored in the table.
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            _currentRow.FontSize = fontSize;

            // The helper gets the row as an argument; it cannot reassign this class's private
            // cursor, so the cursor is moved on explicitly below.
            TableDecorHelper.DrawFirstRow(statement, fontSize, _currentRow);

            // A fresh row after the heading row becomes the cursor, so the tables that Start draws
            // do not write into the heading row.
            table.RowGroups[0].Rows.Add(new TableRow());
            _currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
            // Start must run after the cursor is moved, because every table it draws is anchored
            // on _currentRow.
            Start(statement, fontSize);
        }

        /// <summary>
        /// Dispatches on statement.Code, upper-cased so lower-case codes match too. Within each
        /// case, tables are tried in a fixed order and drawn only when TableExists finds them
        /// non-empty; that order is their order in the document. Codes with no case draw only the
        /// shared extra-services table below. Afterwards a part total is drawn when the last result
        /// kept in IsDrawTable is true.
        /// </summary>
        void Start(PartEntityPackage statement, double fontSize)
        {
            // These flags hold helper return values, not "anything drawn so far". Each assignment
            // overwrites them, so after a sequence they reflect the last helper that ran. A
            // chained assignment such as IsDrawTable = Is3602 = ... stores one result in both.
            // Is3602 and IsPalletFee feed the final DrawPartTotal. Some cases reset IsDrawTable to
            // false after drawing their own total, so the shared total after the switch is
            // skipped.
            bool IsDrawTable = false;
            bool Is3602 = false;
            bool Is3600 = false;
            bool IsPalletFee = false;
            bool IsShort = false;

            // The form type comes from shared static content and is upper-cased. This lets
            // comparisons with upper-case literals such as "3605R_201307" and "3602N_201307" match
            // even when the source value is lower-case.
            string form = StaticDataHelper.Content.Type.ToUpper();

            // Upper-casing means a null statement.Code throws NullReferenceException before any
            // table is drawn.
            switch (statement.Code.ToUpper())
            {
                // Code A draws flats tables first. Each if below calls TableExists in its
                // condition, which may start a new section and move _currentRow. The draw call in
                // the body reads the field only afterwards, so it targets the new table.
                case "A":

                    if (TableExists(statement.NonpresortedFlats))
                    {
                        IsDrawTable = TableDecorHelper.DrawNonPresorted(statement.NonpresortedFlats.PackageList, statement.Part.Headers.NonpresortedFlats,
                  StaticDataHelper.Content.ColSpan.SpanNonpresortedFlats, fontSize, _currentRow, true);
                    }

                    if (TableExists(statement.CarrierRouteFlats))
                    {
                        IsDrawTable = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteFlats.PackageList, statement.Part.Headers.CarrierRouteFlats,
                  StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, true);
                    }

                    if (TableExists(statement.CarrierRouteFlatsWith))
                    {
                        IsDrawTable = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteFlatsWith.PackageList, statement.Part.Headers.CarrierRouteFlatsWith,
                  StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, false);
                    }

                    if (TableExists(statement.PresortedFlats))
                    {
                        // The last argument is true only for the 3605R form; the same form test
                        // later chooses the closing rows for the flats block.
                        IsDrawTable = TableDecorHelper.DrawPresorted(statement.PresortedFlats.PackageList, statement.Part.Headers.PresortedFlats,
                  StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.ColSpan.SpanPresortedFlats2, fontSize, _currentRow, form.Equals("3605R_201307"));
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // Entry tables set Is3602 as well as IsDrawTable. Is3602 then selects the
                        // total-and-option closing below instead of the subtotal rows.
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTableA(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver,
                  StaticDataHelper.Content.ColSpan.SpanOver, fontSize, _currentRow);
                    }

                    // The non-short-circuit & gives the same result as && here, since both
                    // operands are plain bools. This branch runs when the last helper result is
                    // true and no entry table returned true. The 3605R form closes with the first
                    // subtotal and a notation; other forms close with the first subtotal, the
                    // option row and the second subtotal.
                    if (IsDrawTable & !Is3602)
                    {
                        if (form.Equals("3605R_201307"))
                        {
                            TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                            TableDecorHelper.DrawNotation(statement, _currentRow);
                        }
                        else
                        {
                            // The option row sits between the first and second subtotals on forms
                            // other than 3605R.
                            TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                            TableDecorHelper.DrawOption(statement, _currentRow);
                            TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.Second);
                        }
                    }

                    else if (IsDrawTable)
                    {
                        // Is3602 is true here. Draws a footer subtotal, then a part total with
                        // isNewTotal true, which for code A ends its label with TableContent3End.
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        TableDecorHelper.DrawNotation(statement, _currentRow);
                        // Clearing IsDrawTable skips the empty-row step below. Unless a later
                        // table sets it again, it also skips the part total after the switch, so
                        // the total is not drawn twice.
                        IsDrawTable = false;
                    }

                    // Separates the flats block from the parcels block with an empty row, then
                    // appends an extra TableRow to the group holding _currentRow; the cursor
                    // itself stays where it is. Skipped on the 3605R form and after the Is3602
                    // closing.
                    if (IsDrawTable & !form.Equals("3605R_201307"))
                    {
                        TableDecorHelper.AddEmptyRow(_currentRow);
                        ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
                    }

                    // Parcel tables record their result here rather than in Is3602. The third
                    // subtotal below needs the last parcel helper to return true and Is3602 to be
                    // false, so it is not added after the entry-table closing.
                    bool Is3602New = false;

                    if (TableExists(statement.NonpresortedParcels))
                    {
                        IsDrawTable = Is3602New = TableDecorHelper.DrawNonPresorted(statement.NonpresortedParcels.PackageList, statement.Part.Headers.NonpresortedParcels,
                  StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow, false);
                    }

                    if (TableExists(statement.CarrierRouteParcels))
                    {
                        IsDrawTable = Is3602New = TableDecorHelper.DrawCarrierRoute(statement.CarrierRouteParcels.PackageList, statement.Part.Headers.CarrierRouteParcels,
                  StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, _currentRow, false);
                    }

                    if (TableExists(statement.PresortedParcels))
                    {
                        IsDrawTable = Is3602New = TableDecorHelper.DrawPresorted(statement.PresortedParcels.PackageList, statement.Part.Headers.PresortedParcels,
                  StaticDataHelper.Content.ColSpan.SpanCarrierRoute, null, fontSize, _currentRow, false);
                    }

                    // IsDrawTable and Is3602New come from the same call at this point, so the test
                    // reduces to "last parcel table drew and no entry table drew".
                    if (IsDrawTable & Is3602New & !Is3602)
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.Third);
                    }

                    // Table1 to Table3 are tested directly instead of through TableExists, so they
                    // never start a new section; they are drawn into the table the cursor is
                    // already in.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    }
                    break;

                // Code B draws library and media mail short tables, then entry tables, pallet
                // tables and short entry tables. As in A, Table1 to Table3 bypass TableExists and
                // add no section.
                case "B":

                    if (TableExists(statement.LibraryMail))
                    {
                        // Short tables set only IsDrawTable, so on their own they do not trigger
                        // the footer subtotal below.
                        IsDrawTable = TableDecorHelper.DrawShortTable(statement.LibraryMail.PackageList, statement.Part.Headers.LessType,
                          StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    }

                    if (TableExists(statement.MediaMail))
                    {
                        IsDrawTable = TableDecorHelper.DrawShortTable(statement.MediaMail.PackageList, statement.Part.Headers.OverType,
                          StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                   StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, false);
                    }

                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
                     StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
                    StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
      StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);
                    }

                    // Checked inline, so these pallet tables stay in the current table with no
                    // page break before them.
                    if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // Short entry tables set IsShort, which alone is enough to add the footer
                    // subtotal at the end of this case.
                    if (TableExists(statement.EntriesLess3OzShort))
                    {
                        IsDrawTable = IsShort = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
          StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzNonShort))
                    {
                        IsDrawTable = IsShort = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzNonShort.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
         StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzShort))
                    {
                        IsDrawTable = IsShort = TableDecorHelper.DrawOverTableShort(statement.EntriesOver3OzShort.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver16,
        StaticDataHelper.Content.ColSpan.SpanOverShort, fontSize, _currentRow);
                    }

                    // Single | over bools evaluates all three flags. The footer subtotal is added
                    // only when the last entry, pallet or short-table result is true. Because each
                    // flag keeps only its last result, a part with library mail alone skips it.
                    if (!(Is3602 | IsPalletFee | IsShort)) break;

                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);

                    break;
                case "C":

                    // Code C. Entry tables that have a footer asterisk row add it directly after
                    // themselves, so the asterisk sits under that table rather than at the end of
                    // the part.
                    if (TableExists(statement.Packages))
                    {
                        IsDrawTable = TableDecorHelper.DrawTableC(statement.Packages.PackageList, statement.Part.Headers.LessType, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);
                        TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
                  StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3OzNon))
                    {
                        // Passes the current Is3602, which tells whether the preceding under-3-oz
                        // entry tables in this case drew; the other calls pass a constant here.
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, Is3602, false);
                    }

                    if (TableExists(statement.EntriesLess3OzNonWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith, statement.Part.Headers.HeaderLess,
      StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    // Only on the 3602N form, a footer subtotal and a line close the under-3-oz
                    // block before the over-3-oz tables. IsDrawTable is the result of the last
                    // table drawn so far, which may be the DrawTableC package table.
                    if (IsDrawTable && form.Equals("3602N_201307"))
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    // Over-3-oz tables mirror the under-3-oz ones, each with its own asterisk
                    // footer where one is drawn.
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver,
                    StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, true, false);
                        TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver,
                  StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3OzNon))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
      StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesOver3OzNonWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith, statement.Part.Headers.HeaderOver35,
                  StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, _currentRow);
                    }

                    // Pallet tables Table1 to Table5 go through TableExists, so unlike in codes A
                    // and B each may begin a new section.
                    if (TableExists(statement.Table1))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // Same closing as code A's entry path. IsDrawTable is cleared so the shared
                    // part total after the switch is skipped unless ExtraServices sets it again.
                    if (Is3602)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        IsDrawTable = false;
                    }

                    // Pallet tables get only a footer subtotal. They were drawn before the Is3602
                    // closing, so when both exist this subtotal comes after the part total.
                    if (!IsPalletFee) break;

                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;

                // Code D draws fee and entry tables with their own closing, then up to three
                // pallet-fee groups. The first group is Table1 and Table2; the second is Table3 to
                // Table7 under a continued header with Description2; the third is Table8 to
                // Table10 under one with Description3. Each group ends with its own subtotal row
                // when IsPalletFee is true.
                case "D":

                    if (TableExists(statement.PackagesNon))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesOver))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverTypeNon, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                      StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, true, true);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                      StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, _currentRow, true, false);
                    }

                    // Entry-table closing with option and notation; IsDrawTable is cleared so the
                    // shared total is skipped unless a later table sets it.
                    if (Is3602)
                    {
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        DrawPartTotal(statement, fontSize, false, false, true);
                        TableDecorHelper.DrawOption(statement, _currentRow);
                        TableDecorHelper.DrawNotation(statement, _currentRow);
                        IsDrawTable = false;
                    }

                    // In this case only Table1 and Table2 can set IsPalletFee before the first
                    // pallet subtotal below.
                    if (TableExists(statement.Table1))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawBalloon(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow);
                    }

                    // First pallet group closes with the first subtotal, a footer subtotal and a
                    // line.
                    if (IsPalletFee)
                    {
                        TableDecorHelper.DrawSubtotal(statement, _currentRow, SequenceNumber.First);
                        TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        TableDecorHelper.DrawLine2(_currentRow);
                    }

                    // Makes the continued header appear once per group. The first existing table
                    // draws it, and later tables draw it only if the helper returned false for the
                    // earlier attempt.
                    bool IsTableContinued = false;

                    // Description2 labels the continued header of this group.
                    if (TableExists(statement.Table3))
                    {
                        IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        // Skipped when an earlier table in this group already drew the header
                        // successfully.
                        if (!IsTableContinued)
                        {
                            IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        if (!IsTableContinued)
                        {
                            IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        if (!IsTableContinued)
                        {
                            IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        if (!IsTableContinued)
                        {
                            // The return value is not kept, since no later table in this group
                            // reads it.
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description2);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // IsPalletFee still carries the Table1 or Table2 result when none of Table3 to
                    // Table7 exist, so this notes row can also follow the first group.
                    if (IsPalletFee)
                    {
                        TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second);
                    }

                    // Reset so the third group draws its own continued header with Description3.
                    IsTableContinued = false;

                    if (TableExists(statement.Table8))
                    {
                        IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        if (!IsTableContinued)
                        {
                            IsTableContinued = TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        if (!IsTableContinued)
                        {
                            TableDecorHelper.DrawPartContinuedHeader(statement, fontSize, _currentRow, statement.Part.Description3);
                        }
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // Notes2 and the third subtotal close the last group only when its last pallet
                    // result, or an earlier one left in IsPalletFee, is true.
                    if (!IsPalletFee) break;

                    TableDecorHelper.AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third);
                    break;

                // Codes E and F share this block, and the remaining differences are chosen by
                // re-testing statement.Code inside it. Unlike the other cases, EntriesLess3Oz here
                // does not set Is3602; the closing below depends on the With and over-3-oz tables.
                case "E":
                case "F":

                    if (TableExists(statement.PackagesSimple))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.PackagesSimple.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesOver))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        // F draws with the final flag true and adds an asterisk footer; E draws
                        // with it false and adds no footer.
                        if (statement.Code.ToUpper() == "F")
                        {
                            IsDrawTable = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                           StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, true, true);
                            TableDecorHelper.AddFooterAsterisk(statement, fontSize, _currentRow);
                        }
                        else
                        {
                            IsDrawTable = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                         StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, true, false);
                        }
                    }

                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
                  StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow);
                    }

                    // E passes false, false as the last two arguments and F passes true, true;
                    // both set Is3602.
                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        if (statement.Code.ToUpper() == "E")
                        {
                            IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                        StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);
                        }

                        else
                        {
                            IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                        StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, true, true);
                        }
                    }

                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver16,
                  StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);
                    }

                    // Closes the entry block when the last With or over-3-oz result is true.
                    if (Is3602)
                    {
                        // Tests statement.Part.Code, not statement.Code as the branches above do.
                        // For F: empty row, total header, part total, option and notation, then
                        // IsDrawTable is cleared. Otherwise only a footer subtotal is drawn, and
                        // the shared total after the switch may still follow.
                        if (statement.Part.Code.ToUpper() == "F")
                        {
                            TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                            TableDecorHelper.AddEmptyRowA(_currentRow);
                            TableDecorHelper.AddHeaderTotal(statement.Part.Total.TotalHeader, fontSize, _currentRow);
                            DrawPartTotal(statement, fontSize, false, false, true);
                            TableDecorHelper.DrawOption(statement, _currentRow);
                            TableDecorHelper.DrawNotation(statement, _currentRow);
                            IsDrawTable = false;
                        }

                        else
                        {
                            TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                        }
                    }

                    // Pallet tables follow the closing, so their rows come after it. In this case
                    // they get no subtotal of their own.
                    if (TableExists(statement.Table1))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table2))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table3))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table4))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table5))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table6))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table7))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table8))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table9))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table10))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Table11))
                    {
                        IsDrawTable = IsPalletFee = TableDecorHelper.DrawEightColumnsTable(statement.Table11.PackageList, statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow);
                    }

                    // Overwrites IsDrawTable but no other flag, so it only decides whether the
                    // shared part total is drawn.
                    if (TableExists(statement.EntriesLess3OzShort))
                    {
                        IsDrawTable = TableDecorHelper.DrawEntryTableShort(statement.EntriesLess3OzShort.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
           StaticDataHelper.Content.ColSpan.SpanSixColumns, fontSize, _currentRow);
                    }
                    break;

                // Code G. Machinable and irregular parcels set only IsDrawTable; the footer
                // subtotal and empty row follow only when the last entry-table result is true.
                case "G":

                    if (TableExists(statement.MachinableParcels))
                    {
                        IsDrawTable = TableDecorHelper.DrawParcels(statement.MachinableParcels.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.IrregularParcels))
                    {
                        IsDrawTable = TableDecorHelper.DrawParcels(statement.IrregularParcels.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, true, false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                       StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);
                    }

                    // Without an entry-table result, G adds no closing rows here and relies on the
                    // shared total.
                    if (!Is3602) break;

                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    TableDecorHelper.AddEmptyRow(_currentRow);

                    break;

                case "H":
                case "I":

                    if (TableExists(statement.Parcels))
                    {
                        IsDrawTable = TableDecorHelper.DrawParcelsTable(statement.Parcels.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcelsH, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PalletFee))
                    {
                        IsDrawTable = TableDecorHelper.DrawPalletFee(statement.PalletFee.PackageList, statement.Part.Headers.LessTypeWith,
                            StaticDataHelper.Content.ColSpan.SpanPalletFee, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Carton))
                    {
                        IsDrawTable = TableDecorHelper.DrawCartonTable(statement.Carton.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanCarton, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesEntry))
                    {
                        IsDrawTable = TableDecorHelper.DrawTableH(statement.PackagesEntry.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.Packages))
                    {
                        IsDrawTable = TableDecorHelper.DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                          StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesNon))
                    {
                        IsDrawTable = TableDecorHelper.DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, null,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, true, false);
                    }

                    if (TableExists(statement.EntriesLess3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
                  StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                       StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesOver3OzWith))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver16,
                  StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow);
                    }

                    // No entry-table result means no footer subtotal and no line for H or I.
                    if (!Is3602) break;

                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);

                    if (!form.Equals("3602N_201307") && statement.Code.ToUpper() == "I") break;

                    TableDecorHelper.DrawLine2(_currentRow);
                    break;

                // Code J tracks its entry tables in Is3600 instead of Is3602. Is3600 is never
                // passed to DrawPartTotal, so the shared total below sees is3602 false for J
                // unless ExtraServices sets it.
                case "J":

                    if (TableExists(statement.Packages))
                    {
                        IsDrawTable = TableDecorHelper.DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                          StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesNon))
                    {
                        IsDrawTable = TableDecorHelper.DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, null,
                            StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, _currentRow, false, false);
                    }

                    if (TableExists(statement.EntriesLess3Oz))
                    {
                        IsDrawTable = Is3600 = TableDecorHelper.DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                            StaticDataHelper.Content.ColSpan.SpanParcels, StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, _currentRow, true, false);
                    }

                    if (TableExists(statement.EntriesOver3Oz))
                    {
                        IsDrawTable = Is3600 = TableDecorHelper.DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
                       StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, _currentRow, false, false);
                    }

                    // Footer subtotal only when the last entry-table result is true.
                    if (!Is3600) break;

                    TableDecorHelper.AddFooterSubTotal(statement, fontSize, _currentRow);
                    break;

                // Code K draws fee tables only, with no closing rows. The part total after the
                // switch depends on the last fee table's result.
                case "K":

                    if (TableExists(statement.Packages))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.Packages.PackageList, statement.Part.Headers.LessType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }

                    if (TableExists(statement.PackagesOver))
                    {
                        IsDrawTable = TableDecorHelper.DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType,
                            StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, _currentRow);
                    }
                    break;

                // Sets Is3602, which makes DrawPartTotal add no range text for code L.
                case "L":

                    if (TableExists(statement.MarketMail))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
                      StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, _currentRow);
                    }
                    break;

                // Like L, sets Is3602, so the part total for M shows only its bold heading text.
                case "M":

                    if (TableExists(statement.RpnTable))
                    {
                        IsDrawTable = Is3602 = TableDecorHelper.DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader,
                  StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, _currentRow);
                    }

                    break;

            }

            // Drawn for every code, after the case's own tables. It overwrites both IsDrawTable
            // and Is3602, so when present its result alone decides whether the part total is drawn
            // and which label it gets.
            if (TableExists(statement.ExtraServices))
            {
                IsDrawTable = Is3602 = TableDecorHelper.DrawExtra8(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter,
                    StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2);
            }

            // IsPalletFee is passed as DrawPartTotal's is3600 parameter. It selects the label form
            // and, for part code "A", an extra footer total.
            if (IsDrawTable)
            {
                DrawPartTotal(statement, fontSize, Is3602, IsPalletFee);

                // Code A adds the option row after the total; on A's Is3602 path the option was
                // already drawn before IsDrawTable was cleared.
                if (statement.Code.ToUpper() == "A")
                {
                    TableDecorHelper.DrawOption(statement, _currentRow);
                }
            }

        }

        /// <summary>
        /// Ends a part with a separator, then appends a row holding a label cell and the amount
        /// from statement.PartTotalItem.Total. For code A the label depends on isNewTotal, then
        /// is3602. Other codes use TableContent3End or a line range when neither flag is set, and
        /// otherwise a per-code form that ignores isNewTotal. Moves _currentRow to the new row, so
        /// callers continue after the total.
        /// </summary>
        void DrawPartTotal(PartEntityPackage statement, double fontSize, bool is3602, bool is3600, bool isNewTotal = false)
        {
            // Separator: a line for part code F with is3602; otherwise an empty row, except for
            // part codes S and G, which get none.
            if (is3602 && statement.Part.Code.ToUpper() == "F")
            {
                TableDecorHelper.DrawLine(_currentRow);
            }

            else if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
            {
                TableDecorHelper.AddEmptyRow(_currentRow);
            }

            ((TableRowGroup)_currentRow.Parent).Rows.Add(new TableRow());
            // The cursor moves to the row just appended, so the cells below and any later helper
            // calls target the total row.
            _currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

            // Two empty cells fill the first two columns before the label.
            _currentRow.Cells.Add(new TableCell());
            _currentRow.Cells.Add(new TableCell());

            // The first run is bold and upright. The paragraph itself is italic, so text added to
            // Inlines below, which sets no style of its own, comes out italic. Both use size 12
            // regardless of fontSize.
            var run = new Paragraph(new Run(string.Format("{0} {1} {2} ", statement.Part.Total.Part, statement.Code,
              statement.Part.Total.TotalStr))
            {
                FontSize = 12,
                FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
            })
            { FontSize = 12, FontStyle = FontStyles.Italic };

            // Code A chooses by isNewTotal first, then is3602; is3600 is not consulted in this
            // branch.
            if (statement.Code.ToUpper() == "A")
            {
                if (isNewTotal)
                {
                    run.Inlines.Add(statement.Part.TableContent.TableContent3End);
                }

                else if (is3602)
                {
                    // Subtraction form "{Line} {EntryCode3} {Minus} {EntryCode4})", with
                    // EntryCode3/4 on the entry path and EntryCode5/6 otherwise.
                    run.Inlines.Add(string.Format("{0} {1} {2} {3})",
                  statement.Part.Total.Line, statement.Part.TableContent.EntryCode3, statement.Part.Total.Minus,
                  statement.Part.TableContent.EntryCode4));
                }

                else
                {
                    run.Inlines.Add(string.Format("{0} {1} {2} {3})",
                  statement.Part.Total.Line, statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus,
                  statement.Part.TableContent.EntryCode6));
                }
            }

            else if (!(is3602 | is3600))
            {
                // Only calls that pass isNewTotal true with both flags false get TableContent3End
                // here.
                if (isNewTotal)
                {
                    run.Inlines.Add(statement.Part.TableContent.TableContent3End);
                }

                else
                {
                    run.Inlines.Add(string.Format("{0} {1}-{2})", statement.Part.Total.AddLines,
                  statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4));
                }
            }

            else
            {
                // Reached with is3602 or is3600 true and a code other than A; isNewTotal is
                // ignored here.
                switch (statement.Code.ToUpper())
                {
                    // L and M get only the bold heading text.
                    case "L":
                    case "M":
                        break;

                    case "C":
                    case "D":
                    case "F":
                        // Minus falls back to the literal "minus" when null or empty; code A's
                        // branch has no such fallback.
                        run.Inlines.Add(string.Format("{0} {1} {2} {3})",
                  statement.Part.Total.Line, statement.Part.TableContent.EntryCode3,
                  string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus,
                  statement.Part.TableContent.EntryCode4));
                        break;

                    // Every other code falls back to the same range form used when both flags are
                    // false.
                    default:
                        run.Inlines.Add(string.Format("{0} {1}-{2})", statement.Part.Total.AddLines,
                            statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4));
                        break;
                }
            }

            // The label cell is right-aligned so it sits against the amount cell that follows.
            _currentRow.Cells.Add(new TableCell(run) { TextAlignment = TextAlignment.Right });

            // Adds the amount cell at size 12, right-aligned, then applies the column spans from
            // SpanTotalRow to the row.
            TableDecorHelper.AddCell(12, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total);
            TableDecorHelper.SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, _currentRow, false);

            // The bold styling targets whichever cell is last at this point.
            _currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
            // Thickness order is left, top, right, bottom: a 2-unit rule above and a 1-unit rule
            // below the amount.
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);
            // A trailing empty cell with no border closes the row.
            TableDecorHelper.AddCell(_currentRow, "");
            _currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness(0);

            // A case-sensitive comparison, unlike the ToUpper checks above, so a part code "a"
            // does not match. is3600 carries IsPalletFee from Start.
            if (is3600 && statement.Part.Code == "A")
            {
                TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
            }
        }

        /// <summary>
        /// Starts a new Section with BreakPageBefore, holding a fresh table with its own column
        /// layout, and moves _currentRow into it, so the next table drawn begins on a new page.
        /// Skipped when the group holding the cursor has exactly three rows.
        /// </summary>
        private void AddSectionForTable()
        {
            // Walks from row to row group to table to section to document. The casts throw unless
            // the cursor's table sits in a Section placed directly in a FlowDocument, and this
            // runs before the row-count check.
            FlowDocument doc = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;
            // Exactly three rows returns early; two, four or more rows all continue and add a
            // section.
            if (((TableRowGroup)_currentRow.Parent).Rows.Count == 3) return;
            // BreakPageBefore makes the section start on a new page of the paginated document.
            Section section = new Section { BreakPageBefore = true };
            Table table = new Table();

            // Column widths are in device-independent pixels: 10, 30, 10, then whatever ColAdd
            // adds, then 68 and 10.
            TableColumn tableColumn = new TableColumn();
            table.Columns.Add(tableColumn);
            table.Columns.Last().Width = new GridLength(10);
            table.Columns.Add(new TableColumn { Width = new GridLength(30) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });
            TableDecorHelper.ColAdd(table, 64);
            table.Columns.Add(new TableColumn { Width = new GridLength(68) });
            table.Columns.Add(new TableColumn { Width = new GridLength(10) });

            // One row group with one row, so RowGroups[0].Rows.Last() below finds this row.
            table.RowGroups.Add(new TableRowGroup());
            table.RowGroups[0].Rows.Add(new TableRow());
            table.CellSpacing = 0;
            table.Margin = new Thickness(0);
            TableRow tableRow = table.RowGroups[0].Rows[0];
            // A font size of 0.1 keeps the empty starter row close to zero height.
            tableRow.FontSize = 0.1;

            // Two cells, each with zero border; the brush has no visible effect while the
            // thickness is 0.
            for (int i = 0; i < 2; i++)
            {
                tableRow.Cells.Add(new TableCell());
            }

            foreach (var cell in tableRow.Cells)
            {
                cell.BorderThickness = new Thickness(0);
                cell.BorderBrush = Brushes.Black;
            }

            // The section is appended at the end of the document, after the section holding the
            // previous table.
            section.Blocks.Add(table);
            doc.Blocks.Add(section);
            // Re-reads the document's last block, which is the section just added, to place the
            // cursor on the starter row of the new table.
            _currentRow = ((Table)((Section)doc.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
            
        }


        /// <summary>
        /// A check with a side effect: returns true only for a non-null package with a non-empty
        /// PackageList, and in that case calls AddSectionForTable first. Calling it twice for the
        /// same table would attempt two sections. A non-null package whose PackageList is null
        /// throws on Count.
        /// </summary>
        private bool TableExists(EntriesPackage table)
        {
            // The null test comes first, so a missing package returns false without touching
            // PackageList.
            if (table != null && table.PackageList.Count > 0)
            {
                AddSectionForTable();
                return true;
            }

            else return false;
        }
    }
}
