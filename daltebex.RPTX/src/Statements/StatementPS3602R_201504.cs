/*
 * Builds a PS 3602-R statement for the 2015_04 form from an XML request. It picks the request
 * node, makes a file name from the current time and a GUID under the request's StatementFilePath,
 * and passes the form and attachment elements with the static content to Drawer3602Rmodern2015_04.
 * CreateStatement accepts the request directly or nested in the RV wrapper, calls the drawer with
 * true and returns a .pdf path. CreateStatementForRV requires the wrapper, calls the drawer with
 * false, returns the .xps path and records the page count.
 */
using System;
using System.Xml.Linq;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Represents a Statement for PS form 3602-R.
    /// This class is specific to version 2015_04 of the form.
    /// </summary>
    public class StatementPS3602R_201504 : StatementBase<GenerateStatementRequest3602RType_201504>
    {
        /// <summary>
        /// Set only by CreateStatementForRV after drawing; CreateStatement leaves it unchanged.
        /// </summary>
        public Int32 PagesCount { get; set; }
        /// <summary>
        /// Creates a statement.
        /// </summary>
        /// <param name="request">The statement request.</param>
        public override String CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // When both are present, the direct node wins over the RV wrapper; the wrapper is used
            // only when it and its inner node are both non-null.
            if (request.GenerateStatementRequest3602R_201504 != null)
            {
                _request = request.GenerateStatementRequest3602R_201504;
            }
            else if (request.GenerateStatementRequest3602RV_201504 != null && request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504 != null)
            {
                _request = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }

            _statementType = request.StatementType;

            var rootElement = this._request.Untyped;
            // The "hh" specifier is 12-hour with no AM/PM, so morning and evening times can format
            // alike; the 32 hex characters of the dash-free GUID still keep each name distinct.
            string strFileName = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                DateTime.Now,
                Guid.NewGuid().ToString().Replace("-", "")));

            // Both paths share one base name: the drawer is given the .xps path, while the caller
            // gets the .pdf path.
            string pdfPath = string.Format("{0}.pdf", strFileName);
            string xpsPath = string.Format("{0}.xps", strFileName);

            if (rootElement != null)
            {
                XElement FormElement = rootElement.Element("PSForm3602-R1");
                XElement AttachmentElement = rootElement.Element("Attachment");

                // Both elements must exist; a request with only one of them fails with the same
                // message.
                if (FormElement != null && AttachmentElement != null)
                {
                    var drawer3602Rmodern2015_04 = new Drawer3602Rmodern2015_04(FormElement, AttachmentElement, xpsPath, daltebex.RPTX.Properties.Resource_201504.StaticContent_3602_R_201504);
                    drawer3602Rmodern2015_04.CreateStatement(true);
                    return pdfPath;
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
        }

        public String CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            if (request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            // Unlike CreateStatement, the extension is built in here and no .pdf path is derived.
            string xpsPath = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps",
                DateTime.Now,
                Guid.NewGuid().ToString().Replace("-", "")));

            var rootElement =request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504.Untyped;
            // Attachment is checked before the form, so a request missing both reports Attachment.
            XElement attachmentElement = rootElement.Element("Attachment");
            if (attachmentElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", "Attachment"));
            }
            XElement formElement = rootElement.Element("PSForm3602-R1");
            if (formElement == null)
            {
                throw new Exception(string.Format("Statement request node '{0}' not found.", "PSForm3602-R1"));
            }
            Drawer3602Rmodern2015_04 drawer3602Rmodern2015_04 = new Drawer3602Rmodern2015_04(formElement, attachmentElement, xpsPath, daltebex.RPTX.Properties.Resource_201504.StaticContent_3602_R_201504);
            drawer3602Rmodern2015_04.CreateStatement(false);

            // Read after CreateStatement(false) has run, so the count reflects the pages just
            // drawn.
            PagesCount = drawer3602Rmodern2015_04.PagesCount;
            return xpsPath;
        }
    }
}
