/*
 * Renders the 3602-R statement from a typed request. CreateStatement picks the request node and
 * builds a timestamped file path. CreateStatementForRV then rewrites long page-one fields and
 * hands page one, the attachment, the static layout and the dynamic content to
 * StatementAdapter_2020. GetDynamicContent chains drawing steps through the shared _cr report:
 * lettered parts, spoilage, spoilage details, a last table and user notes, each only when its node
 * is present. _request, _statementType and _page1 must be set before the content methods run,
 * because all of them read these fields.
 */
using System.Xml.Linq;
using Xml.Schema.Linq;
using wbXMLRequest;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using static daltebex.RPTX.Helpers.DrawerHelper;
using static daltebex.RPTX.Properties.Resource_202307;
using System;
using System.Linq;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602R_202307 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_201504>
    {
        #region properties
        /// <summary>
        /// Set only when CreateStatementForRV completes, from the adapter's count of rendered
        /// pages.
        /// </summary>
        public int PagesCount { get; private set; }
        /// <summary>
        /// Must be assigned by the caller before CreateStatementForRV, which passes it to the
        /// adapter unchanged.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }
        #endregion
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The direct 3602R node is used first; if it is absent, the node nested in the RV
            // wrapper is used. If both are absent, _request is null.
            _request = request.GenerateStatementRequest3602R_201504 ?? request.GenerateStatementRequest3602RV_201504?.GenerateStatementRequest3602R_201504;
            _statementType = request.StatementType;

            // The GUID has its hyphens removed, leaving 32 hex characters, so two calls in the
            // same second still get distinct names. The path carries no extension yet.
            var fileName = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602R_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{System.Guid.NewGuid().ToString().Replace("-", "")}");
            string outputDocumentName = $"{fileName}.pdf";
            // The returned name ends in .pdf, while CreateStatementForRV receives the bare path
            // and gives the adapter a .xps path.
            CreateStatementForRV(_request, _statementType, fileName);
            return outputDocumentName;
        }

        /// <summary>
        /// Can also be called directly by a caller that already holds the typed request. It
        /// overwrites the instance fields, so one instance handles one statement at a time.
        /// </summary>
        public string CreateStatementForRV(GenerateStatementRequest3602RType_201504 _request, string statementType, string fileName)
        {
            this._request = _request;
            this._statementType = statementType;
            _page1 = _request.PSForm3602R1.Untyped;
            XElement stsImages = _request.Attachment.Untyped;
            // Must run before the adapter is built, because it edits _page1, the element the
            // adapter receives.
            PreparePromotionsContent();
            var outputDocumentName = $"{fileName}.xps";
            string staticContent = StaticContent_3602_R_202307;
            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent runs here, so all parts and tables are assembled before
                    // the barcode and stamp settings are applied.
                    var adapter = new StatementAdapter_2020(outputDocumentName, _page1, stsImages, staticContent, GetDynamicContent());
                    adapter.barcode2DElement = "CustomBarcodeDataCode128";
                    // The barcode element and position (485, 60) are assigned before Set2DBarcode
                    // so that call sees them.
                    adapter.barcode2DElementX = 485;
                    adapter.barcode2DElementY = 60;
                    adapter.Set2DBarcode();
                    adapter.RoundStampXOffset = 70;
                    adapter.RoundStampYOffset = -20;
                    adapter.NumberOfPagesOfStatementC = NumberOfPagesOfStatementC;
                    adapter.CreateStatement(true);
                    // Read back only after CreateStatement, so the count reflects the rendered
                    // document.
                    PagesCount = adapter.PagesCount;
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

            return outputDocumentName;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // Each flag is a nullable boolean, and a part is drawn only when the flag is present
            // and true. Parts are appended in the fixed order A to H, then L, then S.
            if (_request.PSForm3602R1.A != null && _request.PSForm3602R1.A.Value)
            {
                GeneratePart("A", PS3602RPartADescription);
            }

            if (_request.PSForm3602R1.B != null && _request.PSForm3602R1.B.Value)
            {
                GeneratePart("B", PS3602RPartBDescription);
            }

            if (_request.PSForm3602R1.C != null && _request.PSForm3602R1.C.Value)
            {
                GeneratePart("C", PS3602RPartCDescription);
            }

            if (_request.PSForm3602R1.D != null && _request.PSForm3602R1.D.Value)
            {
                GeneratePart("D", PS3602RPartDDescription);
            }

            if (_request.PSForm3602R1.E != null && _request.PSForm3602R1.E.Value)
            {
                GeneratePart("E", PS3602RPartEDescription);
            }

            if (_request.PSForm3602R1.F != null && _request.PSForm3602R1.F.Value)
            {
                GeneratePart("F", PS3602RPartFDescription);
            }

            if (_request.PSForm3602R1.G != null && _request.PSForm3602R1.G.Value)
            {
                GeneratePart("G", PS3602RPartGDescription);
            }

            if (_request.PSForm3602R1.H != null && _request.PSForm3602R1.H.Value)
            {
                GeneratePart("H", PS3602RPartHDescription);
            }

            if (_request.PSForm3602R1.L != null && _request.PSForm3602R1.L.Value)
            {
                // The L and S descriptions come from Resource_202001 and Resource_202301. The
                // other letters resolve through the static import of Resource_202307.
                GeneratePart("L", Resource_202001.PS3602RPartLDescription);
            }

            if (_request.PSForm3602R1.S != null && _request.PSForm3602R1.S.Value)
            {
                GeneratePart("S", Resource_202301.PS3602RPartSDescription);
            }

            // Spoilage and spoilage details use layouts parsed from Resource_201401.
            if (_request.Attachment.Spoilage != null)
            {
                AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                AddSpoilageDetails();
            }

            if (_request.Attachment?.LastTable != null)
            {
                AddLastTable();
            }

            if (_request.Attachment?.UserNotes != null)
            {
                // User notes are added as plain text after every table.
                _cr.AddText(_request.Attachment?.UserNotes);
            }

            return _cr;
        }

        private void AddLastTable()
        {
            // The layout XML is parsed from the Resources class. DrawLastTable's result is not
            // reassigned to _cr, unlike the spoilage and part steps.
            var part = new Part_2020() { Untyped = XElement.Parse(Resources.LastTableDescription) };
            part.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void AddSpoilageDetails()
        {
            var part = new Part_2020(); 
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails);
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }

        private void AddSpoilage()
        {
            var part = new Part_2020(); 
            part.Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage);
            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // A part matches when the first element of its Code, upper-cased, equals the letter,
            // so "a" matches "A". When several parts match, the first one is used.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            // RowsWithDataOnly is set only for the lettered parts, not for the spoilage tables.
            var report = new Part_2020() { RowsWithDataOnly = true };
            report.Untyped = XElement.Parse(partDescription);
            // Each draw returns the report that later steps build on, so _cr is reassigned after
            // every part.
            _cr = report.DrawPart(_cr, part.ToGeneral(_statementType), _request.Attachment.HeaderInfo.ToGeneral());
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // PrintedBy takes FooterInfo.Version, and Info1 and Info2 are copied as they are. The
            // form name and version are fixed text.
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2,
            };
        }

        #region private methods

        private void PreparePromotionsContent()
        {
            // Only values longer than 60 characters are changed; a 60-character value is left
            // alone. ConvertToTwoLines splits the value into two pieces: the first replaces the
            // element, and the second goes into a new IncentiveClaimedContinue element.
            if (!string.IsNullOrEmpty(_request.PSForm3602R1.IncentiveClaimed)
                && _request.PSForm3602R1.IncentiveClaimed.Length > 60)
            {
                var splitedLines = ConvertToTwoLines(_request.PSForm3602R1.IncentiveClaimed, 60);
                _page1.SetElementValue("IncentiveClaimed", splitedLines[0]);
                _page1.Add(new XElement("IncentiveClaimedContinue", splitedLines[1]));
            }

            // TypeOfFee is handled the same way, and its overflow goes into a TypeOfFeeContinue
            // element.
            if (!string.IsNullOrEmpty(_request.PSForm3602R1.TypeOfFee)
            && _request.PSForm3602R1.TypeOfFee.Length > 60)
            {
                var splitedLines = ConvertToTwoLines(_request.PSForm3602R1.TypeOfFee, 60);
                _page1.SetElementValue("TypeOfFee", splitedLines[0]);
                _page1.Add(new XElement("TypeOfFeeContinue", splitedLines[1]));
            }
        }
        #endregion
    }
}
