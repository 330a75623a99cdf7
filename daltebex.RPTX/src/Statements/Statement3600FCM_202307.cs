/*
 * Builds the 3600-FCM statement from a request: it takes the page-one and attachment XML, splits
 * long page-one fields into two rows, and builds a composite report. The report holds the
 * populated parts A, B, C, D and S, plus spoilage, spoilage-detail, last-table and user-note
 * content when present. Static and dynamic content then go to a StatementAdapter_2020, which
 * renders to an XPS path. CreateStatement drives the flow, and GetDynamicContent and the private
 * helpers build the shared _cr report in a fixed order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using System.IO;

namespace daltebex.RPTX.Statements
{
    public class Statement3600FCM_202307 : StatementBase<GenerateStatementRequest3600FCMType_201504>
    {

        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3600FCM_201504;
            _statementType = request.StatementType;
            _page1 = _request.Page1Data.Untyped;
            XElement _attachment = _request.Attachment.Untyped;
            // This must run before the adapter is constructed, because the split elements it adds
            // are written into _page1, which the adapter receives.
            PreparePromotionsContent();
            // The name joins a 12-hour timestamp (hh) and a GUID with its hyphens removed, so two
            // requests in the same second still get distinct files; only the extension differs
            // between the PDF and XPS paths.
            string rootFilePath = Path.Combine(request.StatementFilePath, $"Report_3600FCM_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            string pdfpath = $"{rootFilePath}.pdf";
            string xpsPath = $"{rootFilePath}.xps";
            string staticContent = Resource_202307.StaticContent3600FCM_202307;
            if (_request is not null)
            {
                if (_page1 is not null)
                {
                    StatementAdapter_2020 adp = new(xpsPath, _page1, _attachment, staticContent, GetDynamicContent())
                    {
                        barcode2DElement = "CustomBarcodeDataCode128",
                        barcode2DElementX = 485,
                        barcode2DElementY = 60,
                    };
                    // The barcode element name and position are set in the initializer before
                    // Set2DBarcode is called, and the round-stamp offsets are set before
                    // rendering.
                    adp.Set2DBarcode();
                    adp.RoundStampXOffset = 70;
                    adp.RoundStampYOffset = -20;

                    adp.CreateStatement(isCustomBarcode: true);
                    // The PDF path is returned, while the adapter was given the XPS path.
                    return pdfpath;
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
        }
        /// <summary>
        /// Each section flag adds its part in the order A, B, C, D, S, and the optional attachment
        /// blocks follow. Each helper passes the running _cr and (except AddLastTable) stores the
        /// returned report, so the call order here is the order of content.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1Data.SectionIsPopulatedA)
            {
                GeneratePart("A", Resource_202101.PS3600fcmPartADescription);
            }
            if (_request.Page1Data.SectionIsPopulatedB)
            {
                GeneratePart("B", Resource_202207.PS3600fcmPartBDescription);
            }
            if (_request.Page1Data.SectionIsPopulatedC)
            {
                // Section C is drawn four times from the same part data, each time with a
                // different layout description.
                GeneratePart("C", Resource_202307.PS3600fcmPartCDescription);
                GeneratePart("C", Resource_202307.PS3600fcmPartC2Description);
                GeneratePart("C", Resource_202307.PS3600fcmPartC3Description);
                GeneratePart("C", Resource_202307.PS3600fcmPartC4Description);
            }
            if (_request.Page1Data.SectionIsPopulatedD)
            {
                GeneratePart("D", Resource_202207.PS3600fcmPartDDescription);
            }
            if (_request.Page1Data.SectionIsPopulatedS)
            {
                GeneratePart("S", Resource_202207.PS3600fcmPartSDescription);
            }
            if (_request.Attachment.Spoilage is not null)
            {
                AddSpoilage();
            }
            if (_request.Attachment.SpoilageDetail is not null)
            {
                AddSpoilageDetails();
            }
            if (_request.LastTable is not null)
            {
                AddLastTable();
            }
            if (_request.Attachment.UserNotes is not null)
            {
                // User notes are added as plain text after all tables.
                _cr.AddText(_request.Attachment.UserNotes);
            }
            return _cr;
        }
        private void AddLastTable()
        {
            Part part = new Part_2020()
            {
                Untyped = XElement.Parse(Properties.Resources.LastTableDescription),
            };
            part.DrawLastTable(_cr, _request.LastTable);
        }
        private void AddSpoilageDetails()
        {
            Part part = new Part_2020()
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails),
            };
            _cr = part.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
        }
        private void AddSpoilage()
        {
            Part part = new Part_2020()
            {
                Untyped = XElement.Parse(Resource_201401.PS3600fcmSpoilage),
            };
            _cr = part.DrawSpoilage(_cr, _request.Attachment.Spoilage);
        }
        private void GeneratePart(string partIndex, string partDescription)
        {
            // The match compares the upper-cased code with the index, so a part coded "c" matches
            // "C". If no part matches, FirstOrDefault passes null to DrawPart.
            PS3700PartType partData = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            // RowsWithDataOnly is set only for the lettered parts, not for the spoilage or
            // last-table helpers.
            Part part = new Part_2020()
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription),
            };
            _cr = part.DrawPart(_cr, partData, _request.Attachment.HeaderInfo);
        }
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3600-FCM",
                FormVersion = "July 2021",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
        /// <summary>
        /// Only values longer than 60 characters are split, so a 60-character value stays on one
        /// row. For a 75-character IncentiveClaimed, the first piece replaces the original element
        /// and the second goes into a new IncentiveClaimedContinue element.
        /// </summary>
        private void PreparePromotionsContent()
        {
            // STEP 3: Split Incentive Claimed into 2 rows if it's > 60 characters
            if (!string.IsNullOrEmpty(_request.Page1Data.IncentiveClaimed) && _request.Page1Data.IncentiveClaimed.Length > 60)
            {
                var splitContent = ConvertToTwoLines(_request.Page1Data.IncentiveClaimed, 60);
                _page1.SetElementValue("IncentiveClaimed", splitContent[0]);
                _page1.Add(new XElement("IncentiveClaimedContinue", splitContent[1]));
            }

            // STEP 5: Split Type of Fee into 2 rows if it's > 60 characters
            if (!string.IsNullOrEmpty(_request.Page1Data.TypeOfFee) && _request.Page1Data.TypeOfFee.Length > 60)
            {
                var splitContent = ConvertToTwoLines(_request.Page1Data.TypeOfFee, 60);
                _page1.SetElementValue("TypeOfFee", splitContent[0]);
                _page1.Add(new XElement("TypeOfFeeContinue", splitContent[1]));
            }
        }
    }
}
