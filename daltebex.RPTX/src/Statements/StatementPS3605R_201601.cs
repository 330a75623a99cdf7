/*
 * Turns a 3605-R statement request into a drawn document. Each entry point checks the request
 * nodes, builds a unique output path under request.StatementFilePath from the current time and a
 * GUID, and takes the "Attachment" and "PSForm3605-R1" children. It then passes them, with static
 * resource content, to Statement3605R_201601_Drawer and copies the drawer's page count into
 * PagesCount. The two entry points differ in which request node they read, the flag they pass to
 * CreateStatement and the path they return.
 */
using System;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201601 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        /// <summary>
        /// Set only after drawing finishes, so an exception leaves the value from the previous
        /// call.
        /// </summary>
        public int PagesCount { get; set; }
        public override string CreateStatement(StatementMgrLocalType request)
        {
            string attachmentNodeName = "Attachment";
            string nodeName = "PSForm3605-R1";

            if (request.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            // The "hh" specifier is a 12-hour clock, so 01:05 and 13:05 give the same time text.
            // The 32 hex digits of the dash-free GUID keep the names apart.
            var statementFilePath = System.IO.Path.Combine(
                                                   request.StatementFilePath,
                                                   string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                                                                DateTime.Now,
                                                                Guid.NewGuid().ToString().Replace("-", ""))
                                            );
            // Only the .xps path goes to the drawer. This method returns the .pdf path but never
            // writes that file itself.
            string xpsFile = string.Format("{0}.xps", statementFilePath);
            string pdfFileName = string.Format("{0}.pdf", statementFilePath);

            var statementContent = request.GenerateStatementRequest3605R_201504.Untyped;

            var attachmentNode = statementContent.Element(attachmentNodeName);
            if (attachmentNode == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", attachmentNodeName));

            // Both child nodes must exist before the drawer is built, so a missing node fails
            // before anything is drawn.
            var drawNode = statementContent.Element(nodeName);
            if (drawNode == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", nodeName));

            var psFormStatementDrawer = new Statement3605R_201601_Drawer(drawNode, attachmentNode, xpsFile, Resource_201601.StaticContent3605R_201601);
            psFormStatementDrawer.CreateStatement(true);
            PagesCount = psFormStatementDrawer.PagesCount;
            return pdfFileName;
        }

        /// <summary>
        /// Reads the 3605-R request nested inside the RV request and checks both levels for null,
        /// using the same message for each.
        /// </summary>
        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            string attachmentNodeName = "Attachment";
            string nodeName = "PSForm3605-R1";

            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            if (request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }


            // Unlike CreateStatement, the extension is already in the name, and the same .xps path
            // is both drawn to and returned.
            var statementFilePath = System.IO.Path.Combine(
                                                   request.StatementFilePath,
                                                   string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps",
                                                                DateTime.Now,
                                                                Guid.NewGuid().ToString().Replace("-", ""))
                                            );
            var statementContent = request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504.Untyped;

            var attachmentNode = statementContent.Element(attachmentNodeName);
            if (attachmentNode == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", attachmentNodeName));

            var drawNode = statementContent.Element(nodeName);
            if (drawNode == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", nodeName));

            var reportDrawer = new Statement3605R_201601_Drawer(drawNode, attachmentNode, statementFilePath, Resource_201601.StaticContent3605R_201601);
            // Passes false where CreateStatement passes true.
            reportDrawer.CreateStatement(false);
            PagesCount = reportDrawer.PagesCount;
            return statementFilePath;
        }

    }
}
