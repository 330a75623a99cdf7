/*
 * Generates a 3605-R statement via StatementAdapter_2020 from the request's PSForm3605R1 and
 * Attachment XML, the Resource_202201 static content, and a CompositeReport filled by
 * GetDynamicContent. CreateStatement saves the request and statement type to base fields, builds a
 * timestamp-plus-GUID base name, and calls CreateStatementForRV, which is also public for direct
 * use. Parts A, B and D take their layouts from Resource_202001, while C, E and S take theirs from
 * Resource_202201. Flagged parts, then the last table, then user notes are added to the shared
 * _cr, and footer values come from Attachment.FooterInfo.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605R_202201 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        public int PagesCount { get; private set; }

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // _statementType is read later by GeneratePart through DrawerHelper.ToGeneral. The
            // request node isn't checked here; CreateStatementForRV throws 'Root node not found.'
            // if it is null.
            _request = request.GenerateStatementRequest3605R_201504;
            _statementType = request.StatementType;

            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");

            var pdfFileName = $"{fileNameNoExt}.pdf";

            // The returned .xps path is ignored, and this method answers with the .pdf name
            // sharing the same base.
            CreateStatementForRV(_request, fileNameNoExt);

            return pdfFileName;
        }
        public string CreateStatementForRV(GenerateStatementRequest3605RType_201504 _request, string fileName)
        {
            // Because the parameter shadows the field, this assignment is what GetDynamicContent,
            // GeneratePart and the footer method rely on. It must run before the adapter's
            // arguments are evaluated.
            this._request = _request;
            _page1 = _request?.PSForm3605R1?.Untyped;
            // The attachment may be null and still reaches the adapter; only the request and page
            // one are enforced below.
            var attachment = _request?.Attachment?.Untyped;

            var xpsFileName = $"{fileName}.xps";

            var statement = daltebex.RPTX.Properties.Resource_202201.StaticContent3605R_202201;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent is evaluated as an argument, so all dynamic content is
                    // finished before the adapter is created.
                    var sa = new StatementAdapter_2020(xpsFileName, _page1, attachment, statement, GetDynamicContent());
                    sa.barcode2DElement = "CustomBarcodeDataCode128";
                    sa.barcode2DElementX = 485;
                    sa.barcode2DElementY = 60;
                    sa.Set2DBarcode();
                    sa.RoundStampXOffset = 70;
                    sa.RoundStampYOffset = -20;
                    sa.CreateStatement(true);
                    PagesCount = sa.PagesCount;
                }
                else
                {
                    throw new Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new Exception("Root node not found.");
            }

            return xpsFileName;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // The layout sources are mixed: C, E and S come from Resource_202201 and the rest from
            // Resource_202001. A true flag also requires Attachment.Parts to be present.
            if (_request.PSForm3605R1.A == true) GeneratePart("A", Resource_202001.PS3605RPartADescription);
            if (_request.PSForm3605R1.B == true) GeneratePart("B", Resource_202001.PS3605RPartBDescription);
            if (_request.PSForm3605R1.C == true) GeneratePart("C", Resource_202201.PS3605RPartCDescription);
            if (_request.PSForm3605R1.D == true) GeneratePart("D", Resource_202001.PS3605RPartDDescription);
            if (_request.PSForm3605R1.E == true) GeneratePart("E", Resource_202201.PS3605RPartEDescription);
            if (_request.PSForm3605R1.S == true) GeneratePart("S", Resource_202201.PS3605RPartSDescription);

            if (_request.Attachment?.LastTable != null) AddLastTable();

            if (_request.Attachment?.UserNotes != null) _cr.AddText(_request.Attachment?.UserNotes);

            return _cr;
        }

        private void AddLastTable()
        {
            var drawerLastTable = new Part_2020()
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };
            // DrawLastTable's result isn't reassigned to _cr, unlike DrawPart's, and its layout
            // comes from the undated Resources class.
            drawerLastTable.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // The first part whose first Code entry, upper-cased, equals the index is used, so a
            // code of "c" selects part C. An empty Code list yields null and ToUpper throws.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var drawer = new Part_2020()
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };
            // Assigning DrawPart's result to _cr is what makes the parts accumulate in call order.
            _cr = drawer.DrawPart(_cr, DrawerHelper.ToGeneral(part, _statementType), DrawerHelper.ToGeneral(_request.Attachment.HeaderInfo));
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1
            };
        }
    }
}
