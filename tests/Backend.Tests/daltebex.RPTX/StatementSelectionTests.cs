/*
 * Drives the private GenerateStatement of ServiceStatementMgr with a StatementMgr request, asserts
 * that generation failed and returns the status message. Each request names a statement type and
 * carries a missing or incomplete request node, so the message shows which statement class read
 * it.
 */
using System.IO;
using System.Reflection;
using daltebex.DABOEF.Statements;
using daltebex.QUABEVIK;
using Xunit;
using wbXMLRequest;

namespace Backend.Tests.RPTX
{
    public class StatementSelectionTests
    {
        private static string Generate(string statementType, string inner)
        {
            var mgr = wbNPS.Parse("<wbNPS><StatementMgr><ServiceRequested>GENERATESTATEMENT</ServiceRequested><StatementType>" + statementType
                + "</StatementType><PrintMode>NoPrintOrPreview</PrintMode><StatementFilePath>" + Path.GetTempPath() + "</StatementFilePath>"
                + inner + "</StatementMgr></wbNPS>").StatementMgr;
            var service = new ServiceStatementMgr();
            // The private field and method are found by name, so renaming either makes GetField or
            // GetMethod return null and the test fails with a NullReferenceException.
            typeof(ServiceStatementMgr).GetField("_StatementMgr", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, new StatementMgr("wbDBModel", "wbDB", "127.0.0.1"));
            typeof(ServiceStatementMgr).GetMethod("GenerateStatement", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { mgr });
            Assert.False(mgr.GenerateStatementResponse.ProcessResult);
            return mgr.GenerateStatementResponse.ProcessStatusMsg;
        }

        [Fact]
        public void Statement_type_picks_the_statement_class_that_reads_the_request()
        {
            // The type is written in lower case with a hyphen, yet the 3602N form check answers,
            // so the type must still be matched to that class.
            Assert.Contains("Form and Attachment are required nodes.", Generate("3602-n_201401",
                "<GenerateStatementRequest3602N_201401><PSForm3602-N1/></GenerateStatementRequest3602N_201401>"));
            Assert.Contains("Statement request node not found.", Generate("3605-RV_201409", ""));
            Assert.Equal("Statement generation failed. Unknown statement type.", Generate("3602X", ""));
        }
    }
}
