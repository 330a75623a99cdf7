/*
 * Builds the WPF flow-document table rows for one statement part. DrawEntry writes the part's
 * first row and hands the next row to Start, which uses the statement code to choose which
 * numbered entry tables to draw, in what grouping and with which subtotals. Each table is gated by
 * TableExists, which may move drawing into a new page-breaking Section and repoint the shared
 * _currentRow field. One of three writers (eight-column, balloon, extra services) then appends a
 * header, column names and one row per entry. Writers always target the last row of _currentRow's
 * row group, so rows pile up in call order, and a part total row is added once any table was
 * drawn.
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
	/// Holds the row being drawn as its only state, so an instance should draw one statement at a
	/// time.
	/// </summary>
	public class TableDecor_3600Rpm_201504
	{
		/// <summary>
		/// The row that drawing continues from. It is reassigned by DrawEntry, AddSectionForTable
		/// and DrawPartTotal. The private writers get it by value and locate the real target
		/// through its parent row group, so they never update it.
		/// </summary>
		private TableRow _currentRow;

		/// <summary>
		/// Adds two rows to the table's first row group: one for the part's heading, filled by the
		/// helper, and one empty row where Start begins the entry tables. The first row group must
		/// already exist.
		/// </summary>
		public void DrawEntry( Table table, PartEntityPackage statement, double fontSize )
		{
			table.RowGroups[ 0 ].Rows.Add( new TableRow() );
			// The new row is read back as the last item of the collection so that the field points
			// at the row just added.
			_currentRow = table.RowGroups[ 0 ].Rows[table.RowGroups[ 0 ].Rows.Count - 1];
			_currentRow.FontSize = fontSize;
			TableDecorHelper.DrawFirstRow( statement, fontSize, _currentRow );

			table.RowGroups[ 0 ].Rows.Add( new TableRow() );
			_currentRow = table.RowGroups[ 0 ].Rows[table.RowGroups[ 0 ].Rows.Count - 1];
			// Only the first row gets the font size set here; rows added later by the writers do
			// not inherit it from this line.
			Start( statement, fontSize );
		}

		/// <summary>
		/// The writers always return true, so isCorrect ends up true exactly when at least one
		/// table or the extra services block was drawn. That flag decides whether subtotals and the
		/// part total are written.
		/// </summary>
		private void Start( PartEntityPackage statement, double fontSize )
		{
			bool isCorrect = false;
			// Code is upper-cased, so "a" and "A" behave the same. A null Code throws here. Codes
			// outside A–F draw no numbered tables and go straight to the extra services check.
			switch ( statement.Code.ToUpper() )
			{
				case "A":
					// TableExists runs before the argument list is built, so if it opens a new
					// section, _currentRow passed to the writer is already the new table's row.
					if ( TableExists( statement.Table1 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}
					
					if ( TableExists( statement.Table2 ) )
					{
                        isCorrect = DrawEightColumnsTable( statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
                    }

                    if ( TableExists( statement.Table3 ) )
					{
						// For code A the third table uses the balloon layout and SpanBalloon
						// options instead of the eight-column flat-rate layout.
						isCorrect = DrawBalloon( statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow );

					}

					break;
				case "B":
					if ( TableExists( statement.Table1 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}
					

					if ( TableExists( statement.Table2 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

					}

					if ( TableExists( statement.Table3 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

					}

					// Because every draw returns true, the footer subtotal appears whenever any of
					// Table1–Table3 existed. With none, isCorrect stays false and it is skipped.
					if ( isCorrect )
					{
                        TableDecorHelper.AddFooterSubTotal( statement, fontSize, _currentRow );

					}

					break;
				case "C":
					if ( TableExists( statement.Table1 ) )
					{
                        isCorrect = DrawEightColumnsTable( statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table2 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table3 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table4 ) )
					{
					   isCorrect = DrawEightColumnsTable( statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table5 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( isCorrect )
					{
						TableDecorHelper.AddFooterSubTotal( statement, fontSize, _currentRow );
					}

					break;

				// Code D draws three groups, each closed by its own subtotal: Tables 1–2, Tables
				// 3–7 under a Description2 continuation header, and Tables 8–10 under a
				// Description3 continuation header.
				case "D":

						if ( TableExists( statement.Table1 ) )
						{
							isCorrect = DrawEightColumnsTable( statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
						}

						if ( TableExists( statement.Table2 ) )
						{
							isCorrect = DrawBalloon( statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanBalloon, fontSize, _currentRow );
						}
                        if ( isCorrect )
                        {
                            // For the first group, the subtotal, the footer subtotal and the
                            // closing line are written in this order into the current row group.
                            TableDecorHelper.DrawSubtotal( statement, _currentRow, SequenceNumber.First );
                            TableDecorHelper.AddFooterSubTotal( statement, fontSize, _currentRow );
                            TableDecorHelper.DrawLine2( _currentRow );
                        }

						bool isNewHeader = false;
						// Keeps the first group's result, then clears isCorrect so the second
						// group's notes and subtotal depend only on Tables 3–7.
						bool isEarlierCorrect = isCorrect;
						isCorrect = false;
						if ( TableExists( statement.Table3 ) )
						{
							// The first existing table of the group always gets the continuation
							// header. Later tables draw it only while the helper has not returned
							// true.
							isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description2 );
							isCorrect = DrawEightColumnsTable( statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
						}
						if ( TableExists( statement.Table4 ) )
						{
							// If Table3 was absent, the first table present among 4–7 draws the
							// header instead. Example: only Table5 exists, so isNewHeader is false
							// when its turn comes and the header is drawn there.
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description2 );
							}
                            isCorrect = TableDecorHelper.DrawEightColumnsTable( statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

                        }
						if ( TableExists( statement.Table5 ) )
						{
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description2 );

							}
							isCorrect = DrawEightColumnsTable( statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}
						if ( TableExists( statement.Table6 ) )
						{
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description2 );

							}
							isCorrect = DrawEightColumnsTable( statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}
						if ( TableExists( statement.Table7 ) )
						{
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description2 );

							}
							 isCorrect = DrawEightColumnsTable( statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}

						if ( isCorrect )
						{
							// Notes1 and SequenceNumber.Second close the second group only if one
							// of Tables 3–7 was drawn.
							TableDecorHelper.AddNotesAndSubtotal( statement.Part.Notes.Notes1, fontSize, _currentRow, statement, SequenceNumber.Second );

						}

						isNewHeader = false;
						// Folds the second group's result into isEarlierCorrect before isCorrect
						// is cleared for the third group.
						isEarlierCorrect = isEarlierCorrect || isCorrect;
						isCorrect = false;
						if ( TableExists( statement.Table8 ) )
						{
							// The third group repeats the same pattern with Description3 as its
							// header text.
							isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description3 );
							isCorrect = DrawEightColumnsTable( statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}
						if ( TableExists( statement.Table9 ) )
						{
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description3 );
							}
                            isCorrect = DrawEightColumnsTable( statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}
						if ( TableExists( statement.Table10 ) )
						{
							if ( isNewHeader == false )
							{
								isNewHeader = TableDecorHelper.DrawPartContinuedHeader( statement, fontSize, _currentRow, statement.Part.Description3 );
							}
							isCorrect = DrawEightColumnsTable( statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

						}
						if ( isCorrect )
						{
                            // Notes2 and SequenceNumber.Third close the third group.
                            TableDecorHelper.AddNotesAndSubtotal( statement.Part.Notes.Notes2, fontSize, _currentRow, statement, SequenceNumber.Third );

						}

					// Merges all three groups, so the part total below is drawn if any of Tables
					// 1–10 existed, not only the last group.
					isCorrect = isCorrect || isEarlierCorrect;
					break;

				// Codes E and F share one layout: up to eleven flat-rate tables in order, with no
				// subtotal rows.
				case "E":
				case "F":
					if ( TableExists( statement.Table1 ) )
					{
                        isCorrect = DrawEightColumnsTable( statement.Table1.PackageList, statement.Part.Headers.TableHeader1, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table2 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table2.PackageList, statement.Part.Headers.TableHeader2, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table3 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table3.PackageList, statement.Part.Headers.TableHeader3, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table4 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table4.PackageList, statement.Part.Headers.TableHeader4, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table5 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table5.PackageList, statement.Part.Headers.TableHeader5, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table6 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table6.PackageList, statement.Part.Headers.TableHeader6, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );

					}

					if ( TableExists( statement.Table7 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table7.PackageList, statement.Part.Headers.TableHeader7, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table8 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table8.PackageList, statement.Part.Headers.TableHeader8, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table9 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table9.PackageList, statement.Part.Headers.TableHeader9, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table10 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table10.PackageList, statement.Part.Headers.TableHeader10, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					if ( TableExists( statement.Table11 ) )
					{
						isCorrect = DrawEightColumnsTable( statement.Table11.PackageList, statement.Part.Headers.TableHeader11, StaticDataHelper.Content.ColSpan.SpanFlatRate, fontSize, _currentRow );
					}

					break;

				default:
					break;
			}

			// Extra services are checked for every code, including unknown ones. Its result
			// overwrites isCorrect with true, so a part whose only content is extra services still
			// gets a total.
			if ( TableExists( statement.ExtraServices ) )
			{
				isCorrect = DrawExtra8( statement.ExtraServices.PackageList, statement.Part.Headers.ItalicTopHeader, statement.Part.TableFooter, StaticDataHelper.Content.ColSpan.SpanSTable, fontSize, _currentRow, statement.Part.Description2 );
			}

			// The part total row is appended after everything else in the current row group.
			if ( isCorrect )
			{
				DrawPartTotal( statement, fontSize );
			}
		}

		/// <summary>
		/// Writes the extra services block: an italic table header, STable5 column names, one row
		/// per entry with the price category split across two styles, then one or two italic footer
		/// rows. Unlike the other writers, it types the header into the row it receives without
		/// first moving to the last row.
		/// </summary>
		private bool DrawExtra8( IEnumerable<EntryItemPackage> entryItemPackageList, string header, string footer, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow, string footer2 = null )
		{
			TableDecorHelper.TypeTableHeader( fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header );
			TableDecorHelper.TypeColumnNameBase( StaticDataHelper.Content.Columns.STable5, cellOptionsList, null, currentRow );
			// Steps back to the second-to-last row of the group; every cell after its first gets a
			// top border of 1.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 2];

			foreach ( var cell in currentRow.Cells.Skip( 1 ) )
			{
				cell.BorderThickness = new Thickness( cell.BorderThickness.Left, 1, cell.BorderThickness.Right, cell.BorderThickness.Bottom );

			}

		    foreach (var entry in entryItemPackageList)
			{
				// Each entry goes into the group's current last row, and a fresh row is appended
				// at the end of the iteration for the next entry.
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
				// The leading cell is empty apart from a right border of 1, as in the other
				// writers.
				currentRow.Cells.Add( new TableCell { BorderThickness = new Thickness( 0, 0, 1, 0 ), BorderBrush = Brushes.Black } );
				TableDecorHelper.AddCell( currentRow, entry.EntryCode );
			    // A category containing "(" is split at its first "(". The leading text stays
			    // upright and the bracketed tail is italic.
			    if (entry.PriceCategory != null && entry.PriceCategory.Contains("("))
			    {
			        // Example: "Standard (zone 1)" gives priceCategory "Standard " here and
			        // priceCategory2 "(zone 1)" on the next line, because Remove keeps either the
			        // text before the index or the text from it.
			        var priceCategory = string.IsNullOrEmpty(entry.PriceCategory) ? "" : entry.PriceCategory.Remove(entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));
			        var priceCategory2 = string.IsNullOrEmpty(entry.PriceCategory) ? "" : entry.PriceCategory.Remove(0, entry.PriceCategory.IndexOf("(", StringComparison.Ordinal));
			        // The Run's explicit Normal style overrides the paragraph's Italic, so only
			        // inlines added without their own style, such as priceCategory2, appear
			        // italic.
			        var pr = new Paragraph(new Run(priceCategory)
			        {
			            FontSize = 12,
			            FontStyle = FontStyles.Normal
			            
			        })
			        {
			            FontSize = 12,
			            FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular,
			        };
			        // Adding a string creates a Run that inherits the paragraph's italic style.
			        pr.Inlines.Add(priceCategory2);
			        currentRow.Cells.Add(new TableCell
			        {
			            Blocks = { pr },
			            TextAlignment = TextAlignment.Left,
			            BorderThickness = new Thickness(0, 0,  1, 1),
			            BorderBrush = Brushes.Black,
			            Padding = new Thickness(10, 0, 0, 0)
			        });
			    }
			    else
			    {
                    // Without "(", the whole category sits in a Normal-styled Run, so none of it
                    // is italic.
                    var pr = new Paragraph(new Run(entry.PriceCategory)
			        {
			            FontSize = 12,
			            FontStyle = FontStyles.Normal
			            
			        })
			        {
			            FontSize = 12,
			            FontStyle = FontStyles.Italic,
                        FontWeight = FontWeights.Regular,
			        };
			        currentRow.Cells.Add(new TableCell
			        {
			            Blocks = { pr },
			            TextAlignment = TextAlignment.Left,
			            BorderThickness = new Thickness(0, 0,  1, 1),
			            BorderBrush = Brushes.Black,
			            Padding = new Thickness(10, 0, 0, 0)
			        });
                }


				// Null amounts become empty cells, and other amounts are trimmed before display.
				TableDecorHelper.AddCell( currentRow, entry.Price == null ? "" : entry.Price.Trim() );
				TableDecorHelper.AddCell( currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim() );
				TableDecorHelper.AddCell( currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim() );
				TableDecorHelper.AddCell( currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim() );
				// The arguments are evaluated before AddCell runs, so Cells.Count is the number of
				// cells already in the row. With one cell per earlier call that is 7, and the
				// option with ColNumber 7 gives ContentColSpan × 10 + 58, for example 2 → 78. With
				// no match, FirstOrDefault yields 0 and the value is 58.
				TableDecorHelper.AddCell( fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(), cellOptionsList.Where( optionse => optionse.ColNumber == currentRow.Cells.Count ).Select( optionse => optionse.ContentColSpan ).FirstOrDefault() * 10 + 58 );
                TableDecorHelper.AddCell( currentRow, "" );
                // Applies the column spans from cellOptionsList to the finished row before the
                // next row is appended.
                TableDecorHelper.SetColSpan( cellOptionsList, currentRow, false );
                ((TableRowGroup)currentRow.Parent).Rows.Add( new TableRow() );

            }

            // With a second footer, two footer rows are written: footer without a border, then
            // footer2 with a bottom border. Without one, only footer is written, with a bottom
            // border. Start passes Part.Description2 as footer2.
            if ( !string.IsNullOrEmpty( footer2 ) )
            {

                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add( new TableCell() );
                currentRow.Cells.Add( new TableCell() );
                TableCell td = new TableCell( new Paragraph( new Run( footer )
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                } )
                {
                    TextAlignment = TextAlignment.Left
                } );
                currentRow.Cells.Add( td );
                // The footer cell spans every column except one, after two leading empty cells.
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;

                ((TableRowGroup)currentRow.Parent).Rows.Add( new TableRow() );

                // Moves to the row appended just above so footer2 sits on its own row.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add( new TableCell() );
                currentRow.Cells.Add( new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness( 0, 0, 0, 1 )

                } );
                TableCell td2 = new TableCell( new Paragraph( new Run( footer2 )
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                } )
                {
                    TextAlignment = TextAlignment.Left
                } )
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness( 0, 0, 0, 1 )
                };
                currentRow.Cells.Add( td2 );
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }
            else
            {
                // With an empty or null footer2, the single footer row carries the bottom border
                // that would otherwise close the footer2 row.
                currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
                currentRow.Cells.Add( new TableCell() );
                currentRow.Cells.Add( new TableCell
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness( 0, 0, 0, 1 )

                } );
                TableCell td2 = new TableCell( new Paragraph( new Run( footer )
                {
                    FontSize = fontSize,
                    FontStyle = FontStyles.Italic
                } )
                {
                    TextAlignment = TextAlignment.Left
                } )
                {
                    BorderBrush = Brushes.Black,
                    BorderThickness = new Thickness( 0, 0, 0, 1 )
                };
                currentRow.Cells.Add( td2 );
                currentRow.Cells[currentRow.Cells.Count - 1].ColumnSpan = StaticDataHelper.Content.ColSpan.ColSpan - 1;
            }

            // The result does not depend on the input; an empty entry list still writes the
            // header, column names and footer.
            return true;
		}

		/// <summary>
		/// Writes a table in the BalloonTable column layout. Each row adds DimWeightPrice after
		/// Zone, and certain entry codes are coloured.
		/// </summary>
		private bool DrawBalloon( IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow )
		{
			// Moves to the group's last row before typing the header, so output follows whatever
			// was written before, even if the passed row is older.
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TableDecorHelper.TypeHeader( fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null );
			TableDecorHelper.TypeColumnNameBase( StaticDataHelper.Content.Columns.BalloonTable, cellOptionsList, null, currentRow );

			foreach ( var entry in entryItemPackageList )
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
				currentRow.Cells.Add( new TableCell { BorderThickness = new Thickness( 0, 0, 1, 0 ), BorderBrush = Brushes.Black } );
				TableDecorHelper.AddCell( currentRow, entry.EntryCode );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Left, currentRow, entry.Zone, 2 );
				TableDecorHelper.AddCell( currentRow, entry.DimWeightPrice );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.Price == null ? "" : entry.Price.Trim(), 2 );
				TableDecorHelper.AddCell( currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim() );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim(), 2 );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim(), 2 );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.FeeTotal == null ? "" : entry.FeeTotal.Trim(), 2 );
				// Same width lookup as the other writers. With one cell per earlier call, 9 cells
				// exist at this point, so the option with ColNumber 9 is used.
				TableDecorHelper.AddCell( fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim(), cellOptionsList.Where( options => options.ColNumber == currentRow.Cells.Count ).Select( options => options.ContentColSpan ).FirstOrDefault() * 10 + 58 );
                TableDecorHelper.AddCell( currentRow, "" ); 
                TableDecorHelper.SetColSpan( cellOptionsList, currentRow, false );
				// EntryCode must be non-null here because ToUpper is called on it. Codes A22–A24
				// and D21–D23 pass index 3 to SetColour, codes A25–A29 and D24–D28 pass index 4,
				// and all others stay uncoloured.
				switch ( entry.EntryCode.ToUpper() )
				{
					//region Colouring balloon rows
					case "A22":
					case "A23":
					case "A24":
					case "D21":
					case "D22":
					case "D23":
						TableDecorHelper.SetColour( currentRow, new List<int> { 3 } );
						break;
					case "A25":
					case "A26":
					case "A27":
					case "A28":
					case "A29":
					case "D24":
					case "D25":
					case "D26":
					case "D27":
					case "D28":
						TableDecorHelper.SetColour( currentRow, new List<int> { 4 } );
						break;
					//endregion

					default: break;
				}
				((TableRowGroup)currentRow.Parent).Rows.Add( new TableRow() );
			}
			return true;
		}

		/// <summary>
		/// Writes one flat-rate table in the ShortTable column layout: a header row, column names
		/// and one row per entry from the entry code to the total. It follows the same
		/// append-at-end pattern as the balloon writer, without colouring.
		/// </summary>
		private bool DrawEightColumnsTable( IEnumerable<EntryItemPackage> entryItemPackageList, string header, List<CellOptions> cellOptionsList, double fontSize, TableRow currentRow )
		{
			currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
			TableDecorHelper.TypeHeader( fontSize, currentRow, StaticDataHelper.Content.ColSpan.ColSpan, header, null );
			TableDecorHelper.TypeColumnNameBase( StaticDataHelper.Content.Columns.ShortTable, cellOptionsList, null, currentRow );

			foreach ( var entry in entryItemPackageList )
			{
				currentRow = ((TableRowGroup)currentRow.Parent).Rows[((TableRowGroup)currentRow.Parent).Rows.Count - 1];
				currentRow.Cells.Add( new TableCell { BorderThickness = new Thickness( 0, 0, 1, 0 ), BorderBrush = Brushes.Black } );
				TableDecorHelper.AddCell( currentRow, entry.EntryCode );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Left, currentRow, entry.Zone, 2 );
                TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.Price == null ? "" : entry.Price.Trim(), 2 );
				TableDecorHelper.AddCell( currentRow, entry.NumberOfPieces == null ? "" : entry.NumberOfPieces.Trim() );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.SubtotalPostage == null ? "" : entry.SubtotalPostage.Trim(), 2 );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.DiscountTotal == null ? "" : entry.DiscountTotal.Trim(), 2 );
				TableDecorHelper.AddCellMargin( fontSize, TextAlignment.Right, currentRow, entry.FeeTotal == null ? "" : entry.FeeTotal.Trim(), 2 );
				// With one cell per earlier call, Cells.Count is 8 here, so the option with
				// ColNumber 8 supplies ContentColSpan. For example, 3 gives 3 × 10 + 58 = 88.
				TableDecorHelper.AddCell( fontSize, TextAlignment.Right, currentRow, entry.TotalPostage == null ? "" : entry.TotalPostage.Trim() , cellOptionsList.Where( optionse => optionse.ColNumber == currentRow.Cells.Count ).Select( optionse => optionse.ContentColSpan ).FirstOrDefault() * 10 + 58);
				TableDecorHelper.AddCell( currentRow, "" );
				TableDecorHelper.SetColSpan( cellOptionsList, currentRow, false );
				((TableRowGroup)currentRow.Parent).Rows.Add( new TableRow() );
			}
			return true;
		}

		/// <summary>
		/// Appends the part total row: a bold label, a suffix chosen by statement code, then the
		/// bold total amount with a heavier top border. Part code A also gets a footer total after
		/// it.
		/// </summary>
		private void DrawPartTotal( PartEntityPackage statement, double fontSize, bool isNewTotal = false )
		{
			// Part codes S and G, compared case-insensitively, get no empty spacer row before the
			// total.
			if ( statement.Part.Code.ToUpper() != "S" && statement.Part.Code.ToUpper() != "G" )
			{
				TableDecorHelper.AddEmptyRow( _currentRow );
			}

			((TableRowGroup)_currentRow.Parent).Rows.Add( new TableRow() );
			// The field moves to the new row, so anything drawn after this method continues below
			// the total.
			_currentRow = ((TableRowGroup)_currentRow.Parent).Rows[((TableRowGroup)_currentRow.Parent).Rows.Count - 1];

			_currentRow.Cells.Add( new TableCell() );
			_currentRow.Cells.Add( new TableCell() );

			// The leading Run is bold and upright. The suffix inlines added below inherit the
			// paragraph's italic style.
			Paragraph td = new Paragraph( new Run( string.Format( "{0} {1} {2} ", statement.Part.Total.Part, statement.Code, statement.Part.Total.TotalStr ) )
			{
				FontSize = 12,
				FontWeight = FontWeights.Bold,
                FontStyle = FontStyles.Normal
			} )
			{
				FontSize = 12,
				FontStyle = FontStyles.Italic
			};
			// Example for code A without isNewTotal: the suffix is "{Line} {EntryCode5} {Minus}
			// {EntryCode6})". With isNewTotal it is TableContent3End alone.
			if ( statement.Code.ToUpper() == "A" )
			{
				if ( isNewTotal )
				{
					td.Inlines.Add( statement.Part.TableContent.TableContent3End );
				}
				else
				{
					td.Inlines.Add( string.Format( "{0} {1} {2} {3})", statement.Part.Total.Line, statement.Part.TableContent.EntryCode5, statement.Part.Total.Minus, statement.Part.TableContent.EntryCode6 ) );
				}
			}
            else if(statement.Code.ToUpper() == "L" || statement.Code.ToUpper() == "M")
            {

            }
            else if(statement.Code.ToUpper() == "C" || statement.Code.ToUpper() == "D" || statement.Code.ToUpper() == "F")
			{
                // For C, D and F, an empty or null Minus falls back to the literal "minus".
                td.Inlines.Add( string.Format( "{0} {1} {2} {3})", statement.Part.Total.Line , statement.Part.TableContent.EntryCode3 , string.IsNullOrEmpty(statement.Part.Total.Minus) ? "minus" : statement.Part.Total.Minus , statement.Part.TableContent.EntryCode4  ) );
			}
            else
			{
				// Every other code, including B and E, gets a range such as "{AddLines} B1-B4)",
				// with the two entry codes joined by a hyphen.
				td.Inlines.Add( string.Format( "{0} {1}-{2})", statement.Part.Total.AddLines, statement.Part.TableContent.EntryCode3, statement.Part.TableContent.EntryCode4 ) );
			}

			_currentRow.Cells.Add( new TableCell( td )
			{
				TextAlignment = TextAlignment.Right
			} );
			// With one cell per AddCell call, the cell formatted on the next lines is the amount
			// cell, not the trailing empty cell added after it.
			TableDecorHelper.AddCell( 12, TextAlignment.Right, _currentRow, statement.PartTotalItem.Total );
			TableDecorHelper.SetColSpan( StaticDataHelper.Content.ColSpan.SpanTotalRow , _currentRow , false );
			_currentRow.Cells[_currentRow.Cells.Count - 1].FontWeight = FontWeights.Bold;
			// A top border of 2 and a bottom border of 1 set the total amount apart from the rows
			// above.
			_currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness( 0, 2, 0, 1 );
			TableDecorHelper.AddCell( _currentRow, "" ); 
			_currentRow.Cells[_currentRow.Cells.Count - 1].BorderThickness = new Thickness( 0, 0, 0, 0 );

		    // Unlike the S/G test above, this comparison is case-sensitive and uses Part.Code, not
		    // statement.Code.
		    if (statement.Part.Code == "A")
		    {
		        TableDecorHelper.AddFooterTotal(statement, fontSize, _currentRow);
		    }

		}

		/// <summary>
		/// Starts a new page for the next table by appending a Section with a page break and a
		/// narrow placeholder table, then points _currentRow at that table's only row.
		/// </summary>
		private void AddSectionForTable()
		{
			// Walks row → row group → table → section → document. The casts throw unless the
			// current table sits directly in a Section that sits directly in the FlowDocument.
			var currentDocument = (FlowDocument)((Section)((Table)((TableRowGroup)_currentRow.Parent).Parent).Parent).Parent;

			// A row group holding exactly three rows is reused as is; any other count opens a new
			// section.
			if ( ((TableRowGroup)_currentRow.Parent).Rows.Count == 3 )
			{
				return;
			}

			// BreakPageBefore makes the new table begin on a fresh page.
			Section newSection = new Section { BreakPageBefore = true };
			Table table = new Table();

			// Column widths, left to right, are 10, 30 and 10, then whatever ColAdd adds for 64,
			// then 68 and 10.
			TableColumn cell1 = new TableColumn();
			table.Columns.Add( cell1 );
			table.Columns.Last().Width = new GridLength( 10 );
			table.Columns.Add( new TableColumn { Width = new GridLength( 30 ) } );
			table.Columns.Add( new TableColumn { Width = new GridLength( 10 ) } );
			TableDecorHelper.ColAdd( table, 64 );
			table.Columns.Add( new TableColumn { Width = new GridLength( 68 ) } );
			table.Columns.Add( new TableColumn { Width = new GridLength( 10 ) } );

			table.RowGroups.Add( new TableRowGroup() );
			table.RowGroups[0].Rows.Add( new TableRow() );
			table.CellSpacing = 0;
			table.Margin = new Thickness( 0 );
			var rowgroup = table.RowGroups[0].Rows[0];
			// The placeholder row gets a 0.1 font size and two borderless cells.
			rowgroup.FontSize = 0.1;

			for ( int i = 0; i < 2; i++ )
			{
				rowgroup.Cells.Add( new TableCell() );
			}

			foreach ( var cell in rowgroup.Cells )
			{
				cell.BorderThickness = new Thickness( 0 );
				cell.BorderBrush = Brushes.Black;
			}
			newSection.Blocks.Add( table );
			currentDocument.Blocks.Add( newSection );
			// Re-reads the row through the document's last block, which is the section just added,
			// so later writers append into the new table.
			_currentRow = ((Table)((Section)currentDocument.Blocks.LastBlock).Blocks.LastBlock).RowGroups[0].Rows.Last();
		}

		/// <summary>
		/// Returns true only for a non-null package whose PackageList is non-empty; a non-null
		/// package with a null PackageList throws. A true result also calls AddSectionForTable,
		/// which may start a new page and move _currentRow.
		/// </summary>
		private bool TableExists( EntriesPackage table )
		{
			if ( table != null && table.PackageList.Count > 0 )
			{

				AddSectionForTable();

				return true;
			}
			return false;
		}
	}
}
