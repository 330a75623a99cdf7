/*
 * Builds a 3605-R statement file for a request and records how many pages it has. Both entry
 * points name the output under request.StatementFilePath from the local time plus a GUID with its
 * hyphens removed. CreateStatement asks for PDF conversion and returns the .pdf path.
 * CreateStatementForRV asks for XPS only and returns the .xps path. Draw takes the Attachment and
 * PSForm3605-R1 children of the request element, hands them to the January 2014 drawer with that
 * edition's static content, and copies the drawer's page count into PagesCount.
 */
using System.IO;
using System.Xml.Linq;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The 3605-R of the September 2014 edition, read from GenerateStatementRequest3605R_201409 (alone or
    /// inside GenerateStatementRequest3605RV_201409). No layout of its own exists: it is drawn with the
    /// January 2014 static content, as StatementPS3605R_201401 does.
    /// </summary>
    public class StatementPS3605R_201409
    {
        public int PagesCount { get; set; }

        public string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3605R_201409 == null)
                throw new System.Exception("Statement request node not found.");
            // The base name has no extension, so the .xps given to Draw and the .pdf returned
            // share it; the GUID keeps two calls in the same second from colliding.
            string filePath = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));
            Draw(request.GenerateStatementRequest3605R_201409.Untyped, filePath + ".xps", true);
            return filePath + ".pdf";
        }

        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3605RV_201409 == null || request.GenerateStatementRequest3605RV_201409.GenerateStatementRequest3605R_201409 == null)
                throw new System.Exception("Statement request node not found.");
            // Unlike CreateStatement, the extension is part of the name, because this path is both
            // the drawer's output and the return value.
            string filePath = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));
            Draw(request.GenerateStatementRequest3605RV_201409.GenerateStatementRequest3605R_201409.Untyped, filePath, false);
            return filePath;
        }

        private void Draw(XElement statement, string xpsFile, bool convertToPdf)
        {
            const string STATEMENT_NODE_NAME = "Attachment";
            const string ROOT_NODE_NAME = "PSForm3605-R1";

            // Both children are required; a missing one throws before the drawer is created, so no
            // file is started.
            XElement transactionsNode = statement.Element(STATEMENT_NODE_NAME);
            if (transactionsNode == null)
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", STATEMENT_NODE_NAME));
            XElement rootNode = statement.Element(ROOT_NODE_NAME);
            if (rootNode == null)
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", ROOT_NODE_NAME));

            var drawer = new Statement3605R_201401_Drawer(rootNode, transactionsNode, xpsFile, Resource_201401.StaticContent3605R_201401);
            drawer.CreateStatement(convertToPdf);
            // PagesCount is set only after the drawer finishes; if drawing throws, it keeps its
            // previous value.
            PagesCount = drawer.PagesCount;
        }
    }
}
