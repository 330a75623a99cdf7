/*
 * Builds a PS 3700 statement from the 2012 request type. The request's root element becomes the
 * first page, and its attachment supplies the parts. Parts flagged as completed are drawn one
 * after another into the shared composite report, which StatementAdapter then combines with the
 * static page content. CreateStatement must run first, because it sets the _request that
 * GetDynamicContent and GeneratePart read.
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
    public class StatementPS3700 : StatementBase<GenerateStatementRequest3700Type>
    {
        #region Methods

        public override string CreateStatement(StatementMgrLocalType request)
        {
            // XML request object
            this._request = request.GenerateStatementRequest3700;
            this._statementType = request.StatementType;
            this._page1 = _request != null ? _request.Untyped : null;
            // Attachment is dereferenced as soon as a request exists, before the null checks
            // below, so the request must carry an attachment too.
            XElement attachment = _request != null ? _request.Attachment.Untyped : null;
            // The name of the Output File

            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3700_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
                                    System.DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
            // The base name joins the output folder, a timestamp with a 12-hour hh field, and a
            // GUID stripped of dashes, which keeps names distinct when timestamps match. The .pdf
            // and .xps names share this base.
            string pdfFileName = string.Format("{0}.pdf", fileName);
            string xpsFileName = string.Format("{0}.xps", fileName);

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent runs while the constructor arguments are evaluated, so
                    // every completed part is drawn into the report before the adapter exists.
                    StatementAdapter generator = new StatementAdapter(xpsFileName, _page1, attachment, Resource_2012.StaticContent3700_2012, GetDynamicContent());

                    generator.CreateStatement(true);
                    // The caller gets the .pdf path although the adapter was given the .xps path;
                    // the two differ only by extension.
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
            // Flags are tested in a fixed order, and each drawn part is appended after the
            // previous ones. With no flags set, the report is returned as it was.
            if (_request.PartsCompletedA)
                GeneratePart("A", Resource_2012.PS3700PartADescription);

            if (_request.PartsCompletedB)
                GeneratePart("B", Resource_2012.PS3700PartBDescription);

            if (_request.PartsCompletedC)
                GeneratePart("C", Resource_2012.PS3700PartCDescription);

            if (_request.PartsCompletedD)
                GeneratePart("D", Resource_2012.PS3700PartDDescription);

            if (_request.PartsCompletedE)
                GeneratePart("E", Resource_2012.PS3700PartEDescription);

            if (_request.PartsCompletedF)
                GeneratePart("F", Resource_2012.PS3700PartFDescription);

            if (_request.PartsCompletedG)
                GeneratePart("G", Resource_2012.PS3700PartGDescription);

            if (_request.PartsCompletedH)
                GeneratePart("H", Resource_2012.PS3700PartHDescription);

            if (_request.PartsCompletedI)
                GeneratePart("I", Resource_2012.PS3700PartIDescription);

            if (_request.PartsCompletedJ)
                GeneratePart("J", Resource_2012.PS3700PartJDescription);

            if (_request.PartsCompletedK)
                GeneratePart("K", Resource_2012.PS3700PartKDescription);

            // Q and R are drawn as a pair: either flag alone produces both parts, Q first.
            if (_request.PartsCompletedQ || _request.PartsCompletedR)
            {
                GeneratePart("Q", Resource_2012.PS3700PartQDescription);
                GeneratePart("R", Resource_2012.PS3700PartRDescription);
            }

            if (_request.PartsCompletedS)
                GeneratePart("S", Resource_2012.PS3700PartSDescription);

            return _cr;
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            // Part codes are upper-cased before comparison, so a lower-case code still matches; a
            // missing part passes null to DrawPart.
            var item = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
            Part partA = new Part(); partA.Untyped = XElement.Parse(partDescription);
            _cr = partA.DrawPart(_cr, item, _request.Attachment.HeaderInfo);
        }

        #endregion
    }
}
