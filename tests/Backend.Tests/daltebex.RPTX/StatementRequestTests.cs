/*
 * Tests the statement generators at the points reachable without drawing: how each one finds its
 * request node inside a wbNPS StatementMgr document, which child nodes it demands, how long fields
 * are split, and how PDFs are merged. Request builds a PS3602N StatementMgr whose file path is the
 * temp folder, with the given XML placed after it. Checks on protected or private members go
 * through a subclass or through reflection by member name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using daltebex.RPTX.Statements;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
using wbXMLRequest;

namespace Backend.Tests.RPTX
{
    public class StatementRequestTests
    {
        private static wbNPS.StatementMgrLocalType Request(string inner)
        {
            return wbNPS.Parse("<wbNPS><StatementMgr><StatementType>PS3602N</StatementType><StatementFilePath>"
                + Path.GetTempPath() + "</StatementFilePath>" + inner + "</StatementMgr></wbNPS>").StatementMgr;
        }

        /// <summary>
        /// Deriving from StatementPS3602N_201401 is what gives the test access to the inherited
        /// ConvertToTwoLines.
        /// </summary>
        private class Statement3602N : StatementPS3602N_201401
        {
            public string[] TwoLines(string s, int max) { return ConvertToTwoLines(s, max); }
        }

        [Fact]
        public void Statement_3602N_reads_its_request_node_and_needs_form_and_attachment_before_drawing()
        {
            var statement = new StatementPS3602N_201401();
            // The request node holds only the form child. The generator must refuse it before
            // drawing anything, with exactly the message checked below.
            var e = Assert.Throws<Exception>(() => statement.CreateStatement(Request(
                "<GenerateStatementRequest3602N_201401><PSForm3602-N1/></GenerateStatementRequest3602N_201401>")));
            Assert.Equal("Form and Attachment are required nodes.", e.Message);
        }

        [Fact]
        public void Statement_3602N_falls_back_to_the_copy_nested_in_the_NV_request()
        {
            var nested = "<GenerateStatementRequest3602NV_201401><GenerateStatementRequest3602N_201401><Attachment/></GenerateStatementRequest3602N_201401></GenerateStatementRequest3602NV_201401>";
            // With no top-level 3602N node, the generator falls back to the one nested under the
            // NV node. That copy lacks the form, so the same required-node message appears. With
            // no node at all, the message becomes the not-found one.
            var e = Assert.Throws<Exception>(() => new StatementPS3602N_201401().CreateStatement(Request(nested)));
            Assert.Equal("Form and Attachment are required nodes.", e.Message);

            e = Assert.Throws<Exception>(() => new StatementPS3602N_201401().CreateStatement(Request("")));
            Assert.Equal("Statement request node not found.", e.Message);
        }

        [Fact]
        public void Statement_3602N_for_NV_checks_the_attachment_first()
        {
            // CreateStatementForRV looks for the Attachment first, so a nested 3602N node without
            // one fails on that name.
            var e = Assert.Throws<Exception>(() => new StatementPS3602N_201401().CreateStatementForRV(Request(
                "<GenerateStatementRequest3602NV_201401><GenerateStatementRequest3602N_201401/></GenerateStatementRequest3602NV_201401>")));
            Assert.Equal("Statement request node 'Attachment' not found.", e.Message);
        }

        [Fact]
        public void Statement_3602R_202001_takes_the_copy_nested_in_the_RV_request()
        {
            var statement = new StatementPS3602R_202001();
            try
            {
                // A TypeLoadException from drawing is swallowed, because the test only checks that
                // _request, a private field of the generic base, was filled from the nested copy
                // before drawing began.
                statement.CreateStatement(Request("<GenerateStatementRequest3602RV_201504><GenerateStatementRequest3602R_201504><PSForm3602R1/><Attachment/></GenerateStatementRequest3602R_201504></GenerateStatementRequest3602RV_201504>"));
            }
            catch (TypeLoadException) { } // the drawing's WPF types do not load under Mono
            Assert.NotNull(typeof(StatementBase<GenerateStatementRequest3602RType_201504>).GetField("_request", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(statement));
        }

        [Fact]
        public void Statement_3541_with_part_P_flagged_but_not_attached_draws_no_part_P()
        {
            var request = "<R><Page1><MailingApplicablePartsCompletedP>true</MailingApplicablePartsCompletedP></Page1><Attachment><Parts/></Attachment></R>";
            // For each 3541 version, the base's type argument is created, its Untyped property is
            // set to the raw XML, and it is stored in _request before GetDynamicContent is called.
            // Part P is flagged true but Parts has no part P, so null means nothing is drawn for
            // it.
            foreach (object statement in new object[] { new StatementPS3541_202201(), new StatementPS3541_202207(), new StatementPS3541_202301(), new StatementPS3541_202307() })
            {
                Type statementBase = statement.GetType().BaseType;
                object typed = Activator.CreateInstance(statementBase.GetGenericArguments()[0]);
                typed.GetType().GetProperty("Untyped").SetValue(typed, XElement.Parse(request));
                statementBase.GetField("_request", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(statement, typed);
                Assert.Null(statement.GetType().GetMethod("GetDynamicContent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(statement, null));
            }
        }

        [Fact]
        public void Long_field_is_split_after_a_comma_else_after_a_space()
        {
            var s = new Statement3602N();
            // With a limit of 10, the first text is split just after the comma and the following
            // space is dropped. The second text has no comma and is split after a space, which
            // stays on line one. Text within the limit comes back with an empty second line.
            Assert.Equal(new[] { "Acme,", "Inc Trading" }, s.TwoLines("Acme, Inc Trading", 10));
            Assert.Equal(new[] { "Acme Inc ", "Trading" }, s.TwoLines("Acme Inc Trading", 10));
            Assert.Equal(new[] { "Short", "" }, s.TwoLines("Short", 10));
        }

        [Fact]
        public void NV_statement_merges_the_N_and_C_pdfs_in_order()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rptx_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string n = Path.Combine(dir, "n.pdf"), c = Path.Combine(dir, "c.pdf"), result = Path.Combine(dir, "nv.pdf");
            Save(n, 2, 600);
            Save(c, 1, 700);

            // MergePDF is private and static and takes the source paths in order, then the target.
            // A two-page file followed by a one-page file gives three pages, and the distinct
            // heights show which file each page came from.
            typeof(StatementPS3602NV_201409).GetMethod("MergePDF", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { n, c }, result });

            using (PdfDocument merged = PdfReader.Open(result, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(3, merged.PageCount);
                Assert.Equal(600, merged.Pages[1].Height.Point, 1);
                Assert.Equal(700, merged.Pages[2].Height.Point, 1);
            }
            Directory.Delete(dir, true);
        }

        private static void Save(string path, int pages, double height)
        {
            using (var doc = new PdfDocument())
            {
                for (int i = 0; i < pages; i++)
                    doc.AddPage().Height = PdfSharp.Drawing.XUnit.FromPoint(height);
                doc.Save(path);
            }
        }
    }
}
