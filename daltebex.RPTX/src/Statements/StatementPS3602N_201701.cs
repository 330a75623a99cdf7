/*
 * Builds a 3602-N statement from an incoming request. It picks the typed request node, takes the
 * form and attachment XML elements from its untyped root, and passes them to a drawer along with a
 * generated .xps path and static resource content. CreateStatement and CreateStatementForRV differ
 * in which request shapes they accept, the flag they pass to the drawer, and the path they return.
 * Only CreateStatementForRV copies the drawer's page count into PagesCount.
 */
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Xps;

using daltebex.RPTX.Properties;
using System.Windows.Controls;
using System.Data;
using System.Windows;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_201701 : StatementBase<wbXMLRequest.GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// Set only by CreateStatementForRV after drawing; CreateStatement leaves it unchanged.
        /// </summary>
        public int PagesCount { get; set; }

        #region variables
        private const string AttachmentNodeName = "Attachment";
        private const string FormNodeName = "PSForm3602-N1";

        #endregion

        #region Create Statement

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct request node is preferred; the node nested in the NV wrapper is used only
            // when the direct one is null.
            if (request.GenerateStatementRequest3602N_201504 != null)
                _request = request.GenerateStatementRequest3602N_201504;
            else if ((request.GenerateStatementRequest3602NV_201504 != null) && (request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504 != null))
                _request = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504;
            else
            {
                throw new Exception("Statement request node not found.");
            }
            _statementType = request.StatementType;
            var requestXML = _request.Untyped;
            // The base name combines the current time with a GUID stripped of hyphens (32 hex
            // digits), so two names made within the same second still differ. The hh format is the
            // 12-hour clock, so 14:05:09 becomes 02_05_09.
            var basefileName = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            var pdfFile = string.Format(@"{0}.pdf", basefileName);
            var tempXpsFile = string.Format(@"{0}.xps", basefileName);


            if (requestXML != null)
            {
                var xElForm = requestXML.Element(FormNodeName);
                var xElAttachment = requestXML.Element(AttachmentNodeName);

                // Both elements must be present; a missing one throws the exception below, while a
                // null root falls through to the last exception.
                if (xElForm != null && xElAttachment != null)
                {
                    var drawer = new Drawer3602Nmodern2017_01(xElForm, xElAttachment, tempXpsFile, Resource_201701.StaticContent_3602_N_201701RL);
                    drawer.CreateStatement(true);
                    // Returns the .pdf path built from the same base name, although the drawer is
                    // given only the .xps path.
                    return pdfFile;
                }

                throw new Exception("Form and Attachment are required nodes.");

            }
            throw new Exception("Root node not found.");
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

            // Uses the same time-plus-GUID naming pattern, built in one step with the .xps
            // extension.
            var tempXpsFile = Path.Combine(request.StatementFilePath, string.Format(@"Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            var rootEl = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602N_201504.Untyped;
            // The attachment is checked before the form, so when both are missing the attachment
            // message is the one thrown.
            var attachmentEl = rootEl.Element(AttachmentNodeName);
            if (attachmentEl == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", AttachmentNodeName));
            }
            var formEl = rootEl.Element(FormNodeName);
            if (formEl == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", FormNodeName));
            }
            var drawer = new Drawer3602Nmodern2017_01(formEl, attachmentEl, tempXpsFile, Resource_201701.StaticContent_3602_N_201701RL);
            drawer.CreateStatement(false);

            // Copied after CreateStatement(false) returns.
            PagesCount = drawer.PagesCount;

            // Unlike CreateStatement, this returns the .xps path itself.
            return tempXpsFile;
        }
        #endregion
    }
}
