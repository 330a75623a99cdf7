using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Xps.Packaging;
using daltebex.RPTX.Properties;
using daltebex.DABOX.BarCodeServiceLayer;
using System.Xml.Linq;
using System.Windows.Documents;
using wbXMLRequest;
using System.Printing.Interop;

namespace daltebex.RPTX.Statements
{
	#region StatementPS3602C_201504
	/// <summary>
	/// This class is intended to create *.xps 3602C.
	/// </summary>
	public class StatementPS3602C_201504 : StatementBase<GenerateStatementRequest3602CType_201307>
	{
		/// <summary>
		/// From what page to start. Taken from 3602N.
		/// </summary>
		public int StartFromPageNumber { get; set; }

		/// <summary>
		/// Constructor with parameters.
		/// </summary>
		/// <param name="pageStart">From what page to start.</param>
		public StatementPS3602C_201504(int pageStart)
		{
			// Stored for the drawer, which numbers this form's pages from this value so they
			// follow on from the pages of a preceding document.
			StartFromPageNumber = pageStart;
		}

		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// The C part can arrive under either the RV or the NV wrapper; RV is checked first, so
			// when both are present the RV copy is used.
			XElement page1;
			if (request.GenerateStatementRequest3602RV_201504 != null && request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602C_201307 != null)
				page1 = request.GenerateStatementRequest3602RV_201504.GenerateStatementRequest3602C_201307.Untyped;
			else if (request.GenerateStatementRequest3602NV_201504 != null && request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602C_201307 != null)
				page1 = request.GenerateStatementRequest3602NV_201504.GenerateStatementRequest3602C_201307.Untyped;
			else
				throw new Exception("Statement request node not found.");

			// The file name combines a 12-hour timestamp ("hh") with a GUID, so two reports made
			// in the same second, or at 01:00 and 13:00, still get distinct names.
			var fileName = Path.Combine(request.StatementFilePath, String.Format("Report_3602C_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
			var _xpsWriter = new StatementPS3602CXpsDrawer_201504(page1, fileName, Resources.StaticContent, StartFromPageNumber);
			// The drawer writes the file at fileName; only the path is returned, and no existence
			// check is made here.
			_xpsWriter.CreateStatement();
			return fileName;
		}
	}
	#endregion

	#region StatementPS3602EZ
	/// <summary>
	/// This class is intended to create *.xps 3602EZ.
	/// </summary>
	public class StatementPS3602EZ : StatementBase<GenerateStatementRequest3602EZType>
	{
		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// This form version always fails, so callers receive an exception rather than a file.
			throw new Exception("StatementPS3602EZ not implеmented in .NET");
		}
	}

	#endregion

