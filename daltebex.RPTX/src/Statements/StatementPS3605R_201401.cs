/*
 * Builds a statement from an XML request. Each public method takes the request's untyped XML and
 * requires its direct children "Attachment" and "PSForm3605-R1". It passes them, with an output
 * path and the static resource content, to Statement3605R_201401_Drawer and then copies the
 * drawer's page count into PagesCount. CreateStatement passes true to the drawer and returns a
 * .pdf path. CreateStatementForRV passes false and returns the .xps path it drew to.
 */
using System.IO;
using System.Xml.Linq;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201401
    {
        /// <summary>
        /// Each call overwrites this with the drawer's count, so it holds only the latest
        /// statement's pages.
        /// </summary>
        public int PagesCount { get; set; }

        public string CreateStatement(StatementMgrLocalType request)
        {
            const string STATEMENT_NODE_NAME = "Attachment";
            const string ROOT_NODE_NAME = "PSForm3605-R1";

            if (request.GenerateStatementRequest3605R_201401 == null)
            {
                throw new System.Exception("Statement request node not found.");
            }

            // The "hh" format is a 12-hour clock with no AM/PM marker, so the GUID suffix (32 hex
            // digits once dashes are removed) is what keeps names distinct.
            string filePath = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

            // The .pdf and .xps paths share one base name. Only the .xps path goes to the drawer,
            // but the .pdf path is what this method returns.
            string pdfFile = string.Format(@"{0}.pdf", filePath);

            string xpsFile = string.Format(@"{0}.xps", filePath);

            XElement statement = request.GenerateStatementRequest3605R_201401.Untyped;

            // Element returns the first direct child with this name, or null; a missing child
            // becomes an exception instead of a later null dereference.
            XElement transactionsNode = statement.Element(STATEMENT_NODE_NAME);
            if (transactionsNode == null)
            {
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", STATEMENT_NODE_NAME));
            }

            XElement rootNode = statement.Element(ROOT_NODE_NAME);
            if (rootNode == null)
            {
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", ROOT_NODE_NAME));
            }

            var statement3605S = new Statement3605R_201401_Drawer(rootNode,
                                                                  transactionsNode,
                                                                  xpsFile,
                                                                  Resource_201401.StaticContent3605R_201401);

            // The drawer's PagesCount is read only after this call, once drawing has run.
            statement3605S.CreateStatement(true);

            PagesCount = statement3605S.PagesCount;

            return pdfFile;
        }

        /// <summary>
        /// The RV request wraps a 3605R request, so both the outer and inner nodes must be present
        /// before any XML is read.
        /// </summary>
        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            const string STATEMENT_NODE_NAME = "Attachment";
            const string ROOT_NODE_NAME = "PSForm3605-R1";

            if (request.GenerateStatementRequest3605RV_201401 == null)
            {
                throw new System.Exception("Statement request node not found.");
            }

            if (request.GenerateStatementRequest3605RV_201401.GenerateStatementRequest3605R_201401 == null)
            {
                throw new System.Exception("Statement request node not found.");
            }

            // Here the extension is part of the format, so this single path is both the drawer's
            // target and the return value.
            string filePath = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", "")));

            XElement statement = request.GenerateStatementRequest3605RV_201401.GenerateStatementRequest3605R_201401.Untyped;

            XElement transactionsNode = statement.Element(STATEMENT_NODE_NAME);
            if (transactionsNode == null)
            {
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", STATEMENT_NODE_NAME));
            }

            XElement rootNode = statement.Element(ROOT_NODE_NAME);
            if (rootNode == null)
            {
                throw new System.Exception(string.Format("Statement request node '{0}' not found.", ROOT_NODE_NAME));
            }

            var statement3605RV = new Statement3605R_201401_Drawer(rootNode,
                                                                   transactionsNode,
                                                                   filePath,
                                                                   Resource_201401.StaticContent3605R_201401);

            statement3605RV.CreateStatement(false);
            PagesCount = statement3605RV.PagesCount;

            return filePath;
        }
    }
}
