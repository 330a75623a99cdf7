/*
 * Builds the 3600 PM statement. It checks that the request node exists, derives PDF and XPS paths
 * from one timestamped, GUID-suffixed root, and hands the untyped request XML and static layout to
 * a dedicated drawer that renders it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Printing;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements;

namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_201701 : StatementBase<GenerateStatementRequest3600RpmType_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
           
            // The check comes before any path or field is set, so a missing node fails without
            // touching _request.
            if (request.GenerateStatementRequest3600PM_201504 is null) { throw new Exception("Statement request node not found."); }
            string rootFilePath = $"{Path.Combine(request.StatementFilePath, $"Report_3600PM_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}")}";
            string pdfpath = $"{rootFilePath}.pdf";
            string xpsPath = $"{rootFilePath}.xps";
            _request = request.GenerateStatementRequest3600PM_201504;
            _statementType = request.StatementType;
            // The drawer receives the root path without an extension, not the PDF or XPS path
            // built above.
            Statement3600Rpm_201701_Drawer reportDrawer = new(_request.Untyped, rootFilePath, Resource_201701.StaticContent3600PM_201701RL);
            reportDrawer.CreateStatement();
            
           

            return pdfpath;
        }
    }
}
