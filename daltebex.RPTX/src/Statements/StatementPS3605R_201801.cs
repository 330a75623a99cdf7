/*
 * Renders a 3605-R statement by taking the Attachment and PSForm3605-R1 children of the request's
 * untyped XML and passing them, with an output path and the Resource_201801 static content, to
 * Statement3605R_201701_Drawer. CreateStatement reads the node at
 * GenerateStatementRequest3605R_201504. CreateStatementForRV reads the one nested under
 * GenerateStatementRequest3605RV_201504 and calls the drawer with false instead of true. Each call
 * makes a fresh timestamp-plus-GUID name under StatementFilePath, throws a plain Exception when a
 * required node is absent, and copies the drawer's page count into PagesCount.
 */
using System;
using System.IO;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201801 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        public int PagesCount { get; set; }
        public override string CreateStatement(StatementMgrLocalType request)
        {
            const string attachmentElementName = "Attachment";
            const string page1ElementName = "PSForm3605-R1";
            if (request.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // The GUID's default 36-character text loses its four hyphens, leaving 32 hex digits.
            // Because hh is a 12-hour clock, 01:05 and 13:05 give the same time part, and only the
            // GUID tells such names apart.
            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var pdfFileName = $"{fileNameNoExt}.pdf";
            var xpsFileName = $"{fileNameNoExt}.xps";

            var vro = request.GenerateStatementRequest3605R_201504;
            var eroProp = vro.Untyped;
            // Element returns the first direct child with that name or null, so a missing node
            // fails here with its name in the message.
            var attachmentElement = eroProp.Element(attachmentElementName);
            if (attachmentElement == null)
            {
                throw new Exception($"Statement request node '{attachmentElementName}' not found.");
            }

            var page1Element = eroProp.Element(page1ElementName);
            if (page1Element == null)
            {
                throw new Exception($"Statement request node '{page1ElementName}' not found.");
            }

            // The drawer is given the .xps path, yet the method returns the .pdf name; both share
            // one base and differ only in extension.
            var draw = new Statement3605R_201701_Drawer(page1Element, attachmentElement, xpsFileName,
            daltebex.RPTX.Properties.Resource_201801.StaticContent3605R_201801);
            draw.CreateStatement(true);

            PagesCount = draw.PagesCount;
            return pdfFileName;

        }

        public string CreateStatementForRV(StatementMgrLocalType request)
        {
            const string attachmentElementName = "Attachment";
            const string page1ElementName = "PSForm3605-R1";
            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            if (request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // Despite its name, this value already ends in .xps, and it serves as both the
            // drawer's output path and the return value.
            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}.xps");

            var eroProp = request.GenerateStatementRequest3605RV_201504.GenerateStatementRequest3605R_201504.Untyped;
            var attachmentElement = eroProp.Element(attachmentElementName);
            if (attachmentElement == null)
            {
                throw new Exception($"Statement request node '{attachmentElementName}' not found.");
            }

            var page1Element = eroProp.Element(page1ElementName);
            if (page1Element == null)
            {
                throw new Exception($"Statement request node '{page1ElementName}' not found.");
            }

            var draw = new Statement3605R_201701_Drawer(page1Element, attachmentElement, fileNameNoExt, daltebex.RPTX.Properties.Resource_201801.StaticContent3605R_201801);
            draw.CreateStatement(false);

            // PagesCount is assigned only after drawing returns, so an exception from the drawer
            // leaves it at its previous value.
            PagesCount = draw.PagesCount;
            return fileNameNoExt;
        }

    }
}
