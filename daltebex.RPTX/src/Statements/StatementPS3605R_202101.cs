/*
 * Produces a 3605-R statement through StatementAdapter_2020 using the Resource_202101 static
 * content, the PSForm3605R1 and Attachment XML, and a CompositeReport built by GetDynamicContent.
 * CreateStatement records the request and statement type, forms a timestamp-plus-GUID base path,
 * and hands off to CreateStatementForRV, which can also be called directly with another request.
 * Part layouts come mostly from Resource_202001, with only part S taken from Resource_202101.
 * Flagged parts, the last table and user notes accumulate in the base field _cr in that order, and
 * the footer reads Attachment.FooterInfo.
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
    public class StatementPS3605R_202101 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        public int PagesCount { get; private set; }

        public override String CreateStatement(StatementMgrLocalType request)
        {
            // Both fields feed later steps: _statementType reaches DrawerHelper.ToGeneral in
            // GeneratePart. A null request node isn't caught here but in CreateStatementForRV.
            _request = request.GenerateStatementRequest3605R_201504;
            _statementType = request.StatementType;

            var fileNameNoExt = Path.Combine(request.StatementFilePath,
                $"Report_3605R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");

            var pdfFileName = $"{fileNameNoExt}.pdf";

            // Only the .pdf name is returned here; the .xps path from CreateStatementForRV is
            // dropped, though both share a base.
            CreateStatementForRV(_request, fileNameNoExt);

            return pdfFileName;
        }
        public string CreateStatementForRV(GenerateStatementRequest3605RType_201504 _request,string fileName)
        {
            // The parameter hides the field, so this line is what lets GetDynamicContent and the
            // footer method see the request; it has to precede the adapter construction below.
            this._request = _request;
            _page1 = _request?.PSForm3605R1?.Untyped;
            // This may be null; unlike page one, a missing attachment doesn't stop the adapter
            // from being built.
            var attachment = _request?.Attachment?.Untyped;

            var xpsFileName = $"{fileName}.xps";

            var statement = daltebex.RPTX.Properties.Resource_202101.StaticContent3605R_202101;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // Dynamic content is computed while the arguments are evaluated, before the
                    // adapter exists.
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
            // Parts A through E use the Resource_202001 layouts, while S uses Resource_202101. A
            // true flag with no Attachment.Parts throws inside GeneratePart.
            if (_request.PSForm3605R1.A == true) GeneratePart("A", Resource_202001.PS3605RPartADescription);
            if (_request.PSForm3605R1.B == true) GeneratePart("B", Resource_202001.PS3605RPartBDescription);
            if (_request.PSForm3605R1.C == true) GeneratePart("C", Resource_202001.PS3605RPartCDescription);
            if (_request.PSForm3605R1.D == true) GeneratePart("D", Resource_202001.PS3605RPartDDescription);
            if (_request.PSForm3605R1.E == true) GeneratePart("E", Resource_202001.PS3605RPartEDescription);
            if (_request.PSForm3605R1.S == true) GeneratePart("S", Resource_202101.PS3605RPartSDescription);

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
            // The result isn't written back to _cr as DrawPart's is; the table layout is read from
            // the undated Resources class.
            drawerLastTable.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // This picks the first part whose first Code entry, upper-cased, equals the index; for
            // example, a code of "s" matches "S". A part with an empty Code list makes ToUpper
            // throw.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var drawer = new Part_2020()
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };
            // _cr is replaced by DrawPart's result, chaining parts in call order.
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
