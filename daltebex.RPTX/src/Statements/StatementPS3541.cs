/*
 * Builds 3541 statements for five form editions. Each class reads its own typed request from the
 * shared StatementMgrLocalType and passes the page-1 XML, the attachment XML, a static layout
 * string and dynamically drawn parts to a StatementAdapter that writes an XPS file.
 * CreateStatement fills the base fields _request, _statementType and _page1 first, because
 * GetDynamicContent, GetImages and the header/footer override all read _request. GetDynamicContent
 * runs while the adapter's constructor arguments are evaluated, and it appends parts A to F to the
 * base _cr report according to the page-1 flags. The editions differ in resource sets, footer
 * edition text, stamp position and whether parts keep only rows with data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows;
using wbXMLRequest;
using daltebex.RPTX.Properties;
using Xml.Schema.Linq;
using daltebex.RPTX.Statements.PS3700;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Edition labelled January 2013 in its footer; it draws its static content and part layouts
    /// from Resource_2013 and keeps only rows with data in each part.
    /// </summary>
    public class StatementPS3541_2013 : StatementBase<GenerateStatementRequest3541_2013Type>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // _request must be assigned before anything else, since every override in this class
            // reads it rather than the request argument.
            _request = request.GenerateStatementRequest3541_2013;
            _statementType = request.StatementType;
            _page1 = _request.Page1.Untyped;
            XElement _attach = _request.Attachment.Untyped;

            // Adds the footer version to the page-1 XML as a Version element, so it travels with
            // the page fields the adapter receives; this has to happen before the adapter is built
            // from _page1.
            var submissionE = new XElement("Version", _request.Attachment.FooterInfo.Version);
            _page1.Add(submissionE);

            // The base name is Report_3541_ plus a timestamp and a GUID with hyphens removed (32
            // hex digits). hh is the 12-hour clock, so 14:07:09 and 02:07:09 both format as
            // 02_07_09, and only the GUID keeps such names apart.
            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3541_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))
                );
            // The caller gets the .pdf name, while the adapter below is given the .xps name built
            // from the same base.
            string result1 = string.Format("{0}.pdf", fileName);
            string xpsFilePath;
            xpsFilePath = string.Format("{0}.xps", fileName);
            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent is evaluated as a constructor argument, so all parts are
                    // drawn into _cr before the adapter exists; RoundStampXOffset is then set by
                    // the object initializer after construction.
                    StatementAdapter wbStatement = new StatementAdapter(xpsFilePath, _page1, _attach, Resource_2013.StaticContent3541_201301, GetDynamicContent())
                    { RoundStampXOffset = 40 };
                    wbStatement.CreateStatement(true);
                    return result1;

                }
                else
                    throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");
        }

        /// <summary>
        /// Appends parts in the fixed order A, B, C, D, E, F. The single BE flag switches all four
        /// middle parts together, and with every flag false _cr is returned exactly as the base
        /// left it.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            // Select appropriate parts
            if (_request.Page1.MailingApplicablePartsCompletedA)
            {
                GeneratePart("A", Resource_2013.PS3541PartADescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedBE)
            {
                GeneratePart("B", Resource_2013.PS3541PartBDescription);
                GeneratePart("C", Resource_2013.PS3541PartCDescription);
                GeneratePart("D", Resource_2013.PS3541PartDDescription);
                GeneratePart("E", Resource_2013.PS3541PartEDescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Resource_2013.PS3541PartFDescription);
            }
            return _cr;
        }

        /// <summary>
        /// Looks up the first attachment part whose upper-cased Code equals partIndex, so a code of
        /// "a" matches "A". If none matches, foundPart is null and is still passed to DrawPart.
        /// DrawPart's result replaces _cr, so each call builds on the report left by the previous
        /// one.
        /// </summary>
        private void GeneratePart(string partIndex, string partDescription)
        {
            PS3700PartType foundPart = (from p in _request.Attachment.Parts.Part where p.Code.ToUpper() == partIndex select p).FirstOrDefault();
            Part part = new Part();
            // Each call parses a fresh Part from the resource string, so no layout state carries
            // over between parts.
            part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
            _cr = part.DrawPart(_cr, foundPart, _request.Attachment.HeaderInfo);
        }
       
    /// <summary>
    /// PrintedBy is filled from the footer Version, the same value that CreateStatement adds to
    /// page 1 as the Version element.
    /// </summary>
    protected override PageHeaderFooterContents GetPageHeaderFooterContents()
    {
        return new PageHeaderFooterContents()
        {
            hasInstructionsPage = false,
            FormName = "3541",
            FormVersion = "January 2013",
            PrintedBy = _request.Attachment.FooterInfo.Version,
            Info1 = _request.Attachment.FooterInfo.Info1,
            Info2 = _request.Attachment.FooterInfo.Info2
        };
    }

		protected override List<RptxImage> GetImages()
		{
            // A round stamp is built only when a stamp job ID is present, using the other stamp
            // fields as they are; otherwise the base class supplies the images.
            if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                List<RptxImage> images = new List<RptxImage>();
                RptxImage roundImage = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, _request.Page1.StampMailingGroupID, _request.Page1.StampPSID, _request.Page1.StampSite));
                // The stamp is placed at 447, 660 at 300 dpi; the 201504 edition uses 500, 680
                // instead.
                roundImage.XPosition = 447;
                roundImage.YPosition = 660;
                roundImage.Dpi = 300;
                images.Add(roundImage);
                return images;
            }
            else
				return base.GetImages();
		}
	}

	/// <summary>
	/// Older edition using Resource_2012 layouts. Unlike the others, it adds no Version element to
	/// page 1, leaves RowsWithDataOnly unset and keeps the base header, footer and image behaviour.
	/// </summary>
	public class StatementPS3541 : StatementBase<wbXMLRequest.GenerateStatementRequest3541Type>
    {
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3541;
			_statementType = request.StatementType;
			_page1 = _request.Page1.Untyped;
			XElement _attach = _request.Attachment.Untyped;

            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3541_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))
            );
            string result1 = string.Format("{0}.pdf", fileName);
			string xpsFilePath;
			xpsFilePath = string.Format("{0}.xps", fileName);

			if (_request != null)
			{

				if (_page1 != null)
				{
					// The static page content here is the 201104 entry of Resource_2012, while the
					// parts below come from the same resource set's part descriptions.
					StatementAdapter wbStatement = new StatementAdapter(xpsFilePath, _page1, _attach, Properties.Resource_2012.StaticContent3541_201104, GetDynamicContent())
					{ RoundStampXOffset = 40 };
					wbStatement.CreateStatement(true);
					return result1;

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
			// Select appropriate parts
			if (_request.Page1.MailingApplicablePartsCompletedA)
			{
				GeneratePart("A", Resource_2012.PS3541PartADescription);
			}
			if (_request.Page1.MailingApplicablePartsCompletedBE)
			{
				GeneratePart("B", Resource_2012.PS3541PartBDescription);
				GeneratePart("C", Resource_2012.PS3541PartCDescription);
				GeneratePart("D", Resource_2012.PS3541PartDDescription);
				GeneratePart("E", Resource_2012.PS3541PartEDescription);
			}
			if (_request.Page1.MailingApplicablePartsCompletedF)
			{
				GeneratePart("F", Resource_2012.PS3541PartFDescription);
			}
			return _cr;
		}

		private void GeneratePart(string partIndex, string partDescription)
		{
			// Same lookup as the other editions: the first part whose upper-cased Code equals
			// partIndex, or null when there is none.
			PS3700PartType foundPart = (from p in _request.Attachment.Parts.Part where p.Code.ToUpper() == partIndex select p).FirstOrDefault();
			Part part = new daltebex.RPTX.Statements.PS3700.Part();
			part.Untyped = XElement.Parse(partDescription);
			_cr = part.DrawPart(_cr, foundPart, _request.Attachment.HeaderInfo);
		}
	}

	/// <summary>
	/// Edition labelled January 2014. It shares the 2013 request type but reads the 201401 node of
	/// the request and the Resource_201401 layouts.
	/// </summary>
	public class StatementPS3541_201401 : StatementBase<wbXMLRequest.GenerateStatementRequest3541_2013Type>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3541_201401;
			_statementType = request.StatementType;
			_page1 = _request.Page1.Untyped;
			// Here the Version element is added before the attachment XML is read; the two steps
			// touch different elements and do not depend on each other.
			var submissionE = new XElement("Version", _request.Attachment.FooterInfo.Version);
			_page1.Add(submissionE);
			XElement _attach = _request.Attachment.Untyped;

			string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3541_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))
			);
			string result1 = string.Format("{0}.pdf", fileName);
			string xpsFilePath;
			xpsFilePath = string.Format("{0}.xps", fileName);

			if (_request != null)
			{

				if (_page1 != null)
				{
					StatementAdapter wbStatement = new StatementAdapter(xpsFilePath, _page1, _attach, Resource_201401.StaticContent3541_201401,
						GetDynamicContent())
					{ RoundStampXOffset = 40 };
					wbStatement.CreateStatement(true);
					return result1;

				}
				else
					throw new Exception("Page1 Form is a required node.");
			}
			else throw new Exception("Root node not found.");
		}

		protected override CompositeReport GetDynamicContent()
		{
			// Select appropriate parts
			if (_request.Page1.MailingApplicablePartsCompletedA)
			{
				GeneratePart("A", Resource_201401.PS3541PartADescription);
			}
			if (_request.Page1.MailingApplicablePartsCompletedBE)
			{
				GeneratePart("B", Resource_201401.PS3541PartBDescription);
				GeneratePart("C", Resource_201401.PS3541PartCDescription);
				GeneratePart("D", Resource_201401.PS3541PartDDescription);
				GeneratePart("E", Resource_201401.PS3541PartEDescription);
			}
			if (_request.Page1.MailingApplicablePartsCompletedF)
			{
				GeneratePart("F", Resource_201401.PS3541PartFDescription);
			}
			return _cr;
		}

		private void GeneratePart(string partIndex, string partDescription)
		{
			PS3700PartType foundPart = (from p in _request.Attachment.Parts.Part where p.Code.ToUpper() == partIndex select p).FirstOrDefault();
			Part part = new Part();
			part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
			_cr = part.DrawPart(_cr, foundPart, _request.Attachment.HeaderInfo);
		}

		/// <summary>
		/// Footer edition text reads January 2014; PrintedBy, Info1 and Info2 come from the footer
		/// exactly as in the 2013 edition.
		/// </summary>
		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents()
			{
                hasInstructionsPage = false,
				FormName = "3541",
				FormVersion = "January 2014",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}

		protected override List<RptxImage> GetImages()
		{
            if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                List<RptxImage> images = new List<RptxImage>();
                RptxImage roundImage = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, _request.Page1.StampMailingGroupID, _request.Page1.StampPSID, _request.Page1.StampSite));
                roundImage.XPosition = 447;
                roundImage.YPosition = 660;
                roundImage.Dpi = 300;
                images.Add(roundImage);
                return images;
            }
            else
				return base.GetImages();
		}
	}

    /// <summary>
    /// Edition labelled September 2014. Its static page content comes from Resource_201409, while
    /// the part layouts in GetDynamicContent are taken from Resource_201401.
    /// </summary>
    public class StatementPS3541_201409 : StatementBase<wbXMLRequest.GenerateStatementRequest3541_2013Type>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            _request = request.GenerateStatementRequest3541_201409;
            _statementType = request.StatementType;
            _page1 = _request.Page1.Untyped;
            XElement _attach = _request.Attachment.Untyped;

            var submissionE = new XElement("Version", _request.Attachment.FooterInfo.Version);
            _page1.Add(submissionE);

            string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3541_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))
            );
            string result1 = string.Format("{0}.pdf", fileName);
            string xpsFilePath;
            xpsFilePath = string.Format("{0}.xps", fileName);
            if (_request != null)
            {
                if (_page1 != null)
                {
                    StatementAdapter wbStatement = new StatementAdapter(xpsFilePath, _page1, _attach, Resource_201409.StaticContent3541_201409,
                        GetDynamicContent())
                    { RoundStampXOffset = 40 };
                    wbStatement.CreateStatement(true);
                    return result1;

                }
                else
                    throw new Exception("Page1 Form is a required node.");
            }
            else throw new Exception("Root node not found.");
        }

        /// <summary>
        /// All six part layouts, A to F, come from Resource_201401 even though the static content
        /// passed to the adapter is from Resource_201409.
        /// </summary>
        protected override CompositeReport GetDynamicContent()
        {
            // Select appropriate parts
            if (_request.Page1.MailingApplicablePartsCompletedA)
            {
                GeneratePart("A", Resource_201401.PS3541PartADescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedBE)
            {
                GeneratePart("B", Resource_201401.PS3541PartBDescription);
                GeneratePart("C", Resource_201401.PS3541PartCDescription);
                GeneratePart("D", Resource_201401.PS3541PartDDescription);
                GeneratePart("E", Resource_201401.PS3541PartEDescription);
            }
            if (_request.Page1.MailingApplicablePartsCompletedF)
            {
                GeneratePart("F", Resource_201401.PS3541PartFDescription);
            }
            return _cr;
        }

        private void GeneratePart(string partIndex, string partDescription)
        {
            PS3700PartType foundPart = (from p in _request.Attachment.Parts.Part where p.Code.ToUpper() == partIndex select p).FirstOrDefault();
            Part part = new Part();
            part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
            _cr = part.DrawPart(_cr, foundPart, _request.Attachment.HeaderInfo);
        }

        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            return new PageHeaderFooterContents()
            {
                hasInstructionsPage = false,
                FormName = "3541",
                FormVersion = "September 2014",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }

        protected override List<RptxImage> GetImages()
        {
            if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
            {
                List<RptxImage> images = new List<RptxImage>();
                RptxImage roundImage = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, _request.Page1.StampMailingGroupID, _request.Page1.StampPSID, _request.Page1.StampSite));
                roundImage.XPosition = 447;
                roundImage.YPosition = 660;
                roundImage.Dpi = 300;
                images.Add(roundImage);
                return images;

            }
            else
                return base.GetImages();
        }
    }

	/// <summary>
	/// Edition labelled May 2015, with its own request type, a replaceable edition text in the
	/// static content and a stamp placed further right and lower.
	/// </summary>
	public class StatementPS3541_201504 : StatementBase<wbXMLRequest.GenerateStatementRequest3541Type_201504>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3541_201504;
			_statementType = request.StatementType;
			_page1 = _request.Page1.Untyped;
			XElement _attach = _request.Attachment.Untyped;

			var submissionE = new XElement("Version", _request.Attachment.FooterInfo.Version);
			_page1.Add(submissionE);

			string fileName = Path.Combine(request.StatementFilePath, string.Format("Report_3541_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", ""))
			);
			string result1 = string.Format("{0}.pdf", fileName);
			string xpsFilePath;
			xpsFilePath = string.Format("{0}.xps", fileName);
			if (_request != null)
			{
				if (_page1 != null)
				{
					// The static content string is used as a template. When the footer supplies a
					// non-empty Date, every occurrence of the literal "May 2015" in it is replaced
					// by that value; otherwise the text is used unchanged.
					var date = Resource_201504.StaticContent3541_201504;
                    if (_request.Attachment != null && _request.Attachment.FooterInfo != null && !string.IsNullOrEmpty(_request.Attachment.FooterInfo.Date))
                    {
                        date = date.Replace("May 2015", _request.Attachment.FooterInfo.Date);
                    }
                    StatementAdapter wbStatement = new StatementAdapter(xpsFilePath, _page1, _attach, date,
						GetDynamicContent())
					{ RoundStampXOffset = 40 };
					wbStatement.CreateStatement(true);
					return result1;

				}
				else
					throw new Exception("Page1 Form is a required node.");
			}
			else throw new Exception("Root node not found.");
		}

		protected override CompositeReport GetDynamicContent()
		{
			// Select appropriate parts
			if (_request.Page1.MailingApplicablePartsCompletedA)
			{
				GeneratePart("A", Resource_201504.PS3541PartADescription);
			}
			// Parts B and D use the Resource_201401 layouts, while A, C, E and F use
			// Resource_201504.
			if (_request.Page1.MailingApplicablePartsCompletedBE)
			{
				GeneratePart("B", Resource_201401.PS3541PartBDescription);
				GeneratePart("C", Resource_201504.PS3541PartCDescription);
				GeneratePart("D", Resource_201401.PS3541PartDDescription);
				GeneratePart("E", Resource_201504.PS3541PartEDescription);
			}
			if (_request.Page1.MailingApplicablePartsCompletedF)
			{
				GeneratePart("F", Resource_201504.PS3541PartFDescription);
			}
			return _cr;
		}

		private void GeneratePart(string partIndex, string partDescription)
		{
			PS3700PartType foundPart = (from p in _request.Attachment.Parts.Part where p.Code.ToUpper() == partIndex select p).FirstOrDefault();
			Part part = new Part();
			part.Untyped = XElement.Parse(partDescription);
            part.RowsWithDataOnly = true;
			_cr = part.DrawPart(_cr, foundPart, _request.Attachment.HeaderInfo);
		}

		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents()
			{
				hasInstructionsPage = false,
				FormName = "3541",
				FormVersion = "May 2015",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}

		protected override List<RptxImage> GetImages()
		{
			if (!string.IsNullOrEmpty(_request.Page1.StampJobID))
			{
				List<RptxImage> images = new List<RptxImage>();
				RptxImage roundImage = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1.StampJobID, _request.Page1.StampMailingGroupID, _request.Page1.StampPSID, _request.Page1.StampSite));
				// The stamp sits at 500, 680 instead of the 447, 660 used by the earlier editions;
				// the resolution stays at 300 dpi.
				roundImage.XPosition = 500;
				roundImage.YPosition = 680;
				roundImage.Dpi = 300;
				images.Add(roundImage);
				return images;

			}
			else
				return base.GetImages();
		}
	}
}
