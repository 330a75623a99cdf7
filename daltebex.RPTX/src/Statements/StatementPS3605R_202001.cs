/*
 * Builds a 3605-R statement from a typed request. The page-one form and attachment XML go to
 * StatementAdapter_2020, together with the Resource_202001 static content and a CompositeReport
 * assembled by GetDynamicContent. CreateStatement stores the request and statement type in the
 * base fields, derives a timestamp-plus-GUID base path, and delegates to CreateStatementForRV,
 * which callers may also invoke directly. GetDynamicContent appends each part whose flag on
 * PSForm3605R1 is true, in the order A, B, C, D, E, S, then the last table, then user notes, all
 * into the shared _cr. The footer takes its printer and info lines from Attachment.FooterInfo.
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
    public class StatementPS3605R_202001 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        public int PagesCount { get; private set; }

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // _statementType must be set before CreateStatementForRV, because GeneratePart passes
            // it to DrawerHelper.ToGeneral. The request isn't null-checked here; a missing node
            // surfaces later as 'Root node not found.'
            _request = request.GenerateStatementRequest3605R_201504;
            _statementType = request.StatementType;

            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");

            var pdfFileName = $"{fileNameNoExt}.pdf";

            // The .xps path that CreateStatementForRV returns is discarded here; the caller gets
            // the .pdf name built from the same base.
            CreateStatementForRV(_request, fileNameNoExt);

            return pdfFileName;
        }
        public string CreateStatementForRV(GenerateStatementRequest3605RType_201504 _request, string fileName)
        {
            // The parameter shadows the base field, so this assignment is what GetDynamicContent,
            // GeneratePart and the footer method read. It must happen before GetDynamicContent is
            // evaluated below.
            this._request = _request;
            _page1 = _request?.PSForm3605R1?.Untyped;
            // Attachment may be null and is passed on as is; only the request and page one are
            // checked.
            var attachment = _request?.Attachment?.Untyped;

            var xpsFileName = $"{fileName}.xps";

            var statement = daltebex.RPTX.Properties.Resource_202001.StaticContent3605R_202001;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent runs as a constructor argument, so every part, the last
                    // table and the notes exist before the adapter is built.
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
            // A part is added only when its flag equals true. Any set flag requires
            // Attachment.Parts, which GeneratePart reads without a null check.
            if (_request.PSForm3605R1.A == true) GeneratePart("A", Resource_202001.PS3605RPartADescription);
            if (_request.PSForm3605R1.B == true) GeneratePart("B", Resource_202001.PS3605RPartBDescription);
            if (_request.PSForm3605R1.C == true) GeneratePart("C", Resource_202001.PS3605RPartCDescription);
            if (_request.PSForm3605R1.D == true) GeneratePart("D", Resource_202001.PS3605RPartDDescription);
            if (_request.PSForm3605R1.E == true) GeneratePart("E", Resource_202001.PS3605RPartEDescription);
            if (_request.PSForm3605R1.S == true) GeneratePart("S", Resource_202001.PS3605RPartSDescription);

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
            // Unlike DrawPart, DrawLastTable's result is not stored back into _cr; its layout
            // comes from the shared Resources class, not a dated one.
            drawerLastTable.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // This compares the first entry of each part's Code, upper-cased, so a code of "a"
            // selects part A, and the first match wins. An empty Code list gives null and ToUpper
            // then throws.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var drawer = new Part_2020()
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };
            // DrawPart's return value replaces _cr, so each part is appended after those drawn by
            // earlier calls.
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
