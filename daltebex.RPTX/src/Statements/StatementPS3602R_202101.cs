/*
 * Renders a 3602-R statement through StatementAdapter_2020. Static page content comes from
 * Resource_202101, while the part descriptions come from Resource_202001. CreateStatement picks
 * the request node, derives a time-and-GUID base name and calls CreateStatementForRV. That method
 * stores the request in the base-class _request field, then builds the dynamic content by calling
 * GetDynamicContent, which draws each flagged part, the last table and the user notes onto the
 * shared _cr report. Finally it configures the barcode and stamp and draws, recording the page
 * count.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;

using daltebex.RPTX.Helpers;
using wbXMLRequest;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602R_202101 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_201504>
    {
        /// <summary>
        /// Updated only when the adapter finishes drawing.
        /// </summary>
        public int PagesCount { get; private set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct 3602R node wins; a request carrying only the RV wrapper gives its inner
            // 3602R node.
            _request = request.GenerateStatementRequest3602R_201504 ?? request.GenerateStatementRequest3602RV_201504?.GenerateStatementRequest3602R_201504;
            _statementType = request.StatementType;

            // With hh as the 12-hour clock, a 14:05:09 request yields 02_05_09 in the name. The
            // dashless GUID separates requests made in the same second.
            string fname = Path.Combine(request.StatementFilePath, string.Format("Report_3602R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string outfilePDF = string.Format("{0}.pdf", fname);

            CreateStatementForRV(_request, fname);

            // The caller gets the .pdf path, built from the same base as the .xps path passed
            // down.
            return outfilePDF;
        }

        public string CreateStatementForRV(wbXMLRequest.GenerateStatementRequest3602RType_201504 _request, string fileName)
        {
            // Copying the parameter into the field matters because every other method here reads
            // _request through the field, not the parameter.
            this._request = _request;

            this._page1 = _request.PSForm3602R1.Untyped;
            XElement _attach = _request.Attachment.Untyped;

            string outfileXPS = string.Format("{0}.xps", fileName);
            string xpsPath = daltebex.RPTX.Properties.Resource_202101.StaticContent_3602_R_202101;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent is evaluated as an argument, so all parts are drawn into
                    // _cr before the adapter is constructed.
                    StatementAdapter_2020 report = new StatementAdapter_2020(outfileXPS, _page1,
                        _attach, xpsPath, this.GetDynamicContent());

                    // The barcode element name and its coordinates (485, 60) are set ahead of
                    // Set2DBarcode.
                    report.barcode2DElement = "CustomBarcodeDataCode128";
                    report.barcode2DElementX = 485;
                    report.barcode2DElementY = 60;
                    report.Set2DBarcode();

                    report.RoundStampXOffset = 70;
                    report.RoundStampYOffset = -20;

                    report.CreateStatement(true);

                    // Copied only after CreateStatement returns, so a failed draw leaves the
                    // earlier count.
                    this.PagesCount = report.PagesCount;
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
            return outfileXPS;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // The parts go in fixed order A to H, then L, then S. A flag must equal true to add
            // its part, and each added part grows _cr.
            if (_request.PSForm3602R1.A == true) { GeneratePart("A", daltebex.RPTX.Properties.Resource_202001.PS3602RPartADescription); }
            if (_request.PSForm3602R1.B == true) { GeneratePart("B", daltebex.RPTX.Properties.Resource_202001.PS3602RPartBDescription); }
            if (_request.PSForm3602R1.C == true) { GeneratePart("C", daltebex.RPTX.Properties.Resource_202001.PS3602RPartCDescription); }
            if (_request.PSForm3602R1.D == true) { GeneratePart("D", daltebex.RPTX.Properties.Resource_202001.PS3602RPartDDescription); }
            if (_request.PSForm3602R1.E == true) { GeneratePart("E", daltebex.RPTX.Properties.Resource_202001.PS3602RPartEDescription); }
            if (_request.PSForm3602R1.F == true) { GeneratePart("F", daltebex.RPTX.Properties.Resource_202001.PS3602RPartFDescription); }
            if (_request.PSForm3602R1.G == true) { GeneratePart("G", daltebex.RPTX.Properties.Resource_202001.PS3602RPartGDescription); }
            if (_request.PSForm3602R1.H == true) { GeneratePart("H", daltebex.RPTX.Properties.Resource_202001.PS3602RPartHDescription); }
            if (_request.PSForm3602R1.L == true) { GeneratePart("L", daltebex.RPTX.Properties.Resource_202001.PS3602RPartLDescription); }
            if (_request.PSForm3602R1.S == true) { GeneratePart("S", daltebex.RPTX.Properties.Resource_202001.PS3602RPartSDescription); }
            // These run after all parts, so the last table and the user notes end the dynamic
            // content.
            if (_request.Attachment?.LastTable != null) { AddLastTable(); }
            if (_request.Attachment?.UserNotes != null) { _cr.AddText(_request.Attachment?.UserNotes); }

            return _cr;
        }

        private void AddLastTable()
        {
            Part_2020 partRenderer = new Part_2020();
            partRenderer.Untyped = XElement.Parse(daltebex.RPTX.Properties.Resources.LastTableDescription);

            partRenderer.DrawLastTable(_cr,
                _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Picks the first part whose first code, uppercased, matches the index, so "b" and "B"
            // both select part B. Duplicates after the first are not drawn.
            var part = _request.Attachment.Parts.Part
                .Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex)
                .FirstOrDefault();

            Part partRenderer = new Part_2020();
            partRenderer.RowsWithDataOnly = true;
            partRenderer.Untyped = XElement.Parse(partDescription);
            // DrawPart's return value becomes the new _cr, and the next part appends to it.
            _cr = partRenderer.DrawPart(_cr, part.ToGeneral(_statementType),
                _request.Attachment.HeaderInfo.ToGeneral());
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // Only the footer fields vary by request; the form name and version are constant.
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
