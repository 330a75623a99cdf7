/*
 * Builds a form 3605-R statement from an XML request. Each entry point looks for an "Attachment"
 * element and a "PSForm3605-R1" element directly under the request's untyped XML root and throws
 * if either is missing. It then passes both elements, an output file name and a static resource to
 * a drawer that renders the statement. The drawer's page count is copied into PagesCount, so that
 * property reflects the most recent successful call.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows;
using daltebex.RPTX.Properties;
using System.Xml.Linq;
using wbXMLRequest;


namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201701 : StatementBase<wbXMLRequest.GenerateStatementRequest3605RType_201504>
    {
        /// <summary>
        /// Assigned only after the drawer finishes, so a call that throws earlier leaves the
        /// previous value in place.
        /// </summary>
        public int PagesCount { get; set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            string statementRequestNodeName = "Attachment";
            string statementRequestElementName = "PSForm3605-R1";


            if (request.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // The base name joins the current time with a GUID whose dashes are stripped (32 hex
            // characters), so calls within the same second still get distinct names; the
            // extensions are added on the next lines.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string outPutPDFFilePath = string.Format("{0}.pdf", fileName);
            string outPutXPSFileName = string.Format("{0}.xps", fileName);
            XElement rootElement = request.GenerateStatementRequest3605R_201504.Untyped;

            XElement statementRequestElement = rootElement.Element(statementRequestNodeName);

            if (statementRequestElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", statementRequestNodeName));
            }

            // This is looked up on the root rather than inside Attachment, so both elements must
            // be direct children of the root.
            XElement statementRequestDataElement = rootElement.Element(statementRequestElementName);

            if (statementRequestDataElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", statementRequestElementName));
            }

            // The drawer is given the .xps name, while the caller is handed back the .pdf path
            // built from the same base name.
            Statement3605R_201701_Drawer statement3605R201701 = new Statement3605R_201701_Drawer(statementRequestDataElement, statementRequestElement, outPutXPSFileName, Resource_201701.StaticContent3605R_201701RL);
            // The plain 3605R path renders with type conversion on; CreateStatementForRV turns it
            // off.
            statement3605R201701.CreateStatement(typeConversion: true);
            PagesCount = statement3605R201701.PagesCount;
            return outPutPDFFilePath;

        }

        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            string statementRequestNodeName = "Attachment";
            string statementRequestElementName = "PSForm3605-R1";

            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // The RV request wraps a nested 3605R request, and both levels must be present before
            // the XML is read.
            if (request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // Unlike CreateStatement, the .xps extension is part of this name, and the same path
            // is both written by the drawer and returned.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-","")));
            XElement rootElement = request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504.Untyped;

            XElement statementRequestElement = rootElement.Element(statementRequestNodeName);

            if (statementRequestElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", statementRequestNodeName));
            }

            XElement statementRequestDataElement = rootElement.Element(statementRequestElementName);

            if (statementRequestDataElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", statementRequestElementName));
            }
            Statement3605R_201701_Drawer statement3605R201701Drawer = new Statement3605R_201701_Drawer(statementRequestDataElement, statementRequestElement, fileName, Resource_201701.StaticContent3605R_201701RL);
            statement3605R201701Drawer.CreateStatement(typeConversion: false);
            PagesCount = statement3605R201701Drawer.PagesCount;
            return fileName;

        }
    }
}
