/*
 * Builds a 3541 statement from the request. CreateStatement adds a Version element holding
 * FooterInfo.Version to the Page1 element and loads the static content, with any FooterInfo.Date
 * put in place of a fixed date text. It then hands page 1, the attachment element and the result
 * of GetDynamicContent to a StatementAdapter, which is given the .xps path. GetDynamicContent adds
 * parts depending on three Page1 flags, and each GeneratePart call feeds the report accumulated in
 * _cr into the next part. The method returns the .pdf path that shares the same base name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3541_201701 : StatementBase<GenerateStatementRequest3541Type_201504>
    {
        /// <summary>The create statement.</summary>
        /// <param name="request">The request.</param>
        /// <returns>The <see cref="string"/>.</returns>
        /// <exception cref="System.Exception"></exception>
        public override string CreateStatement(StatementMgrLocalType request)
       {
            _request = request.GenerateStatementRequest3541_201504;
            _statementType = request.StatementType;
            _page1 = _request.Page1.Untyped;
            XElement attachmentNode = _request.Attachment.Untyped;
            XElement versionNode = new XElement("Version", _request.Attachment.FooterInfo.Version);
            _page1.Add(versionNode);
            // The name combines a yyyy-MM-dd_hh_mm_ss timestamp, with hours on a 12-hour clock,
            // and a GUID's 32 hex digits without dashes, so two calls in the same second still get
            // different names.
            var outputFileName = Path.Combine(request.StatementFilePath, $"Report_3541_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            var outputXpsFileName = $"{outputFileName}.xps";
            var outputPdfFileName = $"{outputFileName}.pdf";
            if (_request != null)
            {
                if (_page1 != null)
                {
                    string staticContent = Resource_201701.StaticContent3541_201701RL;
                    // Every occurrence of the literal "January 2017" is replaced by the date; a
                    // null or empty date, or text without that literal, leaves the content
                    // unchanged.
                    if (_request.Attachment != null && _request.Attachment.FooterInfo != null && !String.IsNullOrEmpty(_request.Attachment.FooterInfo.Date))
                    {
                        staticContent = staticContent.Replace("January 2017", _request.Attachment.FooterInfo.Date);
                    }

                    // GetDynamicContent runs here, before the adapter is built, so the parts are
                    // drawn into _cr first.
                    new StatementAdapter(outputXpsFileName, _page1, attachmentNode, staticContent, GetDynamicContent()) {RoundStampXOffset = 100, RoundStampYOffset = -3}.
                        CreateStatement(true);
                    return outputPdfFileName;
                }
                throw new Exception("Page1 Form is a required node.");
            }
            throw new Exception("Root node not found.");
        }
        
        /// <summary>The get dynamic content.</summary>
        /// <returns>The <see cref="CompositeReport"/>.</returns>
        protected override CompositeReport GetDynamicContent()
        {
            // Parts are added in the order A, B, C, D, E, F. B to E share one flag, and in this
            // form the A and F layouts come from the 201504 resources while B to E come from the
            // 201701 ones.
            if (_request.Page1.MailingApplicablePartsCompletedA)
            {
                GeneratePart("A", Resource_201504.PS3541PartADescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedBE)
            {
                GeneratePart("B", Resource_201701.PS3541PartBDescription);
                GeneratePart("C", Resource_201701.PS3541PartCDescription);
                GeneratePart("D", Resource_201701.PS3541PartDDescription);
                GeneratePart("E", Resource_201701.PS3541PartEDescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Resource_201504.PS3541PartFDescription);
            }
            return _cr;
        }

        /// <summary>The generate part.</summary>
        /// <param name="partIndex">The part index.</param>
        /// <param name="partDescription">The part description.</param>
        private void GeneratePart(string partIndex, string partDescription)
        {
            // Codes are compared in upper case, so "a" matches "A". With duplicate codes the first
            // one is used, and with no match null data is passed to DrawPart.
            var partAData = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            var part = new Part();
            // The part layout is parsed from the resource XML on each call, and RowsWithDataOnly
            // is set before drawing.
            part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
            _cr = part.DrawPart(_cr, partAData, _request.Attachment.HeaderInfo);
        }

        /// <summary>The get page header footer contents.</summary>
        /// <returns>The <see cref="PageHeaderFooterContents"/>.</returns>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // FormVersion is fixed text, while PrintedBy uses the same FooterInfo.Version value
            // that CreateStatement adds to page 1.
            return new PageHeaderFooterContents
                   {
                       hasInstructionsPage = false,
                       FormName = "3541",
                       FormVersion = "January 2017",
                       PrintedBy = _request.Attachment.FooterInfo.Version,
                       Info1 = _request.Attachment.FooterInfo.Info1,
                       Info2 = _request.Attachment.FooterInfo.Info2
                   };
        }

        protected override System.Collections.Generic.List<RptxImage> GetImages()
        {
            // The round stamp is added only when StampJobID is non-empty; the other three stamp
            // fields are passed as they are. It is placed at 500, 680 at 300 dpi, and otherwise
            // the base images are used.
            if(!String.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                var list = new System.Collections.Generic.List<RptxImage>();
                RptxImage img = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, 
                                                                               _request.Page1.StampMailingGroupID,
                                                                               _request.Page1.StampPSID, 
                                                                               _request.Page1.StampSite));
                img.XPosition = 500;
                img.YPosition = 680;
                img.Dpi = 300;
                list.Add(img);
                return list;
            }
            return base.GetImages();
        }
    }
}
