/*
 * Builds a 3600 PM statement: it checks the request node, makes a unique file path in the
 * request's statement folder, stores the request and type, then has a drawer render it with static
 * content and returns the PDF path.
 */
#region usings

using System;
using System.IO;
using daltebex.RPTX.Properties;

#endregion

namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_201409 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201409>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (null == request.GenerateStatementRequest3600PM_201409)
            {
                throw new Exception("Statement request node not found.");
            }

            // The "hh" format is a 12-hour clock with no AM/PM marker, so the GUID is what keeps
            // names unique.
            var filename = string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""));
            var path = Path.Combine(request.StatementFilePath, filename);
            var tempStatementPDF = string.Format("{0}.pdf", path);

            _request = request.GenerateStatementRequest3600PM_201409;
            _statementType = request.StatementType;

            var drawer = new Statement3600Rpm_201409_Drawer(_request.Untyped, path, Resource_201409.StaticContent3600PM_201409);
            drawer.CreateStatement();

            // The drawer gets the path without an extension, and ".pdf" is appended only here.
            return tempStatementPDF;
        }
    }
}
