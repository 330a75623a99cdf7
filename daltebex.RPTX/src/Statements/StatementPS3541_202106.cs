/*
 * Generates a form 3541 statement from the Resource_202108 template, with part layouts from
 * Resource_202001. The template's "August 2021" text is replaced by the footer date when one is
 * given. Control runs from CreateStatement to GetDynamicContent, then to GeneratePart for each
 * selected part, each draw returning the new _cr. StatementAdapter_2020 then renders everything.
 * GetPageHeaderFooterContents and GetImages are overrides for the footer labels and the optional
 * stamp image.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xml.Schema.Linq;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3541_202106 : StatementBase<GenerateStatementRequest3541Type_201504>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3541_201504;
            _statementType = request.StatementType;
            // _request and _page1 are inherited fields that GetDynamicContent and the overrides
            // also read, so they are set before anything else runs.
            _page1 = this._request.Page1.Untyped;
            var xElement = this._request.Attachment.Untyped;
            var version = new XElement("Version", this._request.Attachment.FooterInfo.Version);
            _page1.Add(version);

            var intermediateReportFileName = Path.Combine(request.StatementFilePath
                , $"Report_3541_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            // Both names are the timestamped base plus an extension: the adapter gets the .xps
            // path and the caller gets the .pdf one.
            var pdfFileName = $"{intermediateReportFileName}.pdf";
            var xpsFileName = $"{intermediateReportFileName}.xps";
            if (_request != null)
            {
                if (_page1 != null)
                {
                    var content = Resource_202108.StaticContent3541_202108;
                    // The replaced text is "August 2021", matching this template; an empty or
                    // missing footer date leaves it unchanged.
                    if (_request.Attachment != null && _request.Attachment.FooterInfo != null && !string.IsNullOrEmpty(_request.Attachment.FooterInfo.Date))
                        content = content.Replace("August 2021", _request.Attachment.FooterInfo.Date);

                    // The adapter receives the XPS path, Page1, the whole attachment XML, the
                    // template text and the finished _cr report from GetDynamicContent.
                    var statementAdapter_2020 = new StatementAdapter_2020(xpsFileName, _page1, xElement, content, GetDynamicContent());
                    statementAdapter_2020.RoundStampXOffset = 100;
                    statementAdapter_2020.RoundStampYOffset = -3;

                    statementAdapter_2020.CreateStatement(true);
                    return pdfFileName;
                }
                throw new Exception("Page1 Form is a required node.");
            }

            throw new Exception("Root node not found.");
        }

        protected override CompositeReport GetDynamicContent()
        {
            if (_request.Page1.MailingApplicablePartsCompletedA)
            {
                GeneratePart("A", Resource_202001.PS3541PartADescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedBE)
            {
                GeneratePart("B", Resource_202001.PS3541PartBDescription);
                GeneratePart("C", Resource_202001.PS3541PartCDescription);
                GeneratePart("D", Resource_202001.PS3541PartDDescription);
                GeneratePart("E", Resource_202001.PS3541PartEDescription);
                GeneratePart("E", Resource_202001.PS3541PartE2Description);
                // The three E layouts reuse the first data part coded E, so the same values feed
                // each of them.
                GeneratePart("E", Resource_202001.PS3541PartE3Description);
            }
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Resource_202001.PS3541PartFDescription);
            }
            return _cr;
        }
        private void GeneratePart(string partIndex, string partDescription)
        {
            // The comparison is case-insensitive only on the data side, since partIndex is always
            // an upper-case letter here. No match yields null, and DrawPart's return value
            // replaces _cr.
            var partData = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            Part part = new Part_2020();
            part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
            _cr = part.DrawPart(_cr, partData, _request.Attachment.HeaderInfo);
        }


        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3541",
                FormVersion = "January 2020",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

        protected override System.Collections.Generic.List<RptxImage> GetImages()
        {
            // The stamp depends on StampJobID alone: an empty or null ID falls back to
            // base.GetImages even if the other stamp fields are set. Otherwise one stamp goes at
            // 500, 680 at 300 dpi.
            if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                var rptxImages = new System.Collections.Generic.List<RptxImage>();
                var img = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, _request.Page1.StampMailingGroupID, _request.Page1.StampPSID, _request.Page1.StampSite));
                img.XPosition = 500;
                img.YPosition = 680;
                img.Dpi = 300;
                rptxImages.Add(img);
                return rptxImages;
            }

            return base.GetImages();
        }
    }
}
