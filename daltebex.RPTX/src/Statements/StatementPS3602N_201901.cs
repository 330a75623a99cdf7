/*
 * Builds a 3602-N statement from an XML request by passing its form and attachment elements to
 * Drawer3602Nmodern2017_01, together with the 2019-01 static content. CreateStatement accepts the
 * request node either directly or nested in the 3602NV wrapper, and stores it and the statement
 * type in the base fields. It gives the drawer an .xps path but returns the matching .pdf path.
 * CreateStatementForRV accepts only the nested node, returns the .xps path itself and copies the
 * drawer's page count into PagesCount.
 */
namespace daltebex.RPTX.Statements
{
    using System;
    using System.IO;
    using wbXMLRequest;

    public class StatementPS3602N_201901 : StatementBase<GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// Set only by CreateStatementForRV, after drawing finishes; CreateStatement leaves it
        /// unchanged.
        /// </summary>
        public int PagesCount { get; set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // When both the direct and the nested node are present, the direct one is used.
            if (request.GenerateStatementRequest3602N_201504 != null)
            {
                _request = request.GenerateStatementRequest3602N_201504;
            }
            else if (request.GenerateStatementRequest3602NV_201504 != null && request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504 != null)
            {
                _request = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }

            _statementType = request.StatementType;

            const string AttachmentNodeName = "Attachment";
            const string FormNodeName = "PSForm3602-N1";

            var rootElement = _request.Untyped;
            // The base name has no extension, so the .pdf and .xps names below share it. The
            // dash-free GUID keeps two reports created in the same second from sharing a name.
            var reportName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            var pdfReportName = string.Format("{0}.pdf", reportName);
            var reportXpsName = string.Format("{0}.xps", reportName);

            if (rootElement != null)
            {
                var formElement = rootElement.Element(FormNodeName);
                var attachmentElement = rootElement.Element(AttachmentNodeName);
                // Both elements are tested together, so the message does not say which one is
                // missing.
                if (formElement != null && attachmentElement != null)
                {
                    var drawer = new Drawer3602Nmodern2017_01(formElement, attachmentElement, reportXpsName, daltebex.RPTX.Properties.Resource_201901.StaticContent_3602_N_201901);
                    // Passes true, where CreateStatementForRV passes false.
                    drawer.CreateStatement(true);
                }
                else
                {
                    throw new Exception("Form and Attachment are required nodes.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }
            // Only the .pdf path is returned. The drawer was given the .xps name, and nothing in
            // this method writes a file under the .pdf name.
            return pdfReportName;
        }

        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602NV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            if (request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            const string AttachmentNodeName = "Attachment";
            const string FormNodeName = "PSForm3602-N1";

            // Here the extension is part of the name, so the returned path is the same .xps file
            // the drawer writes to.
            var reportName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            var rootElement = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504.Untyped;

            // The attachment is checked before the form, so a request missing both reports the
            // Attachment node.
            var attachmentElement = rootElement.Element(AttachmentNodeName);
            if (attachmentElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", AttachmentNodeName));
            }

            var formElement = rootElement.Element(FormNodeName);
            if (formElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", FormNodeName));
            }

            var drawer = new Drawer3602Nmodern2017_01(formElement, attachmentElement, reportName, daltebex.RPTX.Properties.Resource_201901.StaticContent_3602_N_201901);
            drawer.CreateStatement(false);

            // Read after CreateStatement(false) returns, so it reflects the finished drawing.
            this.PagesCount = drawer.PagesCount;

            return reportName;
        }
    }
}
