/*
 * Renders a 3700 statement from the typed request and its Attachment. CreateStatement stores the
 * request in the base fields, builds a unique file prefix, and passes four things to a
 * StatementAdapter: the page-one XML, the attachment XML, the 2016 static layout and the report
 * returned by GetDynamicContent. GetDynamicContent calls GeneratePart for each part the request
 * marks completed, in the order A, B, C, D, S. Each call folds one part into the shared _cr
 * report.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Generates the xps document for 3700 (Special Statement) form 
    /// base on the XmlRequest passed. 
    /// </summary>
    public class Statement3700_201601 : StatementBase<GenerateStatementRequest3700Type_201504>
    {
        public override String CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3700_201504;
            _statementType = request.StatementType;

            _page1 = _request.Untyped;

            var PS3700_Page1_Node = _request.Attachment.Untyped;

            // The prefix is a timestamp followed by the 32 hex digits of a new GUID with its
            // hyphens removed. For 14:07:09 on 5 March 2016 the name begins
            // Report_3700_2016-03-05_02_07_09_ because hh is the 12-hour hour, so the GUID is what
            // keeps names apart.
            string outputFilePrefix = System.IO.Path.Combine(request.StatementFilePath, string.Format("Report_3700_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

            String outPdfFile = String.Format("{0}.pdf", outputFilePrefix);
            String outxpsFile = String.Format("{0}.xps", outputFilePrefix);

            if (_request != null)
            {
                if (_page1 != null)
                {

                    // GetDynamicContent is evaluated as the last constructor argument, so every
                    // completed part is already in _cr before the adapter writes outxpsFile.
                    new StatementAdapter(outxpsFile, _page1, PS3700_Page1_Node, Resource_201601.StaticContent3700_201601, GetDynamicContent()).CreateStatement(true);

                    // The caller gets the .pdf name built from the same prefix, while the adapter
                    // is given only the .xps name.
                    return outPdfFile;

                }
                else throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");

        }

        protected override CompositeReport GetDynamicContent()
        {
            if (_request.PartsCompletedA)
            {
                // Draw Part A

                GeneratePart("A", Resource_201401.PS3700PartADescription);
            }

            if (_request.PartsCompletedB)
            {
                // Draw Part B
                GeneratePart("B", Resource_201401.PS3700PartBDescription);

            }

            if (_request.PartsCompletedC)
            {
                //Draw Part C
                GeneratePart("C", Resource_201401.PS3700PartCDescription);

            }

            if (_request.PartsCompletedD)
            {
                //Draw part D
                GeneratePart("D", Resource_201401.PS3700PartDDescription);

            }

            if (_request.PartsCompletedS)
            {
                //Draw part Signatures
                GeneratePart("S", Resource_201401.PS3700PartSDescription);

            }

            return _cr;
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Matching uses the upper-cased Code, so a part coded "a" serves partIndex "A". The
            // first match wins, and no match gives null. Every Code scanned up to a match must be
            // non-null, or ToUpper throws.
            var part = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();

            var PS3700_Parts = new Statements.PS3700.Part
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };

            // DrawPart receives the current report and its return value replaces _cr, so parts
            // stack up in call order.
            _cr = PS3700_Parts.DrawPart(_cr, part, _request.Attachment.HeaderInfo);
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3700",
                FormVersion = "January 2016",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

    }
}
