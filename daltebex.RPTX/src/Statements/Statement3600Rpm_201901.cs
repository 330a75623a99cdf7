/*
 * Produces a 3600 PM statement PDF. It checks that the request node exists, builds a unique output
 * path, stores the request in base-class fields, then has a drawer render it using the untyped
 * request and static content.
 */
using System;

namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_201901 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201504>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3600PM_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // The name joins a 12-hour timestamp (hh) with a dash-free GUID, so same-second
            // requests stay distinct.
            var reportOutputFile = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            var outputPdfFile = reportOutputFile + ".pdf";

            _request = request.GenerateStatementRequest3600PM_201504;
            _statementType = request.StatementType;

            var drawer = new Statement3600Rpm_201901_Drawer(this._request.Untyped,
                reportOutputFile,
                Properties.Resource_201901.StaticContent3600PM_201901);

            drawer.CreateStatement();

            // The drawer got the path without an extension, while the caller receives it with
            // ".pdf" appended.
            return outputPdfFile;
        }
    }
}
