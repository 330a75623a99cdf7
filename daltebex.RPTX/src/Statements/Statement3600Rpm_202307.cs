/*
 * Builds the 3600-R statement from a 202307-typed request, along the same path as the 202301
 * statement. CreateStatement loads the request and page-1 element into base fields and splits
 * over-long promotion fields on page 1. It then derives matching .pdf and .xps names and passes
 * the page, the attachment, the static layout and the dynamic content to StatementAdapter_2020.
 * GetDynamicContent draws the flagged parts, the last table and the notes into the shared _cr
 * through GeneratePart and AddLastTable.
 */
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Statements.PS3700;
using System;
using System.Linq;
using System.IO;
using daltebex.RPTX.Properties;
using System.Xml.Linq;
using static wbXMLRequest.wbNPS;
using static daltebex.RPTX.Helpers.DrawerHelper;

namespace daltebex.RPTX.Statements
{
    public class Statement3600Rpm_202307 : StatementBase<wbXMLRequest.GenerateStatementRequest3600RpmType_202307>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600PM_202307;
            _statementType = request.StatementType;

            #region Page section 1
            _page1 = _request.PSForm3600Rpm.Untyped;

            var attachment = _request.Attachment.Untyped;
            #endregion

            #region Prepare Promotion Content
            // Must run before the adapter is built, because it rewrites elements of _page1, which
            // the adapter receives as the first page.
            PreparePromotionsContent();
            #endregion

            // A timestamp plus a GUID with its hyphens removed gives a distinct base name even for
            // statements started in the same second.
            var baseFileName = Path.Combine(request.StatementFilePath, $"Report_3600PM_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var pdfPath = $"{baseFileName}.pdf";
            // The .xps path goes to the adapter, while the caller gets the .pdf path built from
            // the same base name.
            var xpsPath = $"{baseFileName}.xps";

            string staticContent = Resource_202307.StaticContent3600PM_202307;

            if (_request == null)
            {
                throw new Exception("Root node not found.");
            }
            if (_page1 == null)
            {
                throw new Exception("Page1 Form is a required node.");
            }

            // GetDynamicContent is evaluated as a constructor argument, so all parts are drawn
            // before the barcode and stamp settings are applied.
            var adapt = new StatementAdapter_2020(xpsPath,
                _page1,
                attachment,
                staticContent,
                GetDynamicContent())
            {
                barcode2DElement = "CustomBarcodeDataCode128",
                barcode2DElementX = 485,
                barcode2DElementY = 60
            };

            adapt.Set2DBarcode();

            adapt.RoundStampXOffset = 70;
            adapt.RoundStampYOffset = -20;

            adapt.CreateStatement(true);
            return pdfPath;
        }

        protected override CompositeReport GetDynamicContent()
        {
            // Parts are appended in the fixed order A, C, D, E, F, S, whatever order the
            // attachment lists them in.
            if (_request.PSForm3600Rpm.A)
            {
                GeneratePart("A", Resource_202307.PS3600RpmPartADescription);
            }
            if (_request.PSForm3600Rpm.C)
            {
                // Part C, and part S below, take their layouts from Resource_202301; every other
                // part here uses Resource_202307.
                GeneratePart("C", Resource_202301.PS3600RpmPartCDescription);
            }
            if (_request.PSForm3600Rpm.D)
            {
                GeneratePart("D", Resource_202307.PS3600RpmPartDDescription);
                GeneratePart("D", Resource_202307.PS3600RpmPartD2Description);
            }
            if (_request.PSForm3600Rpm.E)
            {
                // E draws three layouts from the same attachment part, while D and F draw two
                // each.
                GeneratePart("E", Resource_202307.PS3600RpmPartEDescription);
                GeneratePart("E", Resource_202307.PS3600RpmPartE2Description);
                GeneratePart("E", Resource_202307.PS3600RpmPartE3Description);
            }
            if (_request.PSForm3600Rpm.F)
            {
                GeneratePart("F", Resource_202307.PS3600RpmPartFDescription);
                GeneratePart("F", Resource_202307.PS3600RpmPartF2Description);
            }
            if (_request.PSForm3600Rpm.S)
            {
                GeneratePart("S", Resource_202301.PS3600RpmPartSDescription);
            }

            // The last table and then the notes are added after every part.
            if (_request.Attachment?.LastTable != null)
            {
                AddLastTable();
            }

            if (_request.Attachment?.UserNotes != null)
            {
                _cr.AddText(_request.Attachment?.UserNotes);
            }

            return _cr;
        }

        private void AddLastTable()
        {
            var part = new Statements.PS3700.Part_2020
            {
                Untyped = XElement.Parse(Resources.LastTableDescription)
            };
            part.DrawLastTable(_cr, _request.Attachment.LastTable);
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // The upper-cased code must equal the upper-case letter passed in, so "e" matches "E";
            // the first match wins.
            var part = _request.Attachment.Parts.Part
                .Where(p => p.Code.ToUpper() == partIndex)
                .FirstOrDefault();

            Statements.PS3700.Part partDef = new Statements.PS3700.Part_2020();
            partDef.RowsWithDataOnly = true;
            partDef.Untyped = XElement.Parse(partDescription);
            // DrawPart hands back the report, which replaces _cr so that the next part continues
            // from it.
            _cr = partDef.DrawPart(_cr, part.ToGeneral(), _request.Attachment.HeaderInfo.ToGeneral());
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-R",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

        /// <summary>
        /// IncentiveClaimed and TypeOfFee are split only when longer than 60 characters.
        /// ConvertToTwoLines returns two pieces: the first overwrites the original element and the
        /// second goes into a new Continue element. Null, empty or values of 60 characters or fewer
        /// are left as they are. A 75-character IncentiveClaimed, for example, leaves page 1 with
        /// both IncentiveClaimed and IncentiveClaimedContinue.
        /// </summary>
        private void PreparePromotionsContent()
        {
            if (!string.IsNullOrEmpty(_request.PSForm3600Rpm.IncentiveClaimed) && _request.PSForm3600Rpm.IncentiveClaimed.Length > 60)
            {
                string[] incentiveClaimed = ConvertToTwoLines(_request.PSForm3600Rpm.IncentiveClaimed, 60);
                _page1.SetElementValue("IncentiveClaimed", incentiveClaimed[0]);
                // The continuation is added as a new element at the end of page 1, not set in
                // place like the first piece.
                _page1.Add(new XElement("IncentiveClaimedContinue", incentiveClaimed[1]));
            }

            if (!string.IsNullOrEmpty(_request.PSForm3600Rpm.TypeOfFee) && _request.PSForm3600Rpm.TypeOfFee.Length > 60)
            {
                string[] typeOfFee = ConvertToTwoLines(_request.PSForm3600Rpm.TypeOfFee, 60);
                _page1.SetElementValue("TypeOfFee", typeOfFee[0]);
                _page1.Add(new XElement("TypeOfFeeContinue", typeOfFee[1]));
            }
        }
    }
}
