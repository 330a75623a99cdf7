/*
 * Builds the WPF table rows of a statement part by part, plus a container summary and user notes,
 * and saves a paginated document as XPS. DrawEntry adds a part heading, passes a fresh row to
 * Start, then runs CellsBorder over the whole table. Start uses the part code and the non-empty
 * entry lists to choose sub-tables, subtotals, option rows and footers, then closes the part with
 * a total row. Every helper writes into the last row of the table's first row group and usually
 * appends an empty row for the next writer, so a TableRow argument mostly serves to reach that
 * group. Width math multiplies spans by 10 to match the 10-unit columns that ColAdd creates, and
 * text that does not fit shrinks in 0.25-point steps.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO.Packaging;
using Xml.Schema.Linq;
using Paragraph = System.Windows.Documents.Paragraph;

namespace daltebex.RPTX.Statements
{
	using Table = System.Windows.Documents.Table;
	/// <summary>
	/// Static helpers only; the one piece of shared state they read is StaticDataHelper.Content,
	/// which supplies spans, column names, paddings, notes and the statement type string compared
	/// against values such as "3602N".
	/// </summary>
	public class TableDecor_2012
	{
		/// <summary>
		/// Adds the part heading rows and an empty row for Start, then runs the border pass. Only
		/// RowGroups[0] is touched, so the table must already have at least one row group.
		/// </summary>
		public static void DrawEntry(Table table, PartEntityPackage statement, double fontSize)
		{
			// TableRowCollection.Add returns void, so the new row is found again as the last row;
			// every helper in this class finds rows by position in the same way.
			table.RowGroups[0].Rows.Add(new TableRow());

			var currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
			currentRow.FontSize = fontSize;
			// DrawFirstRow adds a second row when the part has a top header, so the row for Start
			// is fetched from the end below rather than reused.
			DrawFirstRow(statement, fontSize, currentRow);

			table.RowGroups[0].Rows.Add(new TableRow());
			currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
			// Start gets this empty row; its table drawers take the group's last row, which is
			// this one until something is appended after it.
			Start(statement, fontSize, currentRow);

			// CellsBorder walks every row in the table, so rows from earlier parts are checked
			// again on each call; the "0.001 =" rule, for example, turns a 4-cell row into 5
			// cells, so that row does not match a second time.
			CellsBorder(table);
		}

		/// <summary>
		/// Draws the body of one part. The part code selects a fixed sequence of optional
		/// sub-tables, and each is drawn only when TableExists finds rows in its list. Three flags
		/// control the closing rows: hasTable is reassigned by each draw and ends true once any
		/// table is drawn, because every Draw method here returns true; isPartBDrawed marks the
		/// weight-based entry tables; hasPartBTable marks the numbered Table1–Table11 lists.
		/// currentRow is used only to reach its parent row group.
		/// </summary>
		public static void Start(PartEntityPackage statement, double fontSize, TableRow currentRow)
		{
			var hasTable = false;
			var isPartBDrawed = false;
			var hasPartBTable = false;
			// isPartJDrawed is set and read only in case J; the total-row text after the switch
			// reads isPartBDrawed, so part J's entry tables do not affect that text.
			var isPartJDrawed = false;

			// The code is upper-cased, so "a" and "A" take the same branch. A code outside A–M
			// draws nothing in the switch but still reaches the extra-services check and the total
			// row.
			switch (statement.Code.ToUpper())
			{
				case "A":

					// Part A draws its flat tables first and its parcel tables second, and each
					// group is followed by its own subtotal rows.
					if (TableExists(statement.NonpresortedFlats))
					{
						// true selects the barcode column, the BarcodedFeeTable names and the
						// flats paddings in DrawNonPresorted.
						hasTable = DrawNonPresorted(statement.NonpresortedFlats.PackageList, statement.Part.Headers.NonpresortedFlats, StaticDataHelper.Content.ColSpan.SpanNonpresortedFlats, fontSize, currentRow, true);
					}
					if (TableExists(statement.CarrierRouteFlats))
					{
						// Carrier-route flats and parcels use the same SpanCarrierRoute spans.
						hasTable = DrawCarrierRoute(statement.CarrierRouteFlats.PackageList, statement.Part.Headers.CarrierRouteFlats, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, currentRow);
					}
					if (TableExists(statement.PresortedFlats))
					{
						// Passing a second span list turns on DrawPresorted's barcode layout for
						// the flats.
						hasTable = DrawPresorted(statement.PresortedFlats.PackageList, statement.Part.Headers.PresortedFlats, StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.ColSpan.SpanPresortedFlats2, fontSize, currentRow);
					}
					// These two entry tables set isPartBDrawed, which changes which subtotal rows
					// follow the flats group.
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					// Without entry tables, the flats group closes with subtotal one (EntryCode3,
					// TableContent3, Total), the option row (EntryCode4, TableContent4) and
					// subtotal two (EntryCode5, TableContent5, Total2).
					if (hasTable && !isPartBDrawed)
					{
						DrawSubtotal(statement, currentRow, SequenceNumber.First);
						DrawOption(statement, currentRow);
						DrawSubtotal(statement, currentRow, SequenceNumber.Second);
					}
					else if (hasTable)
					{
						// With entry tables, the footer text comes first, followed by subtotal one
						// and the option row; subtotal two is not drawn on this path.
						AddFooterSubTotal(statement, fontSize, currentRow);
						DrawSubtotal(statement, currentRow, SequenceNumber.First);
						DrawOption(statement, currentRow);
					}
					// Only on the path without entry tables does a spacer row plus an extra empty
					// row separate the flats block from the parcel tables.
					if (hasTable && !isPartBDrawed)
					{
						AddEmptyRow(currentRow);
						((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
					}

					// The parcel tables reassign hasTable. When none of them exists, hasTable
					// keeps its value from the flats group, so subtotal three below can still
					// follow flats alone.
					if (TableExists(statement.NonpresortedParcels))
					{
						// false leaves out the barcode column and uses the FeeTable names with the
						// parcel paddings.
						hasTable = DrawNonPresorted(statement.NonpresortedParcels.PackageList, statement.Part.Headers.NonpresortedParcels, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow, false);
					}
					if (TableExists(statement.CarrierRouteParcels))
					{
						hasTable = DrawCarrierRoute(statement.CarrierRouteParcels.PackageList, statement.Part.Headers.CarrierRouteParcels, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, fontSize, currentRow);
					}
					if (TableExists(statement.PresortedParcels))
					{
						// A null second span list makes DrawPresorted use the LongTable names and
						// SpanCarrierRoute spans, with no barcode column.
						hasTable = DrawPresorted(statement.PresortedParcels.PackageList, statement.Part.Headers.PresortedParcels, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, null, fontSize, currentRow);
					}
					// Subtotal three (EntryCode6, TableContent6, Total3) is drawn only when the
					// entry tables were not drawn.
					if (hasTable && !isPartBDrawed)
					{
						DrawSubtotal(statement, currentRow, SequenceNumber.Third);
					}
					// These inline tests are the same as TableExists: a null list or an empty list
					// skips the table.
					if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
					{
						// Each numbered table sets both hasTable and hasPartBTable. Part A reads
						// hasPartBTable only after the total row, where it adds the footer.
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
					{
						// In part A the third numbered table uses the balloon layout; part B draws
						// its Table3 with the eight-column layout.
						hasTable = hasPartBTable = DrawBalloon(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, currentRow);
					}

					break;
				// Part B draws two short tables, up to four entry tables and three numbered
				// tables, and ends with one footer row when any entry table or numbered table was
				// drawn.
				case "B":

					// The library and media lists both use DrawShortTable; they take the LessType
					// and OverType headers respectively.
					if (TableExists(statement.LibraryMail))
					{
						hasTable = DrawShortTable(statement.LibraryMail.PackageList, statement.Part.Headers.LessType, StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, currentRow);
					}
					if (TableExists(statement.MediaMail))
					{
						hasTable = DrawShortTable(statement.MediaMail.PackageList, statement.Part.Headers.OverType, StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess,
							StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesLess3OzNon))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess,
							StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						// Both over-3-oz lists in part B use the LessTypeNon header with the
						// HeaderOver16 description.
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzNon))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, currentRow);
					}
					if (statement.Table1 != null && statement.Table1.PackageList.Count > 0)
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (statement.Table2 != null && statement.Table2.PackageList.Count > 0)
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (statement.Table3 != null && statement.Table3.PackageList.Count > 0)
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}

					if (isPartBDrawed || hasPartBTable)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
					}

					break;
				// Part C order: the Packages table, four under-3-oz lists, an optional footer for
				// the "3602N" type, four over-3-oz lists, five numbered tables, then footers.
				case "C":

					if (TableExists(statement.Packages))
					{
						// DrawTableC chooses its own spans from SpanParcelSelect and
						// SpanParcelSelect2, so no span list is passed.
						hasTable = DrawTableC(statement.Packages.PackageList, statement.Part.Headers.LessType, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesLess3OzWith))
					{
						// The "With" lists use DrawEntryTable with the SpanNonpresortedParcels
						// spans.
						hasTable = isPartBDrawed = DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesLess3OzNon))
					{
						// The is3602 argument is the current value of isPartBDrawed. It is true
						// only when EntriesLess3Oz or EntriesLess3OzWith was drawn just before;
						// otherwise DrawParcels applies its G16/G7 merge rules.
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, isPartBDrawed);
					}
					if (TableExists(statement.EntriesLess3OzNonWith))
					{
						hasTable = isPartBDrawed = DrawEntryTable(statement.EntriesLess3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}

					// For the "3602N" type the under-3-oz group gets its own footer. DrawLine2
					// then underlines the footer row, which is second from last because
					// AddFooterSubTotal appends an empty row after it.
					if (hasTable && StaticDataHelper.Content.Type.ToUpper() == "3602N")
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
						DrawLine2(currentRow);
					}

					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzWith))
					{
						// The over-3-oz "With" lists use DrawLettersWith with the SpanOverWith
						// spans.
						hasTable = isPartBDrawed = DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzNon))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3OzNon.PackageList, statement.Part.Headers.LessTypeNon, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzNonWith))
					{
						hasTable = isPartBDrawed = DrawLettersWith(statement.EntriesOver3OzNonWith.PackageList, statement.Part.Headers.LessTypeNonWith, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOverWith, fontSize, currentRow);
					}

					// From this point the numbered tables are tested with TableExists.
					if (TableExists(statement.Table1))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table2))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table3))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table4))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table5))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}

					// Any part C entry table leaves isPartBDrawed true, so a footer, subtotal one
					// and the option row follow. If numbered tables were also drawn, hasPartBTable
					// adds a second footer row after them.
					if (isPartBDrawed)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
						DrawSubtotal(statement, currentRow, SequenceNumber.First);
						DrawOption(statement, currentRow);

					}
					if (hasPartBTable)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
					}

					break;
				// Part D has up to three numbered-table sections: Table1–Table2, Table3–Table7 and
				// Table8–Table10. Each closes with a subtotal, and a continued heading follows
				// when a later table exists.
				case "D":

					if (TableExists(statement.PackagesNon))
					{
						// Part D's fee tables use the LessTypeNon and OverTypeNon headers.
						hasTable = DrawFeeTable(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.PackagesOver))
					{
						hasTable = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverTypeNon, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver, null, fontSize, currentRow);
					}

					// Part D's entry tables close before any numbered table, with a footer,
					// subtotal one and the option row.
					if (isPartBDrawed)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
						DrawSubtotal(statement, currentRow, SequenceNumber.First);
						DrawOption(statement, currentRow);
					}

					if (TableExists(statement.Table1))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table2))
					{
						// Table2 in part D uses the balloon layout, and the other numbered tables
						// use eight columns.
						hasTable = hasPartBTable = DrawBalloon(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, currentRow);
					}

					// hasPartBTable keeps its value from one section to the next, so this check
					// and the later ones pass once any numbered table in the part has been drawn.
					if (hasPartBTable)
					{
						// Here subtotal one comes before the footer, the opposite order from the
						// entry tables above. DrawLine2 then underlines the footer row, which sits
						// above the empty row AddFooterSubTotal appends.
						DrawSubtotal(statement, currentRow, SequenceNumber.First);
						AddFooterSubTotal(statement, fontSize, currentRow);
						DrawLine2(currentRow);
						// The continued heading is drawn only when a table of the next section
						// will follow it.
						if (TableExists(statement.Table3) || TableExists(statement.Table4) ||
							TableExists(statement.Table5) || TableExists(statement.Table6) || TableExists(statement.Table7))
						{
							// Description2 is the title of the second section.
							DrawPartContinuedHeader(statement, fontSize, currentRow, statement.Part.Description2);
						}
					}
					if (TableExists(statement.Table3))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table4))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table5))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table6))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table7))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}

					if (hasPartBTable)
					{
						// Notes1 heads subtotal two. AddNotesAndSubtotal removes the spacer
						// between the notes and the subtotal and leaves empty rows after them.
						AddNotesAndSubtotal(statement.Part.Notes.Notes1, fontSize, currentRow, statement, SequenceNumber.Second);
						if (TableExists(statement.Table8) || TableExists(statement.Table9) || TableExists(statement.Table10))
						{
							// Description3 is the title of the third section.
							DrawPartContinuedHeader(statement, fontSize, currentRow, statement.Part.Description3);
						}
					}

					if (TableExists(statement.Table8))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table9))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table10))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}

					if (hasPartBTable)
					{
						// Notes2 heads subtotal three after the third section.
						AddNotesAndSubtotal(statement.Part.Notes.Notes2, fontSize, currentRow, statement, SequenceNumber.Third);
					}

					break;

				// Parts E and F share this branch and differ only in the rows drawn after the
				// entry tables.
				case "E":
				case "F":

					if (TableExists(statement.PackagesSimple))
					{
						hasTable = DrawFeeTable(statement.PackagesSimple.PackageList, statement.Part.Headers.LessType, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.PackagesOver))
					{
						hasTable = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					// Unlike the other entry lists in this branch, EntriesLess3Oz sets only
					// hasTable, so on its own it does not bring in the closing rows below.
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesLess3OzWith))
					{
						hasTable = isPartBDrawed = DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzWith))
					{
						hasTable = isPartBDrawed = DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					// This test uses Part.Code, while the switch used statement.Code. Part F
					// closes the entry tables with a footer, subtotal one, the option row and a
					// TotalHeader row; part E gets only the footer.
					if (isPartBDrawed)
					{
						if (statement.Part.Code.ToUpper() == "F")
						{
							AddFooterSubTotal(statement, fontSize, currentRow);
							DrawSubtotal(statement, currentRow, SequenceNumber.First);
							DrawOption(statement, currentRow);
							// TotalHeader is written as an italic text row after the option row
							// and before the numbered tables.
							AddHeaderTotal(statement.Part.Total.TotalHeader, fontSize, currentRow);
						}
						else
						{
							AddFooterSubTotal(statement, fontSize, currentRow);
						}
					}

					// The numbered tables of E and F add no closing rows of their own; the total
					// row after the switch ends the part.
					if (TableExists(statement.Table1))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table2))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table3))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table4))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table5))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table6))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table7))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table8))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table9))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table10))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}
					if (TableExists(statement.Table11))
					{
						hasTable = hasPartBTable = DrawEightColumnsTable(statement.Table11.PackageList, statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, currentRow);
					}

					break;
				// Part G draws its machinable and irregular lists with is3602 false, then its
				// entry tables with is3602 true.
				case "G":
					if (TableExists(statement.MachinableParcels))
					{
						// With is3602 false, codes G16 and G7 merge their category cell.
						hasTable = DrawParcels(statement.MachinableParcels.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, false);
					}
					if (TableExists(statement.IrregularParcels))
					{
						hasTable = DrawParcels(statement.IrregularParcels.PackageList, statement.Part.Headers.OverType, statement.Part.Headers.HeaderOver, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, false);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					// Part G adds its spacer after the footer here; the closing code below adds no
					// spacer for part code G.
					if (isPartBDrawed)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
						AddEmptyRow(currentRow);
					}
					break;
				case "H":
				case "I":

					if (TableExists(statement.PackagesEntry))
					{
						// DrawTableH always uses SpanNonpresortedParcels for its column-name row,
						// and here it gets the same list for its data rows.
						hasTable = DrawTableH(statement.PackagesEntry.PackageList, statement.Part.Headers.LessType, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartBDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesLess3OzWith))
					{
						hasTable = isPartBDrawed = DrawEntryTable(statement.EntriesLess3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderLess,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartBDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver, StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					if (TableExists(statement.EntriesOver3OzWith))
					{
						hasTable = isPartBDrawed = DrawLettersWith(statement.EntriesOver3OzWith.PackageList, statement.Part.Headers.LessTypeWith, statement.Part.Headers.HeaderOver16,
							StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					if (isPartBDrawed)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
						if (!(StaticDataHelper.Content.Type.ToUpper() == "3602N" && statement.Code.ToUpper() == "I"))
						{
							DrawLine2(currentRow);
						}
					}

					break;
				// In part J, isPartJDrawed controls only the footer row.
				case "J":
					if (TableExists(statement.Packages))
					{
						hasTable = DrawShortTable(statement.Packages.PackageList, statement.Part.Headers.LessType, StaticDataHelper.Content.ColSpan.SpanShortTable, fontSize, currentRow);
					}
					if (TableExists(statement.PackagesNon))
					{
						// A null description makes TypeHeader write the header with nothing
						// appended.
						hasTable = DrawParcels(statement.PackagesNon.PackageList, statement.Part.Headers.LessTypeNon, null, StaticDataHelper.Content.ColSpan.SpanParcels, null, fontSize, currentRow, false);
					}
					if (TableExists(statement.EntriesLess3Oz))
					{
						hasTable = isPartJDrawed = DrawParcels(statement.EntriesLess3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanParcels,
							StaticDataHelper.Content.ColSpan.SpanParcels2, fontSize, currentRow, true);
					}
					if (TableExists(statement.EntriesOver3Oz))
					{
						hasTable = isPartJDrawed = DrawOverTable(statement.EntriesOver3Oz.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderOver16, StaticDataHelper.Content.ColSpan.SpanOver,
							StaticDataHelper.Content.ColSpan.SpanOver2, fontSize, currentRow);
					}
					if (isPartJDrawed)
					{
						AddFooterSubTotal(statement, fontSize, currentRow);
					}

					break;
				// Part K draws two fee tables and no footer or subtotal rows.
				case "K":
					if (TableExists(statement.Packages))
					{
						hasTable = DrawFeeTable(statement.Packages.PackageList, statement.Part.Headers.LessType, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					if (TableExists(statement.PackagesOver))
					{
						hasTable = DrawFeeTable(statement.PackagesOver.PackageList, statement.Part.Headers.OverType, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, fontSize, currentRow);
					}
					break;
				// Parts L and M mark their single table as an entry table. In the total row below,
				// that sends them to the L/M case, which adds no line text.
				case "L":
					if (TableExists(statement.MarketMail))
					{
						hasTable = isPartBDrawed = DrawMarketTable(statement.MarketMail.PackageList, statement.Part.Headers.LessType, statement.Part.Headers.HeaderLess, StaticDataHelper.Content.ColSpan.SpanMarketTable, fontSize, currentRow);
					}
					break;
				case "M":
					if (TableExists(statement.RpnTable))
					{
						// The italic top header is the only title line of this table.
						hasTable = isPartBDrawed = DrawRpnTable(statement.RpnTable.PackageList, statement.Part.Headers.ItalicTopHeader, StaticDataHelper.Content.ColSpan.SpanExtraServices, fontSize, currentRow);
					}
					break;
			}
			// Extra services are drawn for any part code that has them, after the part's own
			// tables. They also set isPartBDrawed, which changes the total-row text.
			if (TableExists(statement.ExtraServices))
			{
				var cellOptions = new List<CellOptions>();
				// The "3602N" type uses the long extra-services spans; every other type uses the
				// standard ones.
				cellOptions = StaticDataHelper.Content.Type.ToUpper() == "3602N" ? StaticDataHelper.Content.ColSpan.SpanExtraServicesLong : StaticDataHelper.Content.ColSpan.SpanExtraServices;
				hasTable = isPartBDrawed = DrawExtra(statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter, cellOptions, fontSize, currentRow);
			}

			// The closing total row is drawn only when at least one table was drawn in this part.
			if (hasTable)
			{
				// Before the total: part F with entry tables underlines the last row; any other
				// part code except S and G gets a spacer row.
				if (isPartBDrawed && statement.Part.Code.ToUpper() == "F")
				{
					DrawLine(currentRow);
				}
				else if (statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G")
				{
					AddEmptyRow(currentRow);
				}
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

				// The new row becomes the total row. Its five cells are, in order, two empty
				// cells, the label, the amount and a trailing cell.
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell());
				currentRow.Cells.Add(new TableCell());

				// The label starts with a bold upright run of Total.Part, the code and TotalStr;
				// text appended later takes the paragraph's italic style.
				var totalParagraph = new Paragraph(new Run(String.Format("{0} {1} {2} ", statement.Part.Total.Part, statement.Code, statement.Part.Total.TotalStr))
				{
					FontSize = 12,
					FontWeight = FontWeights.Bold,
					FontStyle = FontStyles.Normal
				})
				{
					FontSize = 12,
					FontStyle = FontStyles.Italic
				};

				// Part A always ends the label with a line range joined by Total.Minus: EntryCode3
				// and EntryCode4 when entry tables were drawn, EntryCode5 and EntryCode6
				// otherwise. Example: Line "L", codes "X3" and "X4", Minus "m" give "L X3 m X4)".
				if (statement.Code.ToUpper() == "A")
				{
					if (isPartBDrawed)
					{
						totalParagraph.Inlines.Add(string.Format("{0} {1} {2} {3})",
							statement.Part.Total.Line, statement.Part.TableContent.EntryCode3, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
					}
					else
					{
						totalParagraph.Inlines.Add(string.Format("{0} {1} {2} {3})",
							statement.Part.Total.Line, statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode6));
					}
				}
				else if (!(isPartBDrawed || hasPartBTable))
				{
					// Without entry tables or numbered tables, a range is appended. Example:
					// AddLines "add", EntryCode3 "X3" and EntryCode4 "X4" give "add X3-X4)".
					totalParagraph.Inlines.Add(string.Format("{0} {1}-{2})",
						statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4));
				}
				else
				{
					// With entry tables or numbered tables, the suffix depends on the code:
					// nothing for L and M, a Line/Minus phrase for C, D and F, and the AddLines
					// range for every other code.
					switch (statement.Code.ToUpper())
					{
						case "L":
						case "M":
							break;

						case "C":
						case "D":
						case "F":

							// An empty or null Total.Minus is replaced by the literal word
							// "minus".
							totalParagraph.Inlines.Add(string.Format("{0} {1} {2} {3})",
								statement.Part.Total.Line, statement.Part.TableContent.EntryCode3, string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus, statement.Part.TableContent.EntryCode4));
							break;

						default:
							totalParagraph.Inlines.Add(string.Format("{0} {1}-{2})",
								statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4));
							break;
					}
				}

				// The label is right-aligned so it ends next to the amount.
				currentRow.Cells.Add(new TableCell(totalParagraph) { TextAlignment = TextAlignment.Right });

				// The amount goes through AddCell, so it can shrink to fit the span of the cell at
				// the same index in the row above.
				AddCell(12, TextAlignment.Right, currentRow, statement.PartTotalItem.Total);

				// The spans are set while the amount is still the last cell, so the bold weight
				// and the 2-unit top border apply to the amount.
				SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
				currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
				currentRow.Cells[currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 2, 0, 1);

				// The trailing cell's borders are cleared, which leaves the lines on the amount
				// cell only.
				AddCell(currentRow, "");
				currentRow.Cells[currentRow.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 0);
				// Part.Code is compared without ToUpper here, so only an upper-case "A" adds the
				// footer after the total.
				if (hasPartBTable
					&& statement.Part.Code == "A")
				{
					AddFooterTotal(statement, fontSize, currentRow);
				}
			}
		}

		/// <summary>
		/// Returns true when the list object exists and holds at least one package; a null list and
		/// an empty list both mean skip.
		/// </summary>
		private static bool TableExists(EntriesPackage table)
		{
			return table != null && table.PackageList.Count > 0;
		}

		/// <summary>
		/// Sets each listed cell's span: header spans for column-name rows, content spans
		/// otherwise. Every ColNumber must index an existing cell of the row. Cells not in the list
		/// keep their current span, which is 1 by default.
		/// </summary>
		public static void SetColSpan(IEnumerable<CellOptions> cellOptionsList, TableRow currentRow, bool isHeader)
		{
			foreach (var options in cellOptionsList)
			{
				currentRow.Cells[options.ColNumber].ColumnSpan = isHeader ? options.HeaderColSpan : options.ContentColSpan;
			}
		}

		/// <summary>
		/// Shrinks the font for text going into the next cell so that it fits the cell at the same
		/// index in the row above. It reads the row second from the end, so currentRow must be the
		/// group's last row. The width is that cell's span × 10 minus its left and right borders;
		/// span 6 with a right border of 1 gives 59. The size is returned unchanged when there is
		/// no row above, the row above has no cell at that index, the span is 1, or the text is
		/// empty.
		/// </summary>
		public static double UpdateFontSize(double fontSize, TableRow currentRow, string value)
		{
			var rowCollection = ((TableRowGroup)currentRow.Parent).Rows;

			if (rowCollection.Count > 1)
			{
				// The current cell count is the index the new cell will take.
				var cellCount = currentRow.Cells.Count;

				// If the row above has no cell at that index, the text keeps its size.
				if (rowCollection[rowCollection.Count - 2].Cells.Count > cellCount)
				{
					var columnSpan = rowCollection[rowCollection.Count - 2].Cells[cellCount].ColumnSpan;

					if (columnSpan > 1 && !string.IsNullOrEmpty(value))
					{
						// The cell's border widths are taken off its span width before measuring.
						var marginLeftRight = rowCollection[rowCollection.Count - 2].Cells[cellCount].BorderThickness.Left + rowCollection[rowCollection.Count - 2].Cells[cellCount].BorderThickness.Right;

						fontSize = ChangeFont(fontSize, value, columnSpan * 10 - marginLeftRight);
						return fontSize;
					}
				}
			}
			return fontSize;
		}

		/// <summary>
		/// Works like the overload above but also subtracts the paragraph margin; span 6, margin 2
		/// and a right border of 1 leave 57.
		/// </summary>
		public static double UpdateFontSize(double fontSize, TableRow currentRow, string value, double margin)
		{
			var rowCollection = ((TableRowGroup)currentRow.Parent).Rows;

			if (rowCollection.Count > 1)
			{
				var cellColllection = currentRow.Cells.Count;

				if (rowCollection[rowCollection.Count - 2].Cells.Count > cellColllection)
				{
					var columnSpan = rowCollection[rowCollection.Count - 2].Cells[cellColllection].ColumnSpan;

					if (columnSpan > 1 && !string.IsNullOrEmpty(value))
					{
						var marginLeftRight = rowCollection[rowCollection.Count - 2].Cells[cellColllection].BorderThickness.Left + rowCollection[rowCollection.Count - 2].Cells[cellColllection].BorderThickness.Right;

						fontSize = ChangeFont(fontSize, value, columnSpan * 10 - margin - marginLeftRight);
						return fontSize;
					}
				}
			}
			return fontSize;
		}

		/// <summary>
		/// Shrinks against a width the caller supplies; empty or null text is returned at the given
		/// size.
		/// </summary>
		public static double UpdateFontSizeByWidth(double fontSize, TableRow currentRow, string value, double cellWidth)
		{
			if (!string.IsNullOrEmpty(value))
			{
				fontSize = ChangeFont(fontSize, value, cellWidth);
				return fontSize;
			}
			return fontSize;
		}

		/// <summary>
		/// Measures the text in Arial at the given size. While it is wider than cellWidth and the
		/// size is above 5.5, it retries 0.25 smaller. Starting from 12, the smallest result is 5.5
		/// after 26 steps; a start between quarter steps can end just below 5.5, for example 5.6
		/// becomes 5.35. A width of zero or less shrinks any text of positive width to that floor.
		/// </summary>
		private static double ChangeFont(double fontSize, string value, double cellWidth)
		{
			var text = new FormattedText(value,
				CultureInfo.CurrentCulture,
				FlowDirection.LeftToRight,
				new Typeface("Arial"),
				fontSize,
				Brushes.Black);

			if (cellWidth < text.Width && fontSize > 5.5)
			{
				fontSize -= 0.25;
				// Each call lowers the size by 0.25, and the 5.5 floor limits how deep the
				// recursion can go.
				return ChangeFont(fontSize, value, cellWidth);
			}
			return fontSize;
		}

		/// <summary>
		/// Adds a centered cell at 12 points, whatever the part's font size.
		/// </summary>
		public static void AddCell(TableRow currentRow, string value)
		{
			AddCell(12, TextAlignment.Center, currentRow, value);
		}

		/// <summary>
		/// Adds a cell whose text is fitted to the column above through UpdateFontSize. Each cell
		/// gets a right and bottom border of 1, which later width lookups subtract.
		/// </summary>
		public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value)
		{
			var startingFontSize = fontSize;

			fontSize = UpdateFontSize(fontSize, currentRow, value);

			Paragraph paragraph;
			// Comparing doubles for exact equality works here because UpdateFontSize returns the
			// input value itself when it does not shrink.
			if (startingFontSize == fontSize)
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					TextAlignment = textAlignment
				};
			}
			else
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					// Top padding of (start − new) / 1.4 moves shrunken text down; 12 shrunk to
					// 10.25 gives 1.25.
					Padding = new Thickness(0, ((startingFontSize - fontSize) / 1.4), 0, 0),
					TextAlignment = textAlignment
				};
			}

			currentRow.Cells.Add(new TableCell(paragraph) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1) });
		}

		/// <summary>
		/// Works like the overload above, but measures against cellWidth minus the left and right
		/// borders of the row's current last cell. The row must therefore already hold at least one
		/// cell; callers add a leading cell first.
		/// </summary>
		public static void AddCell(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, double cellWidth)
		{
			var startingFontSize = fontSize;

			// Cells.Last() is the cell just before the one being added, not the new cell.
			fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value, cellWidth - (currentRow.Cells.Last().BorderThickness.Left + currentRow.Cells.Last().BorderThickness.Right));

			Paragraph paragraph;
			if (startingFontSize == fontSize)
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					TextAlignment = textAlignment
				};
			}
			else
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					Padding = new Thickness(0, ((startingFontSize - fontSize) / 1.4), 0, 0),
					TextAlignment = textAlignment
				};
			}

			currentRow.Cells.Add(new TableCell(paragraph) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1) });
		}

		/// <summary>
		/// Uses a 2-unit margin.
		/// </summary>
		public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value)
		{
			AddCellMargin(fontSize, textAlignment, currentRow, value, 2);
		}

		/// <summary>
		/// Adds a cell with a margin on its aligned side. Centered and justified text has no margin
		/// and is fitted to the column above as in AddCell; left-aligned and right-aligned text
		/// also subtracts the margin from the width.
		/// </summary>
		public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, int marginValue)
		{
			var margin = new Thickness(0, 0, 0, 0);
			var startingFontSize = fontSize;

			switch (textAlignment)
			{
				case TextAlignment.Center:
				case TextAlignment.Justify:

					fontSize = UpdateFontSize(fontSize, currentRow, value);
					break;

				case TextAlignment.Left:
					margin = new Thickness(marginValue, 0, 0, 0);
					fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
					break;

				case TextAlignment.Right:
					margin = new Thickness(0, 0, marginValue, 0);
					fontSize = UpdateFontSize(fontSize, currentRow, value, marginValue);
					break;
			}

			Paragraph paragraph;
			if (startingFontSize == fontSize)
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					TextAlignment = textAlignment,
					Margin = margin
				};
			}
			else
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					// The divisor here is 1.5 instead of 1.4, so 12 shrunk to 10.5 gets padding 1.
					Padding = new Thickness(0, ((startingFontSize - fontSize) / 1.5), 0, 0),
					TextAlignment = textAlignment,
					Margin = margin
				};
			}

			currentRow.Cells.Add(new TableCell(paragraph) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1) });
		}

		/// <summary>
		/// Sizes left-aligned and right-aligned text from a span list instead of the row above. The
		/// width is the ContentColSpan of the option whose ColNumber equals the new cell's index, ×
		/// 10, minus the margin and 1; span 5 with margin 2 gives 47.
		/// </summary>
		public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, List<CellOptions> cellOptionsList, double marginValue)
		{
			var margin = new Thickness(0, 0, 0, 0);
			var startingFontSize = fontSize;

			switch (textAlignment)
			{
				case TextAlignment.Center:
				case TextAlignment.Justify:

					fontSize = UpdateFontSize(fontSize, currentRow, value);
					break;

				case TextAlignment.Left:
					margin = new Thickness(marginValue, 0, 0, 0);
					// With no matching option the span is 0 and the width comes out negative, so
					// visible text shrinks to the 5.5 floor.
					var cellWidthLeft = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
					fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value, cellWidthLeft);
					break;

				case TextAlignment.Right:
					margin = new Thickness(0, 0, marginValue, 0);
					var cellWidthRight = cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault() * 10 - marginValue - 1;
					fontSize = UpdateFontSizeByWidth(fontSize, currentRow, value, cellWidthRight);
					break;
			}

			Paragraph paragraph;

			if (startingFontSize == fontSize)
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize = fontSize,
				})
				{
					TextAlignment = textAlignment,
					Margin = margin
				};
			}
			else
			{
				paragraph = new Paragraph(new Run(value)
				{
					FontSize =
						fontSize,
				})
				{
					Padding = new Thickness(0, ((startingFontSize - fontSize) / 1.5), 0, 0),
					TextAlignment = textAlignment,
					Margin = margin
				};
			}

			currentRow.Cells.Add(new TableCell(paragraph) { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 0, 1, 1) });
		}

		/// <summary>
		/// Uses a margin of 2.
		/// </summary>
		public static void AddCellMargin(double fontSize, TextAlignment textAlignment, TableRow currentRow, string value, List<CellOptions> cellOptionsList)
		{
			AddCellMargin(fontSize, textAlignment, currentRow, value, cellOptionsList, 2);
		}

		/// <summary>
		/// Each column is 10 units wide, which is why the width math in this class multiplies spans
		/// by 10.
		/// </summary>
		public static void ColAdd(Table table, int colCount)
		{
			for (var i = 0; i < colCount; i++)
			{
				table.Columns.Add(new TableColumn { Width = new GridLength(10) });
			}
		}

		/// <summary>
		/// Draws only the lines and rectangles whose Membership is empty, lines first, so where
		/// they overlap the rectangles are painted on top.
		/// </summary>
		public static void DrawFigures(DrawingContext context, Figures figures)
		{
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
		/// Draws each report item with an empty Name as text at its PointX/PointY; ToList takes the
		/// filtered items as a list before drawing.
		/// </summary>
		public static void DrawFromStaticXmlData(DrawingContext context, ReportItems reportItems)
		{
			foreach (var reportItem in reportItems.ReportItemList.Where(reportItem => string.IsNullOrEmpty(reportItem.Name)).ToList())
			{
				context.DrawText(reportItem.AddText(), new Point(reportItem.PointX, reportItem.PointY));
			}
		}

		/// <summary>
		/// Adds a 25×25 box with a 2-unit border holding a bold 20-point X, anchored to the page's
		/// top-left corner.
		/// </summary>
		public static void DrawCheckBoxPath(TableCell tableCell)
		{
			var figure = new Figure
			{
				AllowDrop = false,
				Background = Brushes.Transparent,
				Height = new FigureLength(25),
				Width = new FigureLength(25),
				HorizontalOffset = 0.0,
				VerticalOffset = 0.0,
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(2),
				VerticalAnchor = FigureVerticalAnchor.PageTop,
				HorizontalAnchor = FigureHorizontalAnchor.PageLeft,
				Padding = new Thickness(4, 0, 0, 0)
			};

			var paragraph = new Paragraph(new Run("X")
				  {
					  FontWeight = FontWeights.Bold,
					  FontSize = 20,
					  BaselineAlignment = BaselineAlignment.Center
				  });

			figure.Blocks.Add(paragraph);

			figure.BaselineAlignment = BaselineAlignment.Top;

			// A Figure is an inline-level element, so it is wrapped in a Paragraph before it can
			// be added to the cell's blocks.
			var parent = new Paragraph(figure);

			tableCell.Blocks.Add(parent);
		}

		/// <summary>
		/// Sets each option's padding on the cell at its ColNumber; that index must exist in the
		/// row.
		/// </summary>
		public static void CellPadding(TableRow currentRow, List<ContentPadding> listContentForPadding)
		{
			foreach (var option in listContentForPadding)
			{
				currentRow.Cells[option.ColNumber].Padding = option.CellThickness;
			}
		}

		/// <summary>
		/// Applies per-cell padding in the same way as CellPadding.
		/// </summary>
		public static void CellPaddingPoints(TableRow currentRow, List<ContentPadding> listContentForPadding)
		{
			foreach (var option in listContentForPadding)
			{
				currentRow.Cells[option.ColNumber].Padding = option.CellThickness;
			}
		}

		/// <summary>
		/// Builds the part heading. When TopHeader is set, it first fills currentRow with an empty
		/// cell and a bordered 16-point header spanning ColSpan, then moves to a new row. The
		/// heading row holds an empty cell, a checkbox cell spanning 2, "Part {code}" with the
		/// description spanning ColSpanPart, the notes spanning ColumnsSpanEnd, and a closing cell.
		/// No empty row is appended; DrawEntry adds the next one.
		/// </summary>
		public static void DrawFirstRow(PartEntityPackage statement, double fontSize, TableRow currentRow)
		{
			if (!string.IsNullOrEmpty(statement.Part.Headers.TopHeader))
			{
				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				var paragraphTopHeaderText = new Paragraph(new Run(statement.Part.Headers.TopHeader) { FontSize = 16, FontWeight = FontWeights.Bold });

				currentRow.Cells.Add(new TableCell(paragraphTopHeaderText)
				{
					ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
					BorderThickness = new Thickness(1),
					BorderBrush = Brushes.Black,
					Padding = new Thickness(20, 2, 0, 2)
				});

				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());

				// Reassigning the local variable affects only this method; the caller finds the
				// new row by position.
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.FontSize = fontSize;
			}

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
			});

			// The checkbox goes into the cell just added, before that cell's span is widened to 2.
			DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);

			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;

			// The run is 16 points and the paragraph 10 points, so "Part X" prints larger and the
			// description after the line break prints in 10-point bold.
			var paragraphHeaderText = new Paragraph(new Run(string.Format("Part {0}", statement.Part.Code)) { FontSize = 16 }) { FontWeight = FontWeights.Bold, FontSize = 10, Padding = new Thickness(0, 10, 0, 0) };
			paragraphHeaderText.Inlines.Add("\n" + statement.Part.Description);

			currentRow.Cells.Add(new TableCell(paragraphHeaderText)
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
			});

			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpanPart;
			// The notes text comes from StaticDataHelper.Content.Notes, not from the statement, so
			// every part shows the same notes.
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

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
			});
		}

		/// <summary>
		/// Writes a table title row: an empty cell with a right border, then the bold header,
		/// followed by an optional italic description, spanning columnSpan. A new row is appended
		/// for the column names.
		/// </summary>
		public static void TypeHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString, string description)
		{
			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			var paragraph = new Paragraph(new Run(headerString)
			{
				FontSize =
					fontSize,
				FontWeight = FontWeights.Bold,
				FontStyle = FontStyles.Normal
			})
			{
				FontSize = fontSize,
				FontStyle = FontStyles.Italic
			};

			// A leading space separates the description from the header.
			if (!string.IsNullOrEmpty(description))
			{
				paragraph.Inlines.Add(string.Format(" {0}", description));
			}

			currentRow.Cells.Add(new TableCell(paragraph)
			{
				ColumnSpan = columnSpan,
				BorderThickness = new Thickness(0, 0, 0, 1),
				BorderBrush = Brushes.Black,
				Padding = new Thickness(20, 5, 0, 5)
			});

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
		}

		/// <summary>
		/// Same layout as TypeHeader, but with a single italic, non-bold title and a left padding
		/// of 10 instead of 20.
		/// </summary>
		public static void TypeTableHeader(double fontSize, TableRow currentRow, int columnSpan, string headerString)
		{
			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			var paragraph = new Paragraph(new Run(headerString)
			{
				FontSize =
					fontSize,
				FontStyle = FontStyles.Italic,
			});

			currentRow.Cells.Add(new TableCell(paragraph)
			{
				ColumnSpan = columnSpan,
				BorderThickness = new Thickness(0, 0, 0, 1),
				BorderBrush = Brushes.Black,
				Padding = new Thickness(10, 5, 0, 5)
			});

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
		}

		/// <summary>
		/// A pass over every row of the first group that matches rows by cell count and by the text
		/// of their first runs. It expects each non-empty row to have at least two cells, and each
		/// inspected cell to hold a Paragraph whose first inline is a Run.
		/// </summary>
		public static void CellsBorder(Table table)
		{
			foreach (var row in table.RowGroups[0].Rows)
			{
				// In rows whose next-to-last cell still has the standard right-and-bottom border,
				// the last cell keeps only its bottom border. The next-to-last cell keeps its
				// right edge only when the last cell reads "Total Postage".
				if (row.Cells.Count > 0 && row.Cells[row.Cells.Count - 2].BorderThickness == new Thickness(0, 0, 1, 1))
				{
					// The first block is cast to Paragraph and checked for null before the text of
					// its first run is compared.
					if (((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock) != null
						&& (((Paragraph)row.Cells[row.Cells.Count - 1].Blocks.FirstBlock).Inlines.FirstInline as Run).Text == "Total Postage")
					{
						row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
						row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 1, 1);
					}
					else
					{
						row.Cells[row.Cells.Count - 1].BorderThickness = new Thickness(0, 0, 0, 1);
						row.Cells[row.Cells.Count - 2].BorderThickness = new Thickness(0, 0, 0, 1);
					}
				}
			}
			// Every cell in the table's first row loses all its borders.
			foreach (var cell in table.RowGroups[0].Rows[0].Cells)
			{
				cell.BorderThickness = new Thickness(0);
			}

			// Rows with more than three cells whose next-to-last cell contains "in this section."
			// get a top and a bottom border on their last cell.
			foreach (var cell in (table.RowGroups[0].Rows.Where(row => row.Cells.Count > 3 && ((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock) != null &&
				((Run)((Paragraph)row.Cells[row.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("in this section."))).Select(row => row.Cells.Last()))
			{
				cell.BorderThickness = new Thickness(0, 1, 0, 1);
			}

			// Rows of 4 to 6 cells whose third-from-last text contains "Total" and "Part" but not
			// "BPM" get only a left border on the next-to-last cell. The five-cell total row from
			// Start has this shape, with the amount as its next-to-last cell.
			foreach (var cell in (table.RowGroups[0].Rows.Where(row => row.Cells.Count >= 4 && row.Cells.Count <= 6 && ((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock) != null &&
					((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Total")
					&& !((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("BPM")
					&& ((Run)((Paragraph)row.Cells[row.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Part")))
				.Select(row => row.Cells[row.Cells.Count - 2]))
			{
				cell.BorderThickness = new Thickness(1, 0, 0, 0);
			}

			// Five-cell rows whose third-from-last text contains "Subtotal" get a bottom border on
			// the last cell; rows from DrawSubtotal and DrawOption have their content text in that
			// position.
			foreach (var row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 5 && ((Run)((Paragraph)r.Cells[r.Cells.Count - 3].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Subtotal")).Select(r => r))
			{
				row.Cells.Last().BorderBrush = Brushes.Black;
				row.Cells.Last().BorderThickness = new Thickness(0, 0, 0, 1);
			}

			// Four-cell rows whose next-to-last text contains "0.001 =" get a left and bottom
			// border on the last cell, plus a fifth cell with a bottom border.
			foreach (var row in table.RowGroups[0].Rows.Where(r => r.Cells.Count == 4 && ((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock) != null &&
				((Run)((Paragraph)r.Cells[r.Cells.Count - 2].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("0.001 =")).Select(r => r))
			{
				row.Cells.Last().BorderThickness = new Thickness(1, 0, 0, 1);

				row.Cells.Add(new TableCell
				{
					BorderBrush = Brushes.Black,
					BorderThickness = new Thickness(0, 0, 0, 1),
				});
			}
		}

		/// <summary>
		/// Writes the column-name row into the group's last row, whatever row currentRow is. The
		/// row holds an empty cell with a right border, an empty bordered cell, an optional second
		/// empty cell, then one centered 12-point cell per name. Header spans and optional paddings
		/// are applied by index, then a new row is appended for the data.
		/// </summary>
		public static void TypeColumnNameBase(List<string> columnNames, List<CellOptions> cellOptionList, List<ContentPadding> contentPaddingsList, TableRow currentRow, bool isNeedToAddEmptyCell)
		{
			var row = ((TableRowGroup)currentRow.Parent).Rows.Last();
			row.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			row.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 1),
				BorderBrush = Brushes.Black,
			});

			// The extra empty cell moves every name one column to the right, matching drawers
			// whose data rows carry an extra value before the names' columns.
			if (isNeedToAddEmptyCell)
			{
				row.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 1),
					BorderBrush = Brushes.Black,
				});
			}

			foreach (var name in columnNames)
			{
				row.Cells.Add(new TableCell(new Paragraph(new Run(name) { FontSize = 12 }) { TextAlignment = TextAlignment.Center })
				{
					BorderThickness = new Thickness(0, 0, 1, 1),
					BorderBrush = Brushes.Black,
					TextAlignment = TextAlignment.Center
				});
			}

			// Spans are set only after every cell exists, because SetColSpan indexes cells
			// directly.
			SetColSpan(cellOptionList, row, true);

			if (contentPaddingsList != null)
			{
				CellPadding(row, contentPaddingsList);
			}

			// A name cell at index 4 that contains "Nonbarcoded" is set to 11 points. Index 4 is
			// always a name cell here, because names start at index 2, or 3 when the extra cell is
			// present.
			if (row.Cells.Count > 4 && ((Run)((Paragraph)row.Cells[4].Blocks.FirstBlock).Inlines.FirstInline).Text.Contains("Nonbarcoded"))
			{
				((row.Cells[4].Blocks.FirstBlock as Paragraph).Inlines.FirstInline as Run).FontSize = 11;
			}

			((TableRowGroup)row.Parent).Rows.Add(new TableRow());
		}

		/// <summary>
		/// Appends a spacer row made of an empty cell and a bottom-bordered cell spanning ColSpan.
		/// The spacer becomes the group's last row, so callers that need a row to write into add
		/// another one after it.
		/// </summary>
		public static void AddEmptyRow(TableRow currentRow)
		{
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// The local variable is pointed at the new row so the cells go there; the caller's
			// variable still refers to its original row.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});
			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 1),
				BorderBrush = Brushes.Black,
			});
			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
		}

		/// <summary>
		/// Underlines the group's last row: every cell after the first keeps only a bottom border.
		/// </summary>
		public static void DrawLine(TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderBrush = Brushes.Black;
				cell.BorderThickness = new Thickness(0, 0, 0, 1);
			}
		}

		/// <summary>
		/// Underlines the row second from last, which is the last filled row when a helper has
		/// already appended its trailing empty row.
		/// </summary>
		public static void DrawLine2(TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];

			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderBrush = Brushes.Black;
				cell.BorderThickness = new Thickness(0, 0, 0, 1);
			}
		}

		/// <summary>
		/// Draws a subtotal row after a spacer. The order picks the labels and amount: First uses
		/// EntryCode3, TableContent3 and SubTotalItem.Total, Second uses set 5 and Total2, Third
		/// uses set 6 and Total3. The row has five cells and no empty row is appended, so the
		/// subtotal row remains the group's last row.
		/// </summary>
		private static void DrawSubtotal(PartEntityPackage statement, TableRow currentRow, SequenceNumber order)
		{
			string entryCode;
			string contentCode;
			string contentCodeEnd;
			string total;

			switch (order)
			{
				case SequenceNumber.Second:
					entryCode = statement.Part.TableContent.EntryCode5;
					contentCode = statement.Part.TableContent.TableContent5;
					contentCodeEnd = statement.Part.TableContent.TableContent5End;
					total = statement.SubTotalItem.Total2;
					break;
				case SequenceNumber.Third:
					entryCode = statement.Part.TableContent.EntryCode6;
					contentCode = statement.Part.TableContent.TableContent6;
					contentCodeEnd = statement.Part.TableContent.TableContent6End;
					total = statement.SubTotalItem.Total3;
					break;
				default:
					entryCode = statement.Part.TableContent.EntryCode3;
					contentCode = statement.Part.TableContent.TableContent3;
					contentCodeEnd = statement.Part.TableContent.TableContent3End;
					total = statement.SubTotalItem.Total;
					break;
			}

			// AddEmptyRow draws the spacer line above the subtotal.
			AddEmptyRow(currentRow);

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// The spacer sits just before this new row, which AddNotesAndSubtotal relies on when
			// it removes the row second from last.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			AddCell(currentRow, entryCode);

			// The content code is bold and upright; TableContentNEnd is appended as italic regular
			// text from the paragraph.
			var par = new Paragraph(new Run(contentCode)
			{
				FontSize =
					12,
				FontWeight = FontWeights.Bold,
				FontStyle = FontStyles.Normal
			})
			{
				FontSize = 12,
				FontStyle = FontStyles.Italic,
				FontWeight = FontWeights.Regular
			};

			par.Inlines.Add(contentCodeEnd);

			currentRow.Cells.Add(new TableCell(par)
			{
				TextAlignment = TextAlignment.Right,
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(0, 0, 1, 1)
			});

			currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;

			AddCell(12, TextAlignment.Right, currentRow, total);

			currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;

			currentRow.Cells.Add(new TableCell
			{
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(0, 0, 0, 1),
			});

			// Spans come from SpanTotalRow once all five cells exist.
			SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
		}

		/// <summary>
		/// Adds a notes row, then a subtotal, and removes the spacer DrawSubtotal placed between
		/// them, so the rows go from [notes][spacer][subtotal] to [notes][subtotal]. DrawLine2 then
		/// underlines the notes row, and an empty row, a spacer and a writable empty row follow.
		/// </summary>
		public static void AddNotesAndSubtotal(string notes, double fontSize, TableRow currentRow, PartEntityPackage statement, SequenceNumber order)
		{
			AddHeaderTotal(notes, fontSize, currentRow);
			DrawSubtotal(statement, currentRow, order);
			((TableRowGroup)currentRow.Parent).Rows.Remove(((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count() - 2]);
			DrawLine2(currentRow);
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			AddEmptyRow(currentRow);
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
		}

		/// <summary>
		/// Appends the footer text row, italic and spanning ColSpan, after clearing every border of
		/// the row that was last. After a new empty row is added, the footer row's cells after the
		/// first get only a top border, which draws a line above the footer.
		/// </summary>
		public static void AddFooterTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
		{
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// The row before the new one, at Count − 2, loses all its borders.
			foreach (var cell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
			{
				cell.BorderThickness = new Thickness(0);
			}
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});

			// AddCellMargin fits the footer to the cell at index 1 of the row above, minus the
			// 2-unit margin.
			AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter);

			// Index 1 is the footer cell; its span is changed to ColSpan after the text has been
			// sized.
			currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
			currentRow.Cells[1].FontStyle = FontStyles.Italic;
			currentRow.Cells[1].BorderThickness = new Thickness(0);

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// currentRow still refers to the footer row here, even though a newer empty row now
			// exists.
			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderThickness = new Thickness(0, 1, 0, 0);
				cell.BorderBrush = Brushes.Black;
			}
		}

		/// <summary>
		/// Draws a spacer, an empty row, a bold HeaderFullOption row spanning ColSpan, and a
		/// five-cell row with EntryCode4, TableContent4 and the option total. Every underscore in
		/// TableContent4 is replaced by the piece count, or by five underscores when there is no
		/// count; "_ pieces" with count "12" becomes "12 pieces".
		/// </summary>
		private static void DrawOption(PartEntityPackage statement, TableRow currentRow)
		{
			AddEmptyRow(currentRow);

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// Two rows are added and the second becomes the header row, which leaves the first one
			// empty between the spacer and the header.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			currentRow.Cells.Add(new TableCell(new Paragraph(new Run(statement.Part.Headers.HeaderFullOption) { FontSize = 12 }))
			{
				ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan,
				BorderThickness = new Thickness(0, 0, 0, 1),
				BorderBrush = Brushes.Black,
				Padding = new Thickness(10, 0, 0, 0),
				FontWeight = FontWeights.Bold
			});
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 1, 0),
				BorderBrush = Brushes.Black,
			});

			AddCell(currentRow, statement.Part.TableContent.EntryCode4);

			// Without an option item the amount cell stays empty.
			if (statement.OptionItem == null)
			{
				AddCell(12, TextAlignment.Right, currentRow, statement.Part.TableContent.TableContent4.Replace("_", "_____"));
				AddCell(12, TextAlignment.Right, currentRow, "");
			}
			else
			{
				// An empty NumberOfPieces or Total is treated like a missing option item for that
				// cell.
				AddCell(12, TextAlignment.Right, currentRow, !string.IsNullOrEmpty(statement.OptionItem.NumberOfPieces) ? statement.Part.TableContent.TableContent4.Replace("_", statement.OptionItem.NumberOfPieces) : statement.Part.TableContent.TableContent4.Replace("_", "_____"));
				AddCell(12, TextAlignment.Right, currentRow, !string.IsNullOrEmpty(statement.OptionItem.Total) ? statement.OptionItem.Total : "");
			}

			currentRow.Cells[currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;

			currentRow.Cells.Add(new TableCell
			{
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(0, 0, 0, 1),
			});

			// Like the subtotal row, this row takes SpanTotalRow spans and is left as the group's
			// last row.
			SetColSpan(StaticDataHelper.Content.ColSpan.SpanTotalRow, currentRow, false);
		}

		/// <summary>
		/// Appends an italic, borderless text row spanning ColSpan with a 2-unit left margin, and
		/// leaves it as the group's last row.
		/// </summary>
		public static void AddHeaderTotal(string header, double fontSize, TableRow currentRow)
		{
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});

			AddCellMargin(fontSize, TextAlignment.Left, currentRow, header);

			// Index 1 is the text cell added above, after the empty leading cell.
			currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
			currentRow.Cells[1].FontStyle = FontStyles.Italic;
			currentRow.Cells[1].BorderThickness = new Thickness(0);
		}

		/// <summary>
		/// Adds a spacer whose borders are then cleared, the italic TableFooter row spanning
		/// ColSpan, and a new empty row for the next writer. Unlike AddFooterTotal, it draws no
		/// line above the footer.
		/// </summary>
		public static void AddFooterSubTotal(PartEntityPackage statement, double fontSize, TableRow currentRow)
		{
			AddEmptyRow(currentRow);
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// Clearing the spacer's borders leaves a blank gap with no line above the footer.
			foreach (var cell in ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2].Cells)
			{
				cell.BorderThickness = new Thickness(0);
			}
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});

			AddCellMargin(fontSize, TextAlignment.Left, currentRow, statement.Part.TableFooter);

			currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;
			currentRow.Cells[1].FontStyle = FontStyles.Italic;
			currentRow.Cells[1].BorderThickness = new Thickness(0);
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
		}

		/// <summary>
		/// The table drawers share one pattern: take the group's last row, write the title and
		/// column-name rows, then for each entry fill the last row with a leading cell, the values
		/// and a trailing empty cell, apply content spans, and append a new row. The total cell
		/// width is ContentColSpan × 10 + 58, so a span of 4 allows 98 units, and 58 is used when
		/// no option matches its index.
		/// </summary>
		public static bool DrawMarketTable(List<EntryItemPackage> entryItemPackageList, string header, string description,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			// The row passed in may already be filled, so the group's last row is fetched instead.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.MarketTable, cellOptionsList, null, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				// Right-aligned amounts use AddCellMargin with a 2-unit margin and are fitted to
				// the cell above.
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				// The lookup runs before the cell is added, so Cells.Count is the index the total
				// cell will take.
				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}
			// Returns true whenever it runs; callers use the result only as a flag that a table
			// was drawn.
			return true;
		}

		/// <summary>
		/// Same pattern as the market table, with an italic title row and a price category column
		/// after the entry code.
		/// </summary>
		public static bool DrawRpnTable(List<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.RepositionableNotesTable, cellOptionsList, null, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.PriceCategory);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}
			return true;
		}

		/// <summary>
		/// Draws the extra-services table with the extra empty header cell and a split
		/// price-category cell, and ends with an italic footer row.
		/// </summary>
		public static bool DrawExtra(List<EntryItemPackage> entryItemPackageList, string header, string footer,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			TypeTableHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header);

			// The STable names are shifted one column by the extra empty cell, matching the
			// price-category value in each data row.
			TypeColumnNameBase(StaticDataHelper.Content.Columns.STable, cellOptionsList, null, currentRow, true);

			foreach (var entryItem in entryItemPackageList)
			{
				var sPriceCategory = "";

				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);
				// A category that contains "(" is split in two: the text before the character
				// ahead of "(" prints upright, and the bracketed rest prints italic. "Basic (A)"
				// gives "Basic" and "(A)".
				if (entryItem.PriceCategory != null && entryItem.PriceCategory.Contains("("))
				{
					sPriceCategory = string.IsNullOrEmpty(entryItem.PriceCategory) ? "" : entryItem.PriceCategory.Remove(entryItem.PriceCategory.IndexOf("(") - 1);

					var sPriceCategoryBrackets = string.IsNullOrEmpty(entryItem.PriceCategory) ? "" : entryItem.PriceCategory.Remove(0, entryItem.PriceCategory.IndexOf("("));

					// The run is upright inside an italic paragraph, so only the text appended
					// after it is italic.
					var priceCategory = new Paragraph(new Run(sPriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal })
					{
						FontSize = 12,
						FontStyle = FontStyles.Italic,
						FontWeight = FontWeights.Regular
					};

					priceCategory.Inlines.Add(sPriceCategoryBrackets);

					currentRow.Cells.Add(new TableCell(priceCategory)
					{
						TextAlignment = TextAlignment.Left,
						BorderThickness = new Thickness(0, 0, 1, 1),
						BorderBrush = Brushes.Black,
						Padding = new Thickness(10, 0, 0, 0)
					});
				}
				else
				{
					// Without brackets the whole category prints upright in a left-aligned cell
					// with 10 units of left padding.
					var paratextPrice = new Paragraph(new Run(entryItem.PriceCategory) { FontSize = 12, FontStyle = FontStyles.Normal })
					{
						FontSize = 12,
						FontStyle = FontStyles.Italic,
						FontWeight = FontWeights.Regular
					};

					currentRow.Cells.Add(new TableCell(paratextPrice)
					{
						TextAlignment = TextAlignment.Left,
						BorderThickness = new Thickness(0, 0, 1, 1),
						BorderBrush = Brushes.Black,
						Padding = new Thickness(10, 0, 0, 0)
					});
				}
				AddCell(currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				// Here the total is fitted to the column above rather than sized from the span
				// list.
				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage);

				AddCell(currentRow, "");
				SetColSpan(cellOptionsList, currentRow, false);

				// For the listed entry codes, depending on the statement type, every cell after
				// the leading one (indexes 1 to 6) is shaded silver; other types and codes stay
				// unshaded.
				switch (StaticDataHelper.Content.Type.ToUpper())
				{
					case "3600PM":
						switch (entryItem.EntryCode.ToUpper())
						{
							case "S12":
							case "S14":
								SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6 });
								break;

							default:
								break;
						}
						break;

					case "3602R":
					case "3602N":

						switch (entryItem.EntryCode.ToUpper())
						{
							case "S2":
							case "S3":
							case "S1":
							case "S6":
							case "S8":
							case "S9":
							case "S11":
							case "S12":
							case "S13":
								SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6 });
								break;

							default:
								break;
						}
						break;

					case "3605R":
						switch (entryItem.EntryCode.ToUpper())
						{
							case "S2":
							case "S6":
							case "S14":
								SetColour(currentRow, new List<int> { 1, 2, 3, 4, 5, 6 });
								break;

							default:
								break;
						}
						break;
				}

				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			// After the entries, the empty row left by the loop becomes the footer row. No new row
			// is appended after it.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
			});

			currentRow.Cells.Add(new TableCell
			{
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(0, 0, 0, 1),
			});

			var paragraphCell = new Paragraph(new Run(footer) { FontSize = fontSize, FontStyle = FontStyles.Italic })
			{
				TextAlignment = TextAlignment.Left
			};

			currentRow.Cells.Add(new TableCell(paragraphCell)
			{
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(0, 0, 0, 1)
			});

			// The bordered cell before it takes 1 column, so the row spans 1 + ColSpan in total,
			// the same as AddEmptyRow's rows.
			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;

			return true;
		}

		/// <summary>
		/// H table: zone and entry columns, three amounts and no price column. The column-name row
		/// always uses SpanNonpresortedParcels; the data rows use cellOptionsList.
		/// </summary>
		public static bool DrawTableH(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.HTable, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, null, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Zone);

				AddCell(currentRow, entryItem.Entry);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");
				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Fee table: zone and price columns. The column-name row uses SpanNonpresortedParcels and
		/// its paddings whatever cellOptionsList holds.
		/// </summary>
		public static bool DrawFeeTable(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			// Paddings are applied to the column-name row only; data cells keep their default
			// padding.
			TypeColumnNameBase(StaticDataHelper.Content.Columns.FeeTable, StaticDataHelper.Content.ColSpan.SpanNonpresortedParcels, StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Zone);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");
				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Entry table: entry and price columns followed by the three amounts.
		/// </summary>
		public static bool DrawEntryTable(List<EntryItemPackage> entryItemPackageList, string header, string description,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.EntryTable, cellOptionsList, null, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Entry);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				// For H19 and H20 the price cell is shaded; it is the last cell at this point.
				if (entryItem.EntryCode == "H19" || entryItem.EntryCode == "H20")
				{
					currentRow.Cells.Last().Background = Brushes.Silver;
				}

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Short table: price category, price, pieces and three amount columns, with the extra
		/// empty header cell.
		/// </summary>
		public static bool DrawShortTable(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.PriceCategory);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Uses the same column names and extra header cell as the short table, but the second
		/// value is the zone, left-aligned with a margin.
		/// </summary>
		public static bool DrawEightColumnsTable(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow, true);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				// The zone is left-aligned with a 2-unit margin, so its width excludes that
				// margin.
				AddCellMargin(fontSize, TextAlignment.Left, currentRow, entryItem.Zone);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// isFlats adds a barcode column and switches to the BarcodedFeeTable names and the flats
		/// paddings.
		/// </summary>
		public static bool DrawNonPresorted(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, bool isFlats)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(isFlats ? StaticDataHelper.Content.Columns.BarcodedFeeTable : StaticDataHelper.Content.Columns.FeeTable, cellOptionsList, isFlats ? StaticDataHelper.Content.CellsPadding.PaddingNonpresortedFlats : StaticDataHelper.Content.CellsPadding.PaddingNonpresortedParcels, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Zone);

				// The barcode cell sits between zone and price, so flats rows have one more cell
				// than parcel rows.
				if (isFlats)
				{
					AddCell(currentRow, entryItem.IsBarcoded);
				}

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Balloon table: zone, DimWeightPrice and price columns, with the extra empty header cell.
		/// </summary>
		public static bool DrawBalloon(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow, true);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCellMargin(fontSize, TextAlignment.Left, currentRow, entryItem.Zone);

				AddCell(currentRow, entryItem.DimWeightPrice);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				SetColSpan(cellOptionsList, currentRow, false);

				// After the spans are set, the listed A and D codes shade cell 3, which holds
				// DimWeightPrice, or cell 4, which holds the price.
				switch (entryItem.EntryCode.ToUpper())
				{
					case "A19":
					case "A20":
					case "A21":
					case "D18":
					case "D19":
					case "D20":
						SetColour(currentRow, new List<int> { 3 });
						break;

					case "A22":
					case "A23":
					case "A24":
					case "A25":
					case "D21":
					case "D22":
					case "D23":
					case "D24":
						SetColour(currentRow, new List<int> { 4 });
						break;

					default:
						break;
				}

				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// C table. Code C19 merges zone, entry and category into one centered category cell, takes
		/// the SpanParcelSelect2 spans and shades cells 6 and 7, the discount and fee totals. Every
		/// other code uses SpanParcelSelect.
		/// </summary>
		public static bool DrawTableC(List<EntryItemPackage> entryItemPackageList, string header,
			double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.ShortTableC, StaticDataHelper.Content.ColSpan.SpanParcelSelect, StaticDataHelper.Content.CellsPadding.PaddingParcelSelect, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				if (entryItem.EntryCode.ToUpper() == "C19")
				{
					// The width of the merged cell is span × 10, without the +58 given to totals.
					AddCell(fontSize, TextAlignment.Center, currentRow, entryItem.PriceCategory,
						(StaticDataHelper.Content.ColSpan.SpanParcelSelect2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
				}
				else
				{
					AddCell(currentRow, entryItem.Zone);

					AddCell(currentRow, entryItem.Entry);

					AddCell(currentRow, entryItem.PriceCategory);
				}

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(StaticDataHelper.Content.ColSpan.SpanParcelSelect.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				if (entryItem.EntryCode.ToUpper() != "C19")
				{
					SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect, currentRow, false);
				}
				else
				{
					SetColSpan(StaticDataHelper.Content.ColSpan.SpanParcelSelect2, currentRow, false);
					SetColour(currentRow, new List<int> { 6, 7 });
				}

				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Parcel table with two span lists. Some entry codes put only the price category into a
		/// merged cell sized from cellOptionsList2 and set takeZone, which sizes the following
		/// amounts from cellOptionsList2 as well. is3602 chooses which codes merge, and J9 merges
		/// only for the "3602N" type. A second switch chooses the span list applied to the row.
		/// </summary>
		public static bool DrawParcels(List<EntryItemPackage> entryItemPackageList, string header, string description,
			List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow, bool is3602)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.GTable, cellOptionsList, null, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				// takeZone is reset for every entry, so one merged row does not affect the next.
				var takeZone = false;

				AddCell(currentRow, entryItem.EntryCode);

				// With is3602 false, only G16 and G7 merge; with it true, the H, F and G codes
				// listed below merge.
				if (!is3602)
				{
					switch (entryItem.EntryCode.ToUpper())
					{
						case "G16":
						case "G7":
							AddCell(fontSize, TextAlignment.Center, currentRow, entryItem.PriceCategory,
								(cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
							takeZone = true;
							break;

						default:
							AddCell(currentRow, entryItem.Entry);
							AddCell(currentRow, entryItem.PriceCategory);
							break;
					}
				}
				else
				{
					switch (entryItem.EntryCode.ToUpper())
					{
						case "H14":
						case "H13":
						case "F14":
						case "F13":
						case "G18":
						case "G9":
							AddCell(fontSize, TextAlignment.Center, currentRow, entryItem.PriceCategory,
								(cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
							takeZone = true;
							break;

						// J9 merges and takes the second span list only for the "3602N" type.
						case "J9":
							if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
							{
								AddCell(fontSize, TextAlignment.Center, currentRow, entryItem.PriceCategory,
									(cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
								takeZone = true;
							}
							else
							{
								AddCell(currentRow, entryItem.Entry);
								AddCell(currentRow, entryItem.PriceCategory);
							}
							break;

						default:
							AddCell(currentRow, entryItem.Entry);
							AddCell(currentRow, entryItem.PriceCategory);
							break;
					}
				}

				// Without a merged cell the amounts are fitted to the row above; with one they are
				// sized from the second span list.
				if (!takeZone)
				{
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);
					// H13 and H14 shade their price cell on both paths.
					if (entryItem.EntryCode.ToUpper() == "H13" || entryItem.EntryCode.ToUpper() == "H14")
					{
						currentRow.Cells.Last().Background = Brushes.Silver;
					}
					AddCell(currentRow, entryItem.NumberOfPieces);

					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);
				}
				else
				{
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price, cellOptionsList2);
					if (entryItem.EntryCode.ToUpper() == "H13" || entryItem.EntryCode.ToUpper() == "H14")
					{
						currentRow.Cells.Last().Background = Brushes.Silver;
					}
					AddCell(currentRow, entryItem.NumberOfPieces);

					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage, cellOptionsList2);
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal, cellOptionsList2);
					AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal, cellOptionsList2);
				}

				// The total is always sized from the first span list.
				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				// Codes in the second-list cases take cellOptionsList2 spans, J9 does so only for
				// "3602N", and every other code takes cellOptionsList.
				if (!is3602)
				{
					switch (entryItem.EntryCode.ToUpper())
					{
						case "F14":
						case "F13":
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
					switch (entryItem.EntryCode.ToUpper())
					{
						case "H14":
						case "H13":
						case "F14":
						case "F13":
						case "G18":
						case "G9":
							SetColSpan(cellOptionsList2, currentRow, false);
							break;

						case "J9":
							SetColSpan(StaticDataHelper.Content.Type.ToUpper() == "3602N" ? cellOptionsList2 : cellOptionsList, currentRow, false);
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

		/// <summary>
		/// Carrier-route table with per-piece and per-pound amounts: price, pieces, pieces
		/// subtotal, pound price, pounds and pounds subtotal, then the three totals.
		/// </summary>
		public static bool DrawCarrierRoute(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.LongTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Zone);

				AddCell(currentRow, entryItem.Entry);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PiecesSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundPrice);

				AddCell(currentRow, entryItem.Pounds);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundsSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");
				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}

			return true;
		}

		/// <summary>
		/// Presorted table. A non-null cellOptionsList2 turns on the barcode layout, with
		/// BarcodedTable names and SpanPresortedFlats spans; null gives LongTable names with
		/// SpanCarrierRoute spans. The column-name row uses these fixed lists rather than
		/// cellOptionsList.
		/// </summary>
		public static bool DrawPresorted(List<EntryItemPackage> entryItemPackageList, string header,
			List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow)
		{
			var isBarcodedExist = cellOptionsList2 != null;
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null);

			if (isBarcodedExist)
			{
				TypeColumnNameBase(StaticDataHelper.Content.Columns.BarcodedTable, StaticDataHelper.Content.ColSpan.SpanPresortedFlats, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
			}
			else
			{
				TypeColumnNameBase(StaticDataHelper.Content.Columns.LongTable, StaticDataHelper.Content.ColSpan.SpanCarrierRoute, StaticDataHelper.Content.CellsPadding.PaddingCarrierRouteFlats, currentRow, false);
			}

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				switch (entryItem.EntryCode.ToUpper())
				{
					case "A54":
					case "A53":
						// A53 and A54 replace zone and entry with a barcode cell that starts one
						// point smaller and is sized from the second list.
						AddCell(fontSize - 1, TextAlignment.Center, currentRow, entryItem.IsBarcoded,
							(cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
						break;
					default:
						AddCell(currentRow, entryItem.Zone);

						AddCell(currentRow, entryItem.Entry);

						if (isBarcodedExist)
						{
							AddCell(fontSize - 1, TextAlignment.Center, currentRow, entryItem.IsBarcoded);
						}
						break;
				}

				// Price through pounds subtotal are plain centered cells here, not the
				// right-aligned margin cells used by other drawers.
				AddCell(currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCell(currentRow, entryItem.PiecesSubtotal);

				AddCell(currentRow, entryItem.PoundPrice);

				AddCell(currentRow, entryItem.Pounds);

				AddCell(currentRow, entryItem.PoundsSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				// In the barcode layout, A52 shades cell 4, the barcode value, while A53 and A54
				// take the second spans and shade cells 6, 7, 8, 10 and 11. Without the barcode
				// layout these three codes get no spans applied.
				switch (entryItem.EntryCode.ToUpper())
				{
					case "A52":
						if (isBarcodedExist)
						{
							SetColSpan(cellOptionsList, currentRow, false);
							SetColour(currentRow, new List<int> { 4 });
						}
						break;

					case "A53":
					case "A54":
						if (isBarcodedExist)
						{
							SetColSpan(cellOptionsList2, currentRow, false);
							SetColour(currentRow, new List<int> { 6, 7, 8, 10, 11 });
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
		/// Over table. The listed codes, plus I7 and J18 for the "3602N" type, merge entry and
		/// category into one centered category cell sized from cellOptionsList2, then take those
		/// spans and the shading listed for their code. Codes are compared with their case as
		/// given.
		/// </summary>
		public static bool DrawOverTable(List<EntryItemPackage> entryItemPackageList, string header, string description,
			List<CellOptions> cellOptionsList, List<CellOptions> cellOptionsList2, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTable, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOver, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				if (entryItem.EntryCode == "F33" || entryItem.EntryCode == "F34" || entryItem.EntryCode == "G18" || entryItem.EntryCode == "H33" || entryItem.EntryCode == "H34"
					|| (StaticDataHelper.Content.Type.ToUpper() == "3602N" && entryItem.EntryCode == "I7") || (StaticDataHelper.Content.Type.ToUpper() == "3602N" && entryItem.EntryCode == "J18"))
				{
					AddCell(fontSize, TextAlignment.Center, currentRow, entryItem.PriceCategory,
					(cellOptionsList2.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10);
				}
				else
				{
					AddCell(currentRow, entryItem.Entry);

					AddCell(currentRow, entryItem.PriceCategory);
				}

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				// OrAmountAffixed comes between the price and the piece count.
				AddCell(currentRow, entryItem.OrAmountAffixed);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PiecesSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundPrice);

				AddCell(currentRow, entryItem.Pounds);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundsSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);

				// The fee total is a plain centered cell here.
				AddCell(currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				// For G18, cells 4, 6, 7, 8 and 9 are the affixed amount, pieces subtotal, pound
				// price, pounds and pounds subtotal.
				switch (entryItem.EntryCode)
				{
					case "G18":
						SetColSpan(cellOptionsList2, currentRow, false);
						SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
						break;

					case "F33":
					case "F34":
						SetColSpan(cellOptionsList2, currentRow, false);
						// F33 and F34 shade cell 6 only for the "3602N" type.
						SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() == "3602N" ? new List<int> { 4, 6, 7, 8, 9 }
							: new List<int> { 4, 7, 8, 9 });
						break;

					case "H33":
					case "H34":
						SetColSpan(cellOptionsList2, currentRow, false);
						// H33 and H34 shade cells 3, 4 and 6–9 for "3602N", and cells 3, 4 and
						// 7–12 for other types.
						SetColour(currentRow, StaticDataHelper.Content.Type.ToUpper() == "3602N" ? new List<int> { 3, 4, 6, 7, 8, 9 } : new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 });
						break;

					case "I7":
						if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
						{
							SetColSpan(cellOptionsList2, currentRow, false);
							SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
						}
						else
						{
							SetColSpan(cellOptionsList, currentRow, false);
						}
						break;

					case "J18":
						if (StaticDataHelper.Content.Type.ToUpper() == "3602N")
						{
							SetColSpan(cellOptionsList2, currentRow, false);
							SetColour(currentRow, new List<int> { 4, 6, 7, 8, 9 });
						}
						else
						{
							SetColSpan(cellOptionsList, currentRow, false);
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
		/// Letters-with table: the over-table columns with no merging. H39/H40 and F39/F40 get
		/// shading chosen by type, compared against "3602N" without ToUpper.
		/// </summary>
		public static bool DrawLettersWith(List<EntryItemPackage> entryItemPackageList, string header, string description,
			List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow)
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			TypeHeader(fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, description);

			TypeColumnNameBase(StaticDataHelper.Content.Columns.OverTableWith, cellOptionsList, StaticDataHelper.Content.CellsPadding.PaddingOverWith, currentRow, false);

			foreach (var entryItem in entryItemPackageList)
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

				currentRow.Cells.Add(new TableCell
				{
					BorderThickness = new Thickness(0, 0, 1, 0),
					BorderBrush = Brushes.Black,
				});

				AddCell(currentRow, entryItem.EntryCode);

				AddCell(currentRow, entryItem.Entry);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.Price);

				AddCell(currentRow, entryItem.OrAmountAffixed);

				AddCell(currentRow, entryItem.NumberOfPieces);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PiecesSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundPrice);

				AddCell(currentRow, entryItem.Pounds);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.PoundsSubtotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.SubtotalPostage);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.DiscountTotal);

				AddCellMargin(fontSize, TextAlignment.Right, currentRow, entryItem.FeeTotal);

				AddCell(fontSize, TextAlignment.Right, currentRow, entryItem.TotalPostage,
					(cellOptionsList.Where(optionse => optionse.ColNumber == currentRow.Cells.Count).Select(optionse => optionse.ContentColSpan).FirstOrDefault()) * 10 + 58);

				AddCell(currentRow, "");

				switch (entryItem.EntryCode.ToUpper())
				{
					case "H39":
					case "H40":
						// The shade lists differ by type in the same way as the over table's H and
						// F codes.
						SetColour(currentRow, StaticDataHelper.Content.Type == "3602N" ? new List<int> { 3, 4, 6, 7, 8, 9 }
							: new List<int> { 3, 4, 7, 8, 9, 10, 11, 12 });
						break;

					case "F39":
					case "F40":
						SetColour(currentRow, StaticDataHelper.Content.Type == "3602N" ? new List<int> { 4, 6, 7, 8 } : new List<int> { 4, 7, 8, 9 });
						break;

					default:
						break;
				}

				// Every row takes cellOptionsList spans, whether or not it was shaded.
				SetColSpan(cellOptionsList, currentRow, false);
				((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			}
			return true;
		}

		/// <summary>
		/// Shades the listed cells silver and skips any index past the row's last cell.
		/// </summary>
		private static void SetColour(TableRow currentRow, IEnumerable<int> cellNumbers)
		{
			foreach (var cellNumber in cellNumbers)
			{
				if (currentRow.Cells.Count > cellNumber)
				{
					currentRow.Cells[cellNumber].Background = Brushes.Silver;
				}
			}
		}

		/// <summary>
		/// Adds a container summary to the document's last block, which must be a Table; the cast
		/// throws otherwise. It adds a silver band, a header row of container kinds, Loose and
		/// Palletized count rows, and a totals row.
		/// </summary>
		public static void DrawLastTable(LastTable lastTable, FlowDocument flowDoc)
		{
			var table = (Table)flowDoc.Blocks.LastBlock;

			table.RowGroups[0].Rows.Add(new TableRow());
			var currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

			currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });
			currentRow.Cells.Add(new TableCell());
			// Cell 1 spans ColSpan and is shaded, which gives a solid band.
			currentRow.Cells[1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan;

			currentRow.Cells[1].Background = Brushes.Silver;

			table.RowGroups[0].Rows.Add(new TableRow());
			currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];

			currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });

			// The labels go into plain cells; borders and centering are set in the loop below.
			var para = new Paragraph(new Run("Containers") { FontSize = 14, FontWeight = FontWeights.Bold });

			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("1 ft. MM Trays"));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("2 ft. MM Trays"));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("2 ft. EMM Trays"));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("Flat Trays"));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("Sacks"));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run("Other"));
			currentRow.Cells.Add(new TableCell(para));

			currentRow.FontSize = 13;

			// All three rows use the HeaderColSpan values of SpanLastTable, so the counts line up
			// under their labels.
			SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderBrush = Brushes.Black;
				cell.BorderThickness = new Thickness(1);
				cell.TextAlignment = TextAlignment.Center;
			}

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });
			// The Loose row lists one count per label, and its last count, NumContainersOther,
			// sits under "Other".
			para = new Paragraph(new Run("Loose") { FontSize = 11, FontWeight = FontWeights.Bold });
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainers1FootLetterTraysLoose));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainers2FootLetterTraysLoose));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersEMMLetterTraysLoose));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersFlatTraysLoose));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersSacksLoose));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersOther));
			currentRow.Cells.Add(new TableCell(para));

			currentRow.FontSize = 13;

			SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderBrush = Brushes.Black;
				cell.BorderThickness = new Thickness(1);
				cell.TextAlignment = TextAlignment.Center;
			}

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });
			para = new Paragraph(new Run("Palletized")
			{
				FontSize =
					11,
				FontWeight = FontWeights.Bold
			});
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainers1FootLetterTraysOnPal));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainers2FootLetterTraysOnPal));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersEMMLetterTraysOnPal));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersFlatTraysOnPal));
			currentRow.Cells.Add(new TableCell(para));

			para = new Paragraph(new Run(lastTable.NumContainersSacksOnPal));
			currentRow.Cells.Add(new TableCell(para));

			// An empty run keeps the Palletized row at the same cell count as the Loose row.
			para = new Paragraph(new Run());
			currentRow.Cells.Add(new TableCell(para));

			currentRow.FontSize = 13;

			SetColSpan(StaticDataHelper.Content.ColSpan.SpanLastTable, currentRow, true);

			foreach (var cell in currentRow.Cells.Skip(1))
			{
				cell.BorderBrush = Brushes.Black;
				cell.BorderThickness = new Thickness(1);
				cell.TextAlignment = TextAlignment.Center;
			}

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			currentRow.Cells.Add(new TableCell { BorderThickness = new Thickness(0, 0, 0, 0), BorderBrush = Brushes.Black });

			para = new Paragraph(new Run("Pallets: ")
			{
				FontWeight =
					FontWeights.Bold
			});
			para.Inlines.Add(lastTable.NumContainersPallets);
			// The totals row spans 26, 26 and 16 after the leading cell, 68 in all, the same span
			// DrawUserNotes gives its notes cell.
			currentRow.Cells.Add(new TableCell(para)
			{
				ColumnSpan = 26,
				BorderThickness = new Thickness(1, 1, 0, 2),
				BorderBrush = Brushes.Black,
				Padding = new Thickness(20, 0, 0, 0)
			});

			para = new Paragraph(new Run("Total Trays: ") { FontWeight = FontWeights.Bold });
			para.Inlines.Add(lastTable.TotalTrays);
			currentRow.Cells.Add(new TableCell(para)
			{
				ColumnSpan = 26,
				BorderThickness = new Thickness(0, 1, 1, 2),
				BorderBrush = Brushes.Black,
				TextAlignment = TextAlignment.Right,
				Padding = new Thickness(0, 0, 10, 0)
			});

			// The paragraph is regular, so only the bold label run is bold and the appended count
			// is not.
			para = new Paragraph(new Run("Total Sacks: ") { FontWeight = FontWeights.Bold })
			{
				FontWeight = FontWeights.Regular
			};
			para.Inlines.Add(lastTable.TotalSacks);
			currentRow.Cells.Add(new TableCell(para)
			{
				ColumnSpan = 16,
				BorderThickness = new Thickness(1, 1, 1, 2),
				BorderBrush = Brushes.Black
			});
			currentRow.FontSize = 13;
		}

		/// <summary>
		/// Repeats DrawFirstRow's heading layout with "Part {code} Continued" and the given
		/// description, then appends an empty row for the next table.
		/// </summary>
		public static void DrawPartContinuedHeader(PartEntityPackage statement, double fontSize, TableRow currentRow, string description)
		{
			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];

			currentRow.FontSize = fontSize;

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
			});

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
			});

			DrawCheckBoxPath(currentRow.Cells[currentRow.Cells.Count - 1]);

			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = 2;

			// As in DrawFirstRow, the 16-point run makes the title larger than the 10-point bold
			// description.
			var paragraphHeaderText = new Paragraph(new Run(string.Format("Part {0} Continued", statement.Part.Code)) { FontSize = 16 }) { FontWeight = FontWeights.Bold, FontSize = 10, Padding = new Thickness(0, 10, 0, 0) };
			paragraphHeaderText.Inlines.Add("\n" + description);

			currentRow.Cells.Add(new TableCell(paragraphHeaderText)
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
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
			currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColumnsSpanEnd;

			currentRow.Cells.Add(new TableCell
			{
				BorderThickness = new Thickness(0, 1, 0, 1),
				BorderBrush = Brushes.Black,
			});

			((TableRowGroup)currentRow.Parent).Rows.Add(new TableRow());
			// Reassigning the local variable has no effect for the caller, which finds the new row
			// by position.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
		}

		/// <summary>
		/// Writes the paginator's pages as an XPS package at path, replacing any existing file.
		/// </summary>
		public static void SaveXps(string path, DocumentPaginator dp)
		{
			// A null or empty path throws ArgumentNullException.
			if (string.IsNullOrEmpty(path))
				throw new ArgumentNullException("path");

			// The extension check ignores case: "report" becomes "report.xps", and "a.XPS" is kept
			// as it is.
			if (Path.GetExtension(path).ToLower() != ".xps")
				path = path + ".xps";

			// The inner using disposes the XpsDocument before the package it wraps.
			using (Package package = Package.Open(path, FileMode.Create))
			using (var doc = new XpsDocument(package, CompressionOption.Maximum))
			{
				// The second argument, false, selects non-batch serialization.
				var xw = new XpsSerializationManager(new XpsPackagingPolicy(doc), false);
				xw.SaveAsXaml(dp);
			}
		}

		/// <summary>
		/// Appends a row to the document's last block, which must be a Table: an empty leading cell
		/// and a borderless notes cell spanning 68.
		/// </summary>
		public static void DrawUserNotes(string userNotes, FlowDocument flowDoc)
		{
			var table = (Table)flowDoc.Blocks.LastBlock;
			table.RowGroups[0].Rows.Add(new TableRow());
			var currentRow = table.RowGroups[0].Rows[table.RowGroups[0].Rows.Count - 1];
			currentRow.Cells.Add(new TableCell());
			var par = new Paragraph(new Run(userNotes));
			// The notes text goes into the cell as a single run without any font changes.
			currentRow.Cells.Add(new TableCell(par)
			{
				BorderThickness = new Thickness(0, 0, 0, 0),
				BorderBrush = Brushes.Black,
				ColumnSpan = 68
			});
		}
	}
}
