/*
 * Produces a 3700 statement. CreateStatement saves the request and statement type into base-class
 * fields and derives a unique base name from the current time, using the 12-hour hh format, plus a
 * GUID stripped of dashes. A StatementAdapter then receives the .xps name, the page-one and
 * attachment XML, a static background resource and the output of GetDynamicContent. Through
 * GeneratePart, GetDynamicContent appends each completed part to the shared _cr report. Both
 * methods depend on _request having been set first.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;


namespace daltebex.RPTX.Statements
{

    public class Statement3700_201701 : StatementBase<GenerateStatementRequest3700Type_201504>
    {
        /// <summary>
        /// Created from RV.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Stored as a field so the part and header/footer methods can reach it without
            // parameters; it must be set before GetDynamicContent is called below.
            _request = request.GenerateStatementRequest3700_201504;
            _statementType = request.StatementType;

            _page1 = _request.Untyped;

            XElement statementXml = _request.Attachment.Untyped;

            // Make a temp filename
            string tempFileNameWithoutExtention =
                Path.Combine(request.StatementFilePath,
                String.Format("Report_3700_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now,
                    Guid.NewGuid().ToString().Replace("-", "")));

            // For RV, we use the pdf generation mechanism.
            string tempFileNameWithExtention = String.Format("{0}.pdf", tempFileNameWithoutExtention);

            // For RV, we use the xps generation mechanism.
            string xpsFileName = string.Format("{0}.xps", tempFileNameWithoutExtention);

            // static background.
            string xmlFormNameWithExt4RV = Resource_201701.StaticContent3700_201701RL;

            // generate xps.
            if (_request != null)
            {
                // A null page-one element throws before any rendering, because the adapter needs
                // that form as its first page.
                if (_page1 != null)
                {
                    // The dynamic content is produced as an argument, so _cr holds all the chosen
                    // parts before the adapter is constructed; the adapter is then rendered with
                    // true.
                    new StatementAdapter(
                        xpsFileName,
                        _page1,
                        statementXml,
                        xmlFormNameWithExt4RV,
                        GetDynamicContent()).CreateStatement(true);

                    // The caller receives the .pdf name, while the adapter was handed only the
                    // .xps name with the same base.
                    return tempFileNameWithExtention;
                }
                throw new Exception("Page1 Form is a required node.");
            }

            throw new Exception("Root node not found.");
        }

        /// <summary>
        /// For RV generation.
        /// </summary>
        /// <returns></returns>
        protected override CompositeReport GetDynamicContent()
        {
            // Each PartsCompleted flag adds its part in the order A, B, C, D, S; a cleared flag
            // leaves that part out of _cr.
            if (_request.PartsCompletedA)
            {
                GeneratePart("A", Resource_201401.PS3700PartADescription);
            }

            if (_request.PartsCompletedB)
            {
                GeneratePart("B", Resource_201401.PS3700PartBDescription);
            }

            if (_request.PartsCompletedC)
            {
                GeneratePart("C", Resource_201401.PS3700PartCDescription);
            }

            if (_request.PartsCompletedD)
            {
                GeneratePart("D", Resource_201401.PS3700PartDDescription);
            }

            if (_request.PartsCompletedS)
            {
                GeneratePart("S", Resource_201401.PS3700PartSDescription);
            }

            return _cr;
        }

        /// <summary>
        /// Selects the first part whose code, upper-cased, equals partIndex ("a" and "A" both match
        /// "A"); with no match FirstOrDefault yields null. It parses the layout text into a Part,
        /// draws that part with the attachment header, and assigns the returned report back to _cr,
        /// so parts accumulate in call order.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {

            // load part 
            PS3700PartType part = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            Part part1Report = new Part();

            part1Report.RowsWithDataOnly = true;

            // load content --- the free input.
            part1Report.Untyped = XElement.Parse(partDescription);

            // burn text for static content.
            _cr = part1Report.DrawPart(_cr, part, _request.Attachment.HeaderInfo);
        }

        /// <summary>
        /// Just for RV
        /// </summary>
        /// <returns></returns>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // FormName and FormVersion are literals. PrintedBy comes from FooterInfo.Version, and
            // Info1 and Info2 come from the matching FooterInfo fields.
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3700",
                FormVersion = "January 2017",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
