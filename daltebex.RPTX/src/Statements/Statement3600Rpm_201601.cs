/*
 * Generates a 3600PM statement by taking the typed request node from the incoming request and
 * handing its raw XML to a drawer along with static page content. The drawer writes its output
 * under a unique base path, and the method returns the matching .pdf file name. The request node
 * and statement type are kept in fields before drawing starts.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using Xml.Schema.Linq;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

using daltebex.RPTX;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements;


using wbXMLRequest;


namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_201601 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_201504>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Rejects a request without the 201504 3600PM node before any path is built or any
            // field is set.
            if (request.GenerateStatementRequest3600PM_201504 == null)
            { throw new Exception("Statement request node not found."); }
            // The GUID with dashes removed adds 32 hex characters, so two calls in the same second
            // still get distinct names.
            string sPath = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3600PM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string sFilePDF = string.Format("{0}.pdf", sPath);
            string sFileXPS = string.Format("{0}.xps", sPath);

            this._request = request.GenerateStatementRequest3600PM_201504;
            this._statementType = request.StatementType;

            // The drawer gets the base path without an extension.
            Statement3600Rpm_201601_Drawer creator = new Statement3600Rpm_201601_Drawer(_request.Untyped, sPath, Resource_201601.StaticContent3600PM_201601);
            creator.CreateStatement();

            return sFilePDF;
        }
    }
}
