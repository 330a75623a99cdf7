/*
 * Renders a PS 3602-N statement from an XML request into an XPS file through
 * StatementAdapter_2020. CreateStatement takes the 3602-N node from the manager request, builds a
 * unique output path and passes it to CreateStatementForRV, which can also be called directly with
 * a request, a statement type and a base path. CreateStatementForRV stores the request, the type
 * and the page-1 element in base-class fields and splits over-long page-1 texts. It then hands the
 * static layout, plus the dynamic content built by GetDynamicContent, to the adapter.
 * GetDynamicContent and its helpers all append to the shared _cr report, so their call order is
 * the order of sections in the output.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using daltebex.Helpers;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Statements.PS3700;
using daltebex.RPTX.Properties;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602N_202307 : StatementBase<GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// Assigned from the adapter after rendering, so it stays zero until CreateStatementForRV
        /// has rendered.
        /// </summary>
        public int PagesCount { get; private set; }

        /// <summary>
        /// Copied to the adapter before rendering and never computed here, so callers must set it
        /// before calling CreateStatementForRV.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3602N_201504;
            _statementType = request.StatementType;

            // Second-precision timestamps can repeat between calls, so a GUID with its hyphens
            // removed (32 hex characters) is appended.
            string fileName = $"Report_3602N_{ DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}";
            CreateStatementForRV(_request, _statementType, System.IO.Path.Combine(request.StatementFilePath, fileName));
            return $"{System.IO.Path.Combine(request.StatementFilePath, fileName)}.pdf";
        }

        /// <summary>
        /// Returns the XPS path it wrote, which is fileName plus ".xps". The parameter shares its
        /// name with the field, hence the explicit this. qualifiers.
        /// </summary>
        public string CreateStatementForRV(GenerateStatementRequest3602NType_201504 _request, string statementType, string fileName)
        {
            this._request = _request;
            this._statementType = statementType;
            _page1 = _request.PSForm3602N1.Untyped;
            XElement attachmentXmlElement = _request.Attachment.Untyped;

            // Must run before the adapter is built, because it rewrites page-1 elements that the
            // adapter reads.
            PreparePromotionsContent();

            var xpsFileName = $"{fileName}.xps";
            string static_content = Resource_202307.StaticContent_3602_N_202307;
            if (_request == null) throw new Exception("Root node not found.");

            if (_page1 != null)
            {
                // GetDynamicContent runs as an argument here, so every section is drawn into _cr
                // before the adapter exists.
                StatementAdapter_2020 printer = new StatementAdapter_2020(xpsFileName, _page1, attachmentXmlElement, static_content, GetDynamicContent());
                // The barcode element name and position are assigned before Set2DBarcode is
                // called, so that call sees these values.
                printer.barcode2DElement = "CustomBarcodeDataCode128";
                printer.barcode2DElementX = 485;
                printer.barcode2DElementY = 60;
                printer.Set2DBarcode();
                printer.RoundStampXOffset = 70;
                printer.RoundStampYOffset = -20;
                printer.NumberOfPagesOfStatementC = NumberOfPagesOfStatementC;
                printer.CreateStatement(true);
                // Read only after CreateStatement, so it reflects the pages actually produced.
                PagesCount = printer.PagesCount;
            }
            else
            {
                throw new Exception("Page1 Form is a required node.");
            }

            return xpsFileName;
        }

        /// <summary>
        /// Each part is tested with "is true", so a false or null flag skips it. Parts enter the
        /// report in the fixed order A to H, I, J, L, S, followed by spoilage, spoilage details,
        /// the last table and user notes. The descriptions for I, J, L and S come from resource
        /// classes other than Resource_202307.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.PSForm3602N1.A is true)
            {
                GeneratePart("A", Resource_202307.PS3602NPartADescription);
            }

            if (_request.PSForm3602N1.B is true)
            {
                GeneratePart("B", Resource_202307.PS3602NPartBDescription);
            }

            if (_request.PSForm3602N1.C is true)
            {
                GeneratePart("C", Resource_202307.PS3602NPartCDescription);
            }

            if (_request.PSForm3602N1.D is true)
            {
                GeneratePart("D", Resource_202307.PS3602NPartDDescription);
            }

            if (_request.PSForm3602N1.E is true)
            {
                GeneratePart("E", Resource_202307.PS3602NPartEDescription);
            }

            if (_request.PSForm3602N1.F is true)
            {
                GeneratePart("F", Resource_202307.PS3602NPartFDescription);
            }

            if (_request.PSForm3602N1.G is true)
            {
                GeneratePart("G", Resource_202307.PS3602NPartGDescription);
            }

            if (_request.PSForm3602N1.H is true)
            {
                GeneratePart("H", Resource_202307.PS3602NPartHDescription);
            }

            if (_request.PSForm3602N1.I is true)
            {
                GeneratePart("I", Resource_202204.PS3602NPartIDescription);
            }

            if (_request.PSForm3602N1.J is true)
            {
                GeneratePart("J", Resource_202001.PS3602NPartJDescription);
            }

            if (_request.PSForm3602N1.L is true)
            {
                GeneratePart("L", Resource_202001.PS3602NPartLDescription);
            }

            if(_request.PSForm3602N1.S is true)
            {
                GeneratePart("S", Resource_202301.PS3602NPartSDescription);
            }

            // Spoilage sections are added only when the attachment carries them, and always after
            // the lettered parts.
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

            // User notes are appended as plain text and are the last section in the report.
            if (_request.Attachment?.UserNotes != null)
            {
                _cr.AddText(_request.Attachment?.UserNotes);
            }
            return _cr;
        }

        /// <summary>
        /// DrawLastTable draws into _cr directly, so its result is not reassigned, unlike the
        /// spoilage helpers.
        /// </summary>
        private void AddLastTable()
        {
            var lastTable = new Part_2020
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };
            lastTable.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        /// <summary>
        /// DrawSpoilageDetails returns the report, and that return value replaces _cr.
        /// </summary>
        private void AddSpoilageDetails()
        {
            var part = new Part_2020 { Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails) };
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }

        private void AddSpoilage()
        {
            var part = new Part_2020 { Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage) };
            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }

        /// <summary>
        /// Takes the first attachment part whose first Code entry, upper-cased, equals partIndex;
        /// for example, a part coded "a" matches "A". Both that part and the shared header info go
        /// through DrawerHelper.ToGeneral before the layout in partDescription draws them.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {
            var item =
                _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex)
                    .FirstOrDefault();
            var part = new Part_2020 { RowsWithDataOnly = true, Untyped = XElement.Parse(partDescription) };
            _cr = part.DrawPart(_cr, DrawerHelper.ToGeneral(item, _statementType), DrawerHelper.ToGeneral(_request.Attachment.HeaderInfo));
        }

        /// <summary>
        /// The form name and version are fixed strings; the printed-by and info lines come from the
        /// attachment's footer info.
        /// </summary>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return
                new PageHeaderFooterContents
                {
                    hasInstructionsPage = false,
                    FormName = "3600-FCM",
                    FormVersion = "January 2020",
                    PrintedBy = _request.Attachment.FooterInfo.Version,
                    Info1 = _request.Attachment.FooterInfo.Info1,
                    Info2 = _request.Attachment.FooterInfo.Info2

                };
        }


        /// <summary>
        /// A page-1 IncentiveClaimed or TypeOfFee longer than 60 characters is split. The first
        /// line replaces the element's value and the second goes into a new ...Continue element.
        /// For example, a 75-character value is passed to ConvertToTwoLines with width 60, while a
        /// value of 60 characters or fewer is left as it is.
        /// </summary>
        private void PreparePromotionsContent()
        {

            if (
                !string.IsNullOrEmpty(_request.PSForm3602N1.IncentiveClaimed) &&
                _request.PSForm3602N1.IncentiveClaimed.Length > 60)
            {
                string[] lines = ConvertToTwoLines(_request.PSForm3602N1.IncentiveClaimed, 60);
                _page1.SetElementValue("IncentiveClaimed", lines[0]);
                _page1.Add(new XElement("IncentiveClaimedContinue", lines[1]));
            }

            if (
                !string.IsNullOrEmpty(_request.PSForm3602N1.TypeOfFee) &&
                _request.PSForm3602N1.TypeOfFee.Length > 60)
            {
                string[] lines = ConvertToTwoLines(_request.PSForm3602N1.TypeOfFee, 60);
                _page1.SetElementValue("TypeOfFee", lines[0]);
                _page1.Add(new XElement("TypeOfFeeContinue", lines[1]));
            }
        }

    }

}
