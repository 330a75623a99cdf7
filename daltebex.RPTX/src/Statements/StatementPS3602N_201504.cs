/*
 * Produces a 3602-N statement from an XML request by finding the form and attachment elements
 * under the request's root element and handing them, with a static content resource, to
 * Drawer3602Nmodern2015_04. CreateStatement takes either the direct request node or the one nested
 * in the NV wrapper. It draws to an .xps path and returns a .pdf path with the same base name.
 * CreateStatementForRV requires the wrapped request, draws with false, returns the .xps path and
 * records the drawer's page count. Both build a distinct file name from the current time and a
 * GUID.
 */
using System;
using System.IO;
using _201504 = daltebex.RPTX.Properties.Resource_201504;
namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_201504 : StatementBase<wbXMLRequest.GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// Within this class it is set only by CreateStatementForRV, from the drawer after drawing.
        /// </summary>
        public int PagesCount { get; set; }
        private const string AttachmentNodeName = "Attachment";
        private const string FormNodeName = "PSForm3602-N1";

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct request node wins; the NV wrapper is consulted only when the direct node
            // is null.
            if (request.GenerateStatementRequest3602N_201504 != null)
            {
                _request = request.GenerateStatementRequest3602N_201504;
            }
            else if (request.GenerateStatementRequest3602NV_201504 != null &&
                     request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504 != null)
            {
                _request = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }
            _statementType = request.StatementType;

            var rootXElement = _request.Untyped;
            
           // The hh specifier gives a 12-hour clock hour. The hyphen-free GUID keeps names
           // distinct when calls fall in the same second.
           var fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}",DateTime.Now,Guid.NewGuid().ToString().Replace("-","")));
            var reportSavePath = string.Format("{0}.pdf",fileName);
            var XpsPath = string.Format("{0}.xps", fileName);

            if (rootXElement != null)
            {
                var formNode = rootXElement.Element(FormNodeName);
                var attachmentNode = rootXElement.Element(AttachmentNodeName);

                // Both elements are required; if either is missing, the exception below is thrown.
                if (formNode!=null && attachmentNode!=null)
                {
                    var drawer = new Drawer3602Nmodern2015_04(formNode, attachmentNode, XpsPath, _201504.StaticContent_3602_N_201504);
                    drawer.CreateStatement(true);
                    // The drawer wrote to XpsPath; the returned path shares its base name but ends
                    // in .pdf.
                    return reportSavePath;
                }
                throw new Exception("Form and Attachment are required nodes.");
            }
            throw new Exception("Root node not found.");
        }

        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602NV_201504 == null)
                throw new Exception("Statement request node not found.");
            if (request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504 == null)
                throw new Exception("Statement request node not found.");
            // The .xps extension is part of this name, so the returned path is the file the drawer
            // writes.
            var fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            var rootXElement = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504.Untyped;
           var attachmentNode = rootXElement.Element(AttachmentNodeName);
            // Attachment is checked before form, so when both are missing the message names
            // Attachment.
            if(attachmentNode == null) throw new Exception(string.Format("Statement request node '{0}' not found.",AttachmentNodeName));
            var formNode = rootXElement.Element(FormNodeName);
            if (formNode == null) throw new Exception(string.Format("Statement request node '{0}' not found.", FormNodeName));

            var drawer = new Drawer3602Nmodern2015_04(formNode, attachmentNode, fileName,
                daltebex.RPTX.Properties.Resource_201504.StaticContent_3602_N_201504);
            drawer.CreateStatement(false);
            // Read only after CreateStatement has finished drawing.
            PagesCount = drawer.PagesCount;
            return fileName;
        }
    }
}
