/*
 * Turns a 3602-R statement request into a drawn report. It pulls the page-one form element and the
 * attachment element out of the request XML and hands them, with an output path and a
 * static-content resource, to Drawer3602Rmodern2017_01. CreateStatement accepts either a direct
 * 3602R node or one nested in the RV wrapper, draws with true and returns a .pdf path.
 * CreateStatementForRV requires the RV wrapper, draws with false, records the drawer's page count
 * and returns the .xps path. Each call builds its file name from the current time and a fresh
 * GUID.
 */
using System;
using System.Xml.Linq;
using System.IO;


namespace daltebex.RPTX.Statements
{
    public class StatementPS3602R_201901 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_201504>
    {
        /// <summary>
        /// Set only by CreateStatementForRV, from the drawer after drawing; CreateStatement leaves
        /// it as it was.
        /// </summary>
        public int PagesCount
        {
            get;
            set;
        }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct node is tried first. The RV wrapper is used only when it and its inner
            // 3602R node are both present; otherwise the request is rejected.
            if (request.GenerateStatementRequest3602R_201504 != null)
            {
                this._request = request.GenerateStatementRequest3602R_201504;
            }
            else if (request.GenerateStatementRequest3602RV_201504 != null && request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504 != null)
            {
                this._request = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504;
            }
            else
            {
                throw new Exception("Statement request node not found.");
            }

            this._statementType = request.StatementType;

            XElement root = this._request.Untyped;
            // hh is the 12-hour clock, so 14:05:09 gives 02_05_09. The GUID loses its dashes. The
            // .pdf and .xps names share this base.
            string fname = Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string outfilePDF = string.Format("{0}.pdf", fname);
            string outfileXPS = string.Format("{0}.xps", fname);

            if (root != null)
            {
                XElement page1 = root.Element(XName.Get("PSForm3602-R1"));
                XElement attachment = root.Element(XName.Get("Attachment"));

                // Both elements are required; if either is missing, the method throws before any
                // drawing starts.
                if (page1 != null && attachment != null)
                {
                    Drawer3602Rmodern2017_01 reportDrawer = new Drawer3602Rmodern2017_01(
                        page1, attachment,
                        outfileXPS, daltebex.RPTX.Properties.Resource_201901.StaticContent_3602_R_201901);

                    reportDrawer.CreateStatement(true);
                    // The drawer was given the .xps path, while the caller receives the .pdf path
                    // with the same base name.
                    return outfilePDF;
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

        public string CreateStatementForRV(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
                throw new Exception("Statement request node not found.");
            if (request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504 == null)
                throw new Exception("Statement request node not found.");

            string outfileXPS = Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            XElement root = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602R_201504.Untyped;

            // Attachment is checked before PSForm3602-R1, so a request missing both reports the
            // Attachment node.
            XElement attachment = root.Element(XName.Get("Attachment"));
            if (attachment == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", "Attachment"));

            XElement page1 = root.Element(XName.Get("PSForm3602-R1"));
            if (page1 == null)
                throw new Exception(string.Format("Statement request node '{0}' not found.", "PSForm3602-R1"));

            Drawer3602Rmodern2017_01 reportDrawer = new Drawer3602Rmodern2017_01(
                page1, attachment,
                outfileXPS, daltebex.RPTX.Properties.Resource_201901.StaticContent_3602_R_201901);

            reportDrawer.CreateStatement(false);
            // Copied only after drawing returns, so a drawer that throws leaves the previous count
            // in place.
            this.PagesCount = reportDrawer.PagesCount;
            return outfileXPS;
        }
    }
}
