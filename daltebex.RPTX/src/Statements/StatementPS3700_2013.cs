/*
 * Produces the January 2013 form of the PS 3700 statement from its own request type. The request
 * root is page one, and completed parts from the attachment are drawn in order into the shared
 * composite report, which StatementAdapter combines with the 2013 static content. Header and
 * footer text come from the attachment's FooterInfo. CreateStatement has to be called first, since
 * it sets _request for every other method here.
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
	public class StatementPS3700_2013 : StatementBase<GenerateStatementRequest3700Type_2013>
	{
		#region Methods

		public override string CreateStatement(StatementMgrLocalType request)
		{
			// XML request object
			this._request = request.GenerateStatementRequest3700_2013;
			this._statementType = request.StatementType;
			this._page1 = _request != null ? _request.Untyped : null;

			// Attachment is dereferenced before the null checks below, so a request without one
			// fails at this line.
			XElement attachment = _request != null ? _request.Attachment.Untyped : null;
			// The name of the Output File
			string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3700_{0:yyyy-MM-dd_hh_mm_ss}_{1}",
									System.DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
			// Both output names reuse one base made of the folder, a timestamp and a dash-free
			// GUID. The .pdf path is returned while the adapter receives the .xps path.
			string pdfFileName = string.Format("{0}.pdf", fileName);
			string xpsFileName = string.Format("{0}.xps", fileName);
			if (_request != null)
			{
				if (_page1 != null)
				{
					// GetDynamicContent draws the parts while this argument list is evaluated,
					// before the adapter is created.
					StatementAdapter generator = new StatementAdapter(xpsFileName, _page1, attachment, Resource_2013.StaticContent3700_201301, GetDynamicContent());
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
				GeneratePart("A", Resource_2013.PS3700PartADescription);

			if (_request.PartsCompletedB)
				GeneratePart("B", Resource_2013.PS3700PartBDescription);

			if (_request.PartsCompletedC)
				GeneratePart("C", Resource_2013.PS3700PartCDescription);

			if (_request.PartsCompletedD)
				GeneratePart("D", Resource_2013.PS3700PartDDescription);

			if (_request.PartsCompletedE)
				GeneratePart("E", Resource_2013.PS3700PartEDescription);

			if (_request.PartsCompletedF)
				GeneratePart("F", Resource_2013.PS3700PartFDescription);

			if (_request.PartsCompletedG)
				GeneratePart("G", Resource_2013.PS3700PartGDescription);

			if (_request.PartsCompletedH)
				GeneratePart("H", Resource_2013.PS3700PartHDescription);

			if (_request.PartsCompletedI)
				GeneratePart("I", Resource_2013.PS3700PartIDescription);

			if (_request.PartsCompletedJ)
				GeneratePart("J", Resource_2013.PS3700PartJDescription);


			// A flag on either Q or R draws both parts, Q first.
			if (_request.PartsCompletedQ || _request.PartsCompletedR)
			{
				GeneratePart("Q", Resource_2013.PS3700PartQDescription);
				GeneratePart("R", Resource_2013.PS3700PartRDescription);
			}

			if (_request.PartsCompletedS)
				GeneratePart("S", Resource_2013.PS3700PartSDescription);

			return _cr;
		}

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // No instructions page is requested, and the printed-by text takes the FooterInfo
            // Version value.
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3700",
                FormVersion = "January 2013",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

		private void GeneratePart(string partIndex, string partDescription)
		{
			// Codes are compared after upper-casing, so a part coded in lower case still matches;
			// no match passes null to DrawPart.
			var item = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
			Part partA = new Part(); partA.Untyped = XElement.Parse(partDescription);
			_cr = partA.DrawPart(_cr, item, _request.Attachment.HeaderInfo);
		}

		#endregion
	}
}
