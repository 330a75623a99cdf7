/*
 * Produces a 3605-R statement with the Resource_201901 static content by finding the Attachment
 * and PSForm3605-R1 elements in the request's untyped XML and handing them, with an output path,
 * to Statement3605R_201701_Drawer. CreateStatement works from GenerateStatementRequest3605R_201504
 * and returns a .pdf name. CreateStatementForRV works from the request nested inside
 * GenerateStatementRequest3605RV_201504, draws with false rather than true, and returns the .xps
 * path. Both throw a plain Exception when a node is missing and overwrite PagesCount with the
 * drawer's count after each run.
 */
using System;
using System.IO;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_201901 : StatementBase<GenerateStatementRequest3605RType_201504>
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
            // The name is built as yyyy-MM-dd_hh_mm_ss plus the GUID with its hyphens stripped (32
            // hex digits). hh is 12-hour, so morning and afternoon times look alike, and the GUID
            // keeps the names unique.
            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var pdfFileName = $"{fileNameNoExt}.pdf";
            var xpsFileName = $"{fileNameNoExt}.xps";

            var vro = request.GenerateStatementRequest3605R_201504;
            var eroProp = vro.Untyped;
            // This is a direct-child lookup that yields null when absent; checking here stops the
            // drawer from receiving a null element.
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

            // The .xps name goes to the drawer while the caller receives the .pdf name with the
            // same base.
            var draw = new Statement3605R_201701_Drawer(page1Element, attachmentElement, xpsFileName, daltebex.RPTX.Properties.Resource_201901.StaticContent3605R_201901);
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
            // This value ends in .xps despite the NoExt name; the drawer writes to it and the
            // method returns it unchanged.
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

            var draw = new Statement3605R_201701_Drawer(page1Element, attachmentElement, fileNameNoExt, daltebex.RPTX.Properties.Resource_201901.StaticContent3605R_201901);
            draw.CreateStatement(false);

            // PagesCount is set only once drawing completes, so a failure inside the drawer leaves
            // the earlier count in place.
            PagesCount = draw.PagesCount;
            return fileNameNoExt;

        }
    }
}