	#region StatementPS3602NV_201301
	/// <summary>
	/// This class is intended to create *.xps 3602NV-2013-01.
	/// </summary>
	public class StatementPS3602NV_201301 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_201301LocalType>
	{
		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			throw new Exception("StatementPS3602NV_201301 not implеmented in .NET");
		}
	}

	#endregion

	#region StatementPS3602NV_201307
	/// <summary>
	/// This class is intended to create *.xps 3602NV-2013-07.
	/// </summary>
	public class StatementPS3602NV_201307 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_201307LocalType>
	{
		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			throw new Exception("StatementPS3602NV_201307 not implеmented in .NET");
		}
	}
	#endregion

	#region Statement3152A
	/// <summary>
	/// This class is intended to create *.xps 3152A.
	/// </summary>
	public class Statement3152A : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3152ALocalType>
	{
		/// <summary>
		/// Constructor, will initialize template name and calling base Constructor
		/// </summary>
		public Statement3152A()
		{
			// Template name used by this statement; CreateStatement below passes the static
			// content and an empty CompositeReport to the adapter instead.
			_templateName = "Template3152a.pdf";
		}

		/// <summary>
		/// Create statement
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// Initialize fields
			_request = request.GenerateStatementRequest3152A;
			// Fields are set before the null check on _request, so a missing 3152A node fails on
			// the Untyped access with a NullReferenceException, not the "Root node not found."
			// message.
			_statementType = request.StatementType;
			_page1 = _request.Untyped;

			var fileName = Path.Combine(request.StatementFilePath, String.Format("Report_3152A_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
			var xpsFileName = fileName + ".xps";
			var pdfFileName = fileName + ".pdf";
			if (_request != null)
			{
				StatementAdapter adapter = new StatementAdapter(xpsFileName, _page1, null, Resources.StaticContent_3152a, new CompositeReport());
				// The adapter is given the .xps name, yet the .pdf name is returned, so the
				// adapter is relied on to leave a PDF beside the XPS with the same base name.
				adapter.CreateStatement(true);
				return pdfFileName;
			}
			else
				throw new Exception("Root node not found.");
		}

		protected override List<RptxImage> GetImages()
		{
			List<RptxImage> res = new List<RptxImage> ();

			// Barcode made from BarcodeData and placed at Y 415 at 300 dpi; no XPosition is set,
			// so the default of RptxImage applies.
			RptxImage i1 = new RptxImage(new BarCodeServiceLayer().GenerateBarcodeCode128(_request.BarcodeData, 50, 14, 300, true));
			i1.YPosition = 415;
			i1.Dpi = 300;

			res.Add(i1);

			return res;
		}
	}
	#endregion

	#region Statement3600FCM_201301
	/// <summary>
	/// This class is intended to create *.xps 3600-FCM-2013-01.
	/// </summary>
	public class Statement3600FCM_201301 : StatementBase<GenerateStatementRequest3600FCM_201301_Type>
	{
		/// <summary>
		/// Create *.xps statement 3600FCM_201301.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// Initialize fields
			_request = request.GenerateStatementRequest3600FCM_201301;
			// Page1Data and Attachment are read before the _request null check, so a missing node
			// or child fails before the explicit exceptions below.
			_statementType = request.StatementType;
			_page1 = _request.Page1Data.Untyped;
			XElement attachment = _request.Attachment.Untyped;

			var fileName = Path.Combine(request.StatementFilePath, String.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));
			var xpsFileName = fileName + ".xps";
			var pdfFileName = fileName + ".pdf";

			if (_request != null)
			{
				if (_page1 != null)
				{
					// GetDynamicContent runs here, before the adapter exists, so all parts,
					// spoilage tables and the last table are already in _cr when the adapter
					// draws.
					StatementAdapter adapter = new StatementAdapter(xpsFileName, _page1, attachment, Resource_2013.StaticContent3600FCM_201301, GetDynamicContent());
					adapter.barcode2DElement = "CustomBarcodeDataCode128";
					adapter.barcode2DElementX = 485;
					adapter.barcode2DElementY = 60;
					// The barcode element name and its coordinates must be set before
					// Set2DBarcode, which places the barcode from those fields.
					adapter.Set2DBarcode();
					adapter.CreateStatement(true);
					return pdfFileName;
				}
				else
					throw new Exception("Page1 Form is a required node.");
			}

			throw new Exception("Root node not found.");
		}

		/// <summary>
		/// Fit a data to the form layout
		/// Make a collection of graphic and text elements are mapped to the given page layout
		/// This information can be used by controller to place all logo, text, and image objects on the paper surface at proper location
		/// </summary>
		/// <returns></returns>
		protected override CompositeReport GetDynamicContent()
		{
			// Print report tables based on presence of reports.
			if (this._request.Page1Data.SectionIsPopulatedA)
			{
				// Parts are drawn in the fixed order A to F, then S; each call replaces _cr with
				// the result, so the order sets the order of tables in the report.
				GeneratePart("A", Resource_2013.PS3600fcmPartADescription); // Create part A
			}
			if (this._request.Page1Data.SectionIsPopulatedB)
			{
				GeneratePart("B", Resource_2013.PS3600fcmPartBDescription); // Create part B
			}
			if (this._request.Page1Data.SectionIsPopulatedC)
			{
				GeneratePart("C", Resource_2013.PS3600fcmPartCDescription); // Create part C
			}
			if (this._request.Page1Data.SectionIsPopulatedD)
			{
				GeneratePart("D", Resource_2013.PS3600fcmPartDDescription); // Create part D
			}
			if (this._request.Page1Data.SectionIsPopulatedE)
			{
				GeneratePart("E", Resource_2013.PS3600fcmPartEDescription); // Create part E
			}
			if (this._request.Page1Data.SectionIsPopulatedF)
			{
				GeneratePart("F", Resource_2013.PS3600fcmPartFDescription); // Create part F
			}
			if (this._request.Page1Data.SectionIsPopulatedS)
			{
				GeneratePart("S", Resource_2013.PS3600fcmPartSDescription); // Create part S
			}

			// Spoilage tables follow the parts and come before the last table; a missing node
			// simply leaves its table out.
			if (this._request.Attachment.Spoilage != null)
			{
				AddSpoilage();
			}

			if (this._request.Attachment.SpoilageDetail != null)
			{
				AddSpoilageDatails();
			}

			if (this._request.LastTable != null)
			{
				AddLastTable();
			}
			return base._cr;
		}

		private void AddLastTable()
		{
			var lastTablePart = new PS3700.Part
			{
				Untyped = XElement.Parse(Resources.LastTableDescription)
			};

			// Unlike the other helpers, the result is not assigned back to _cr, so this table is
			// drawn into the current _cr in place.
			lastTablePart.DrawLastTable(_cr, this._request.LastTable);
		}

		private void AddSpoilageDatails()
		{
			PS3700.Part spoilageDetailsPart = new PS3700.Part();
			spoilageDetailsPart.Untyped = XElement.Parse(Resource_2013.PS3600fcmSpoilageDetails);
			_cr = spoilageDetailsPart.DrawSpoilageDetails(_cr, this._request.Attachment.SpoilageDetail);
		}

		private void AddSpoilage()
		{
			PS3700.Part spoilagePart = new PS3700.Part();
			spoilagePart.Untyped = XElement.Parse(Resource_2013.PS3600fcmSpoilage);
			_cr = spoilagePart.DrawSpoilage(_cr, this._request.Attachment.Spoilage);
		}

		protected override List<RptxImage> GetImages()
		{
			// The round stamp is drawn only when a job ID is present; otherwise no images are
			// returned.
			if (!string.IsNullOrEmpty(_request.Page1Data.StampJobID))
			{
				List<RptxImage> res = new List<RptxImage>();

				RptxImage i1 = new RptxImage(RoundStampBuilder.MakeRoundStamp(_request.Page1Data.StampJobID, _request.Page1Data.StampMailingGroupID, _request.Page1Data.StampPSID, _request.Page1Data.StampSite));

				i1.XPosition = 435;
				i1.YPosition = 650;
				i1.Dpi = 300;

				res.Add(i1);

				return res;
			}
			return base.GetImages();
		}

		private void GeneratePart(string partIndex, string partDescription)
		{
			// Codes are compared upper-cased against single capital letters; with no matching
			// part, null is passed to DrawPart.
			var part = _request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
			var tempPart = new PS3700.Part
			{
				RowsWithDataOnly = true,
				Untyped = XElement.Parse(partDescription)
			};

			_cr = tempPart.DrawPart(_cr, part, _request.Attachment.HeaderInfo);
		}

		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents
			{
				hasInstructionsPage = false,
				FormName = "3600-FCM",
				FormVersion = "January 2013",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}

	}
	#endregion
}
