/*
 * Renders the 3602R statement from an XML request. Each public method takes the request's untyped
 * XML, requires a 'PSForm3602-R1' form node and an 'Attachment' node, and passes them to
 * Drawer3602Rmodern201401 together with an output path and static resource content.
 * CreateStatement accepts either the direct request node or one nested in the RV wrapper, stores
 * it in the base-class fields and returns a .pdf path. CreateStatementForRV requires the RV
 * wrapper, returns the .xps path and records the drawer's page count.
 */
using System;
using System.IO;
using System.Xml.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602R_201401 : StatementBase<GenerateStatementRequest3602RType_201401>
    {
        #region Public Properties
        /// <summary>
        /// Set only by CreateStatementForRV, from the drawer after drawing; CreateStatement leaves
        /// it unchanged.
        /// </summary>
        public int PagesCount { set; get; }
        #endregion

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // The direct request node is used when both it and the RV-wrapped one are present.
            if (request.GenerateStatementRequest3602R_201401 != null)
                _request = request.GenerateStatementRequest3602R_201401;
            else if (request.GenerateStatementRequest3602RV_201401 != null && request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602R_201401 != null)
                _request = request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602R_201401;
            else
                throw new Exception("Statement request node not found.");


            _statementType = request.StatementType;

            XElement element = _request.Untyped;
            // The base path has no extension: the timestamp plus the GUID's 32 hex digits (36
            // characters minus 4 dashes) keeps names distinct when two calls fall in the same
            // second.
            string fileName = Path.Combine(request.StatementFilePath, String.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string pdfFileName = String.Format("{0}.pdf", fileName);
            string xpsFileName = String.Format("{0}.xps", fileName);

            if (element != null)
            {
                XElement form = element.Element("PSForm3602-R1");
                XElement attachemtn = element.Element("Attachment");

                if (form != null && attachemtn != null)
                {
                    Drawer3602Rmodern201401 drawer = new Drawer3602Rmodern201401(form, attachemtn, xpsFileName, Resource_201401.StaticContent3602R_201401);
                    // The caller receives the .pdf name built from the same base, while the drawer
                    // is given the .xps name.
                    drawer.CreateStatement(true);

                    return pdfFileName;
                }
                else
                    throw new Exception("Form and Attachment are required nodes.");
            }
            else
                throw new Exception("Root node not found.");
        }
        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201401 == null)
                throw new Exception("Statement request node not found.");

            if (request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602R_201401 == null)
                throw new Exception("Statement request node not found.");

            string outputXPSFile = Path.Combine(request.StatementFilePath, String.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            XElement element = request.GenerateStatementRequest3602RV_201401.GenerateStatementRequest3602R_201401.Untyped;
            string azureAttachmentItemName = "Attachment";
            string azureFormItemName = "PSForm3602-R1";

            // The attachment is checked before the form, so when both are missing the message
            // names the attachment.
            if (!(element.Element(azureAttachmentItemName) is XElement xeAttachment))
                throw new Exception($"Statement request node '{azureAttachmentItemName}' not found.");

            if (!(element.Element(azureFormItemName) is XElement xeForm))
                throw new Exception($"Statement request node '{azureFormItemName}' not found.");

            Drawer3602Rmodern201401 drawer = new Drawer3602Rmodern201401(xeForm, xeAttachment, outputXPSFile, Resource_201401.StaticContent3602R_201401);
            drawer.CreateStatement(false);

            // Read only after CreateStatement(false) has run, so the count reflects the drawn
            // pages.
            PagesCount = drawer.PagesCount;

            return outputXPSFile;
        }
    }
}
