/*
 * Generates the July 2013 PS 3700 statement, using the request root as page one. Only parts A
 * through D and S are considered, and each flagged part is drawn in that order into the shared
 * composite report. Every drawn part has RowsWithDataOnly set and requiresNewPage cleared.
 * StatementAdapter then joins the report with the July 2013 static content. CreateStatement must
 * run before the other methods, which read the _request it sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3700_201307 : StatementBase<GenerateStatementRequest3700Type_201307>
    {
        #region Methods

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // XML request object
            this._request = request.GenerateStatementRequest3700_201307;
            this._statementType = request.StatementType;
            this._page1 = _request != null ? _request.Untyped : null;

            // The attachment is read while the request is only known to be non-null, before the
            // checks below.
            XElement attachment = _request != null ? _request.Attachment.Untyped : null;
            // The name of the Output File
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3700_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                                    System.DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            // One base name feeds both extensions. The GUID without dashes keeps it unique when
            // two statements share a timestamp.
            string pdfFileName = string.Format("{0}.pdf", fileName);
            string xpsFileName = string.Format("{0}.xps", fileName);
            if (_request != null)
            {
                if (_page1 != null)
                {
                    // The report is built by GetDynamicContent while this call's arguments are
                    // evaluated.
                    StatementAdapter generator = new StatementAdapter(xpsFileName, _page1, attachment, Resource_201307.StaticContent3700_201307, GetDynamicContent());
                    generator.CreateStatement(true);
                    return pdfFileName;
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

        protected override CompositeReport GetDynamicContent()
        {
            if (_request.PartsCompletedA)
                GeneratePart("A", Resource_201307.PS3700PartADescription);

            if (_request.PartsCompletedB)
                GeneratePart("B", Resource_201307.PS3700PartBDescription);

            if (_request.PartsCompletedC)
                GeneratePart("C", Resource_201307.PS3700PartCDescription);

            if (_request.PartsCompletedD)
                GeneratePart("D", Resource_201307.PS3700PartDDescription);

            if (_request.PartsCompletedS)
                GeneratePart("S", Resource_201307.PS3700PartSDescription);

            return _cr;
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            var item = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            Part partA = new Part(); partA.Untyped = XElement.Parse(partDescription);
            // Both settings are applied before DrawPart, so that call sees them.
            partA.RowsWithDataOnly = true;
            partA.requiresNewPage = false;
            _cr = partA.DrawPart(_cr, item, _request.Attachment.HeaderInfo);
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // A new object is built on each call, with footer values copied from the attachment's
            // FooterInfo.
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3700",
                FormVersion = "July 2013",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

        #endregion
    }
}
