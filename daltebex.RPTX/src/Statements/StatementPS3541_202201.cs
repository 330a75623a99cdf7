/*
 * Produces a form 3541 statement from the 202201 request type, with the Resource_202201 template
 * and an extra Part P. CreateStatement sets the inherited _request and _page1 fields, names the
 * output, and passes the template and the parts drawn by GetDynamicContent to
 * StatementAdapter_2020. GetDynamicContent draws parts A to F from Resource_202001 layouts. When
 * the P flag is set, it also draws Part P from Resource_202201 together with six numbered values
 * read from the P data table. Each GeneratePart call threads the shared _cr report through
 * Part_2020.DrawPart.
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
    public class StatementPS3541_202201 : StatementBase<GenerateStatementRequest3541Type_202201>
    {
        public override string CreateStatement(StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3541_202201;
            _statementType = request.StatementType;
            _page1 = _request.Page1.Untyped;
            var xElement = _request.Attachment.Untyped;
            var version = new XElement("Version", _request.Attachment.FooterInfo.Version);
            _page1.Add(version);

            // The name uses the folder, "Report_3541_", the 12-hour local time (14:05:09 gives
            // 02_05_09) and a hyphen-free GUID, so runs within one second do not collide.
            var intermediateReportFileName = Path.Combine(request.StatementFilePath
                , $"Report_3541_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var pdfFileName = $"{intermediateReportFileName}.pdf";
            var xpsFileName = $"{intermediateReportFileName}.xps";
            if (_request != null)
            {
                if (_page1 != null)
                {
                    var content = Resource_202201.StaticContent3541_202201;
                    // Only a non-empty footer date replaces the template's "August 2021" text.
                    if (_request.Attachment != null && _request.Attachment.FooterInfo != null && !string.IsNullOrEmpty(_request.Attachment.FooterInfo.Date))
                        content = content.Replace("August 2021", _request.Attachment.FooterInfo.Date);

                    // GetDynamicContent runs before the constructor, so _cr already holds every
                    // selected part, P included.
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
                GeneratePart("E", Resource_202001.PS3541PartE3Description);
            }
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Resource_202001.PS3541PartFDescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedP)
            {
                // The first part coded P supplies the six values. With no such part, partP?. makes
                // every value null, and the dictionary still holds all six keys.
                var partP = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == "P").FirstOrDefault();
                // Keys Item1 to Item6 map in order to P1Cost, P1Count, P1Total, P2Cost1, P2Cost2
                // and P2Total.
                var numberedItems = new System.Collections.Generic.Dictionary<string, string>()
                {
                    {"Item1", partP?.PartPTable.P1Cost},
                    {"Item2", partP?.PartPTable.P1Count},
                    {"Item3", partP?.PartPTable.P1Total},
                    {"Item4", partP?.PartPTable.P2Cost1},
                    {"Item5", partP?.PartPTable.P2Cost2},
                    {"Item6", partP?.PartPTable.P2Total}
                };
                GeneratePart("P", Resource_202201.PS3541PartPDescription, numberedItems);
            }
            return _cr;
        }
        /// <summary>
        /// numberedItems defaults to null, and SetNumberedItemsList is skipped in that case, so
        /// only the P call sets a numbered list on its Part_2020.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription, System.Collections.Generic.IDictionary<string, string> numberedItems = null)
        {
            // For P the data part is looked up again here by the same upper-cased Code match. A
            // missing part reaches DrawPart as null, and its return value becomes the new _cr.
            var partData = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            Part part = new Part_2020();
            if (numberedItems != null)
            {
                part.SetNumberedItemsList(numberedItems);
            }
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
            // A non-empty StampJobID adds one round stamp from the four stamp fields at 500, 680
            // and 300 dpi; otherwise the base class supplies the images.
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
