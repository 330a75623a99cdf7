/*
 * Produces a 3602-R statement from a request by locating the 3602-R request node, taking the
 * "PSForm3602-R1" and "Attachment" elements from its untyped XML and handing them to
 * Drawer3602Rmodern2017_01 with the 201701 static content resource and an XPS target path.
 * CreateStatement accepts the node either directly or inside the RV wrapper, calls the drawer with
 * true and returns a ".pdf" path that shares the XPS file's base name. CreateStatementForRV
 * accepts only the RV-wrapped node, calls the drawer with false, copies the drawer's page count
 * into PagesCount and returns the XPS path.
 */
namespace daltebex.RPTX.Statements
{
    using System;
    using System.IO;
    using System.IO.Packaging;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using xmlType = wbXMLRequest.GenerateStatementRequest3602RType_201504;

    public class StatementPS3602R_201701 : StatementBase<xmlType>
    {
        /// <summary>
        /// Set only by CreateStatementForRV, from the drawer after drawing; CreateStatement leaves
        /// it unchanged.
        /// </summary>
        public int PagesCount { get; set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct node wins when both are present; the RV wrapper is used only if the
            // direct node is null and the wrapper holds a nested request.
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

            this._statementType = request.StatementType;

            // Base name is the target folder plus "Report_3602R_", the current time and a GUID
            // with its dashes removed, so two calls in the same second still get distinct names.
            XElement untyped = this._request.Untyped;
            string statementFileName = Path.Combine(request.StatementFilePath, $"Report_3602R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            string pdfFileName = $"{statementFileName}.pdf";
            string xpsFileName = $"{statementFileName}.xps";

            if (untyped != null)
            {
                XElement form = untyped.Element("PSForm3602-R1");
                XElement attachment = untyped.Element("Attachment");
                if (form != null && attachment != null)
                {
                    Drawer3602Rmodern2017_01 drawer = new Drawer3602Rmodern2017_01(form, attachment, xpsFileName, daltebex.RPTX.Properties.Resource_201701.StaticContent_3602_R_201701RL);
                    drawer.CreateStatement(true);
                    // The PDF path is returned without checking here that such a file exists.
                    return pdfFileName;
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

        #region for RV
        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            else if (request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            string xpsfilename = Path.Combine(request.StatementFilePath, $"Report_3602R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}.xps");
            XElement t = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504.Untyped;
            // Attachment is checked before the form, so when both are absent the error names
            // "Attachment".
            XElement attachment = t.Element("Attachment");
            if (attachment == null)
            {
                throw new Exception($"Statement request node '{"Attachment"}' not found.");
            }
            XElement form = t.Element("PSForm3602-R1");
            if (form == null)
            {
                throw new Exception($"Statement request node '{"PSForm3602-R1"}' not found.");
            }
            Drawer3602Rmodern2017_01 drawer = new Drawer3602Rmodern2017_01(form, attachment, xpsfilename, daltebex.RPTX.Properties.Resource_201701.StaticContent_3602_R_201701RL);
            drawer.CreateStatement(false);
            // Read after CreateStatement so the count reflects the drawn document.
            this.PagesCount = drawer.PagesCount;
            return xpsfilename;
        }
        #endregion
    }
}
