/*
 * Builds a 3605R statement. CreateStatement stores the request and statement type, makes a base
 * name from the 12-hour time and a GUID without dashes, and forwards the request, type and base
 * name to CreateStatementForRV. That method first lets PreparePromotionsContent split long
 * page-one fields into two elements. It then configures a StatementAdapter_2020 with page-one and
 * attachment XML, a static background, barcode and stamp placement, renders the .xps and records
 * the page count. GetDynamicContent fills the shared _cr report with parts A, B, C, E and S as
 * flagged, then an optional last table, then user notes.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    using daltebex.RPTX.Helpers;
    using daltebex.RPTX.Properties;

    public class StatementPS3605R_202307 : StatementBase<GenerateStatementRequest3605RType_201504>
    {
        /// <summary>
        /// Holds 0 until CreateStatementForRV has rendered; afterwards it holds the adapter's count
        /// from the most recent render.
        /// </summary>
        public int PagesCount { get; private set; }
        /// <summary>
        /// Passed into the adapter right before rendering, so it must be set before
        /// CreateStatementForRV is called.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }
        /// <summary>
        /// Created by RV.
        /// </summary>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3605R_201504;
            _statementType = request.StatementType;

            string tempFileNameWithoutExtention = Path.Combine(request.StatementFilePath, String.Format("Report_3605R_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            string tempFileNameWithExtention = String.Format("{0}.pdf", tempFileNameWithoutExtention);

            // The .xps path this call returns is not used; the .pdf path with the same base name
            // is returned.
            CreateStatementForRV(_request, _statementType, tempFileNameWithoutExtention);
            return tempFileNameWithExtention;

        }

        /// <summary>
        /// The _request parameter hides the field and is copied into it. The statementType argument
        /// is stored as well, so a direct caller supplies the type that GeneratePart's ToGeneral
        /// conversion uses.
        /// </summary>
        public string CreateStatementForRV(GenerateStatementRequest3605RType_201504 _request, string statementType, string fileName)
        {
            this._request = _request;
            _statementType = statementType;

            _page1 = _request.PSForm3605R1.Untyped;

            // PreparePromotionsContent runs next and edits _page1 in place. It must come before
            // the adapter is built, because the adapter receives that same _page1 element.
            XElement statementXml = _request.Attachment.Untyped;

            // For Promotions, a too long IncentiveClaimed or TypeOfFee is split in 2 rows.
            PreparePromotionsContent();

            // For RV, we use the xps generation mechanism.
            string xpsFileName = string.Format("{0}.xps", fileName);

            // static background.
            string xmlFormNameWithExt4RV = Resource_202307.StaticContent3605R_202307;

            // generate xps.
            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent is evaluated as an argument, so every part, the last table
                    // and the notes are in _cr before the adapter is constructed.
                    StatementAdapter_2020 ps1 = new StatementAdapter_2020(xpsFileName, _page1, statementXml, xmlFormNameWithExt4RV, GetDynamicContent());
                    // Barcode name and X/Y are set before Set2DBarcode, and the stamp offsets and
                    // page count before CreateStatement, so each call sees its settings.
                    ps1.barcode2DElement = "CustomBarcodeDataCode128";
                    ps1.barcode2DElementX = 485;
                    ps1.barcode2DElementY = 60;
                    ps1.Set2DBarcode();
                    ps1.RoundStampXOffset = 70;
                    ps1.RoundStampYOffset = -20;
                    ps1.NumberOfPagesOfStatementC = NumberOfPagesOfStatementC;
                    ps1.CreateStatement(true);

                    // Copied from the adapter only after rendering has finished.
                    PagesCount = ps1.PagesCount;
                }
                else
                {
                    throw new Exception("Page1 Form is a required node.");
                };
            }
            else
            {
                throw new Exception("Root node not found.");
            };

            return xpsFileName;
        }




        /// <summary>
        /// For RV generation.
        /// Get variable parts for RV.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {

            // GetValueOrDefault maps a missing flag to false. Parts are drawn in the order A, B,
            // C, E, S, and that order becomes their order in _cr.
            if (_request.PSForm3605R1.A.GetValueOrDefault())
            {
                GeneratePart("A", Resource_202307.PS3605RPartADescription);
            }

            if (_request.PSForm3605R1.B.GetValueOrDefault())
            {
                GeneratePart("B", Resource_202307.PS3605RPartBDescription);
            }

            if (_request.PSForm3605R1.C.GetValueOrDefault())
            {
                GeneratePart("C", Resource_202307.PS3605RPartCDescription);
            }

            if (_request.PSForm3605R1.E.GetValueOrDefault())
            {
                GeneratePart("E", Resource_202307.PS3605RPartEDescription);
            }

            if (_request.PSForm3605R1.S.GetValueOrDefault())
            {
                GeneratePart("S", Resource_202307.PS3605RPartSDescription);
            }

            // Skipped when either Attachment or its LastTable is null.
            if (_request.Attachment?.LastTable != null)
            {
                AddLastTable();
            }

            if (_request.Attachment?.UserNotes != null)
            {
                // Notes are appended last, after all parts and the last table.
                _cr.AddText(_request.Attachment?.UserNotes);
            }


            // this returns to where the call come from.
            // For RV, it will be caller: CreateStatementForRV
            return _cr;
        }

        /// <summary>
        /// Parses the last-table layout into a Part_2020 and draws the attachment's LastTable onto
        /// _cr; the return value is not assigned to _cr.
        /// </summary>
        private void AddLastTable()
        {
            var lastTableNode = XElement.Parse(Resources.LastTableDescription);
            var lastTableReport = new Part_2020();
            lastTableReport.Untyped = lastTableNode;
            lastTableReport.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        /// <summary>
        /// Uses the first part whose first Code entry, upper-cased, equals partIndex. That part is
        /// converted with ToGeneral using the stored _statementType, and the header is converted
        /// too; DrawPart's result replaces _cr, so parts pile up in call order.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {

            // load part 
            GenerateStatementRequest3605RType_201409.AttachmentLocalType.PartsLocalType.PartLocalType part = _request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            Part part1Report = new Part_2020();

            part1Report.RowsWithDataOnly = true;

            // load content --- the free input.
            part1Report.Untyped = XElement.Parse(partDescription);

            // burn text for static content.
            _cr = part1Report.DrawPart(_cr, part.ToGeneral(_statementType), _request.Attachment.HeaderInfo.ToGeneral());
		}

        /// <summary>
        /// Just for RV
        /// </summary>
        /// <returns></returns>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // Fixed form name and version. PrintedBy and Info1 come from the attachment's
            // FooterInfo, and Info2 is not set.
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1
            };
        }

        /// <summary>
        /// Each of the two page-one fields is handled the same way. A value longer than 60
        /// characters goes through ConvertToTwoLines with a limit of 60. The first piece overwrites
        /// the original element in _page1, and the second is appended as a new element whose name
        /// ends in Continue. A value of exactly 60 characters stays unchanged, while one of 61 is
        /// split.
        /// </summary>
        private void PreparePromotionsContent()
        {
            // IsNullOrEmpty is checked first, so Length is never read on a null value.
            if (!string.IsNullOrEmpty(_request.PSForm3605R1.IncentiveClaimed) && _request.PSForm3605R1.IncentiveClaimed.Length > 60)
            {
                var split = ConvertToTwoLines(_request.PSForm3605R1.IncentiveClaimed, 60);
                // SetElementValue replaces the text of the existing child of that name, or adds
                // the child if none exists.
                this._page1.SetElementValue("IncentiveClaimed", split[0]);
                // Add appends a new element on each call rather than replacing an existing one.
                this._page1.Add(new XElement("IncentiveClaimedContinue", split[1]));
            }

            // Same rule as for IncentiveClaimed: only values longer than 60 characters are split.
            if (!string.IsNullOrEmpty(_request.PSForm3605R1.TypeOfFee) && _request.PSForm3605R1.TypeOfFee.Length > 60)
            {
                // The first piece goes back into TypeOfFee, and the rest goes into a new
                // TypeOfFeeContinue element.
                var split = ConvertToTwoLines(_request.PSForm3605R1.TypeOfFee, 60);
                this._page1.SetElementValue("TypeOfFee", split[0]);
                this._page1.Add(new XElement("TypeOfFeeContinue", split[1]));
            }
        }
    }
}
