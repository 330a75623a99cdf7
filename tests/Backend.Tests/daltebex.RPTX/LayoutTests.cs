/*
 * Checks the report layouts and the stamp image used for PS3600-FCM and PS3602-R statements.
 * Tables parses a part description into Part_2020, takes the part name from the header's second
 * line and collects every table from every section element. Rows are matched by ItemIndex and
 * TypedValue, including against what ToGeneral builds from a request. The stamp builder is reached
 * by reflection through the assembly that holds Part.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using Xunit;
using wbXMLRequest;

namespace Backend.Tests.RPTX
{
    public class LayoutTests
    {
        private static List<TableType> Tables(string description, out string partName)
        {
            var layout = new Part_2020 { Untyped = XElement.Parse(description) };
            partName = layout.Header.Line2;
            return layout.Sections.Section.SelectMany(s => s.SectionElements.SectionElement).Where(e => e.Table != null).Select(e => e.Table).ToList();
        }

        [Fact]
        public void Parts_of_the_3600FCM_202307_statement_hold_line_rows_and_the_part_totals()
        {
            // The 202307 statement mixes part layouts from three resource editions: 202101, 202207
            // and 202307.
            var parts = new Dictionary<string, string>
            {
                { "Part A", Resource_202101.PS3600fcmPartADescription }, { "Part B", Resource_202207.PS3600fcmPartBDescription },
                { "Part C", Resource_202307.PS3600fcmPartCDescription }, { "Part D", Resource_202207.PS3600fcmPartDDescription },
                { "Part S", Resource_202207.PS3600fcmPartSDescription },
            };
            foreach (var part in parts)
            {
                string name;
                List<TableType> tables = Tables(part.Value, out name);
                Assert.Equal(part.Key, name);
                // For "Part A", Substring(5) gives "A", so item 1 must read "A1". Single requires
                // exactly one non-totals table and one totals table.
                Assert.Contains(tables.Single(t => !t.isTotalsTable).Rows.Row, r => r.ItemIndex == 1 && r.TypedValue == name.Substring(5) + "1");
                // The totals rows must appear in exactly this order.
                Assert.Equal(new[] { "Subtotal", "Subtotal2", "Subtotal3", "PartTotal" }, tables.Single(t => t.isTotalsTable).Rows.Row.Select(r => r.TypedValue));
            }
            Assert.Contains("SectionIsPopulatedA", Resource_202307.StaticContent3600FCM_202307);
        }

        [Fact]
        public void Option_line_of_a_3602R_202307_part_has_its_row_in_the_part_layout()
        {
            var request = wbNPS.Parse("<wbNPS><StatementMgr><GenerateStatementRequest3602R_201504><Attachment><Parts>"
                + "<Part><Code>C</Code><Option><NumberOfPieces>2</NumberOfPieces><Total>0.40</Total></Option></Part>"
                + "</Parts></Attachment></GenerateStatementRequest3602R_201504></StatementMgr></wbNPS>").StatementMgr;
            PS3700PartType general = request.GenerateStatementRequest3602R_201504.Attachment.Parts.Part[0].ToGeneral("3602R_202307");

            string name;
            List<TableType> tables = Tables(Resource_202307.PS3602RPartCDescription, out name);
            // The single item built from the option line must match exactly one layout row, and
            // that row must be C73.
            RowType row = tables.SelectMany(t => t.Rows.Row).Single(r => r.ItemIndex == general.Items.Item.Single().ItemIndex);
            Assert.Equal("C73", row.TypedValue);
            // Both lists are sorted first, so order does not matter, but every total name must
            // match.
            Assert.Equal(general.Totals.Item.Select(t => t.TotalName).OrderBy(n => n), tables.Single(t => t.isTotalsTable).Rows.Row.Select(r => r.TypedValue).OrderBy(n => n));
        }

        [Fact]
        public void Round_stamp_is_written_on_the_stamp_bitmap()
        {
            var make = typeof(Part).Assembly.GetType("daltebex.RPTX.Statements.RoundStampBuilder").GetMethod("MakeRoundStamp", BindingFlags.Public | BindingFlags.Static);
            using (var stamp = (Bitmap)make.Invoke(null, new object[] { "J1", "MG2", "PS3", "SITE" }))
            {
                Assert.Equal(Resource_201504.Stamp_001.Size, stamp.Size);
                bool red = false;
                // Scans every second pixel of the lower half for a strongly red one, with R above
                // 200 and G below 80, and stops at the first hit.
                for (int x = 0; x < stamp.Width && !red; x += 2)
                    for (int y = stamp.Height / 2; y < stamp.Height && !red; y += 2)
                        red = stamp.GetPixel(x, y).R > 200 && stamp.GetPixel(x, y).G < 80;
                Assert.True(red);
            }
        }
    }
}
