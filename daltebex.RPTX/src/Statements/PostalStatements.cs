/*
 * Builds postal statement documents from request objects. Each statement class copies its section
 * of the request into the fields it inherits, picks a static layout string from a resource, and
 * fills a CompositeReport with the parts the request flags as populated. It then hands everything
 * to a StatementAdapter and returns a .pdf path that shares its stem with the .xps path given to
 * the adapter. GetImages and GetPageHeaderFooterContents override hooks in StatementBase;
 * GetImages overlays a generated round stamp and a DataMatrix barcode. The 3600-FCM classes differ
 * mainly in which resource revision feeds each part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using Image = System.Drawing.Image;

namespace daltebex.RPTX.Statements
{
	/// <summary>
	/// Renders the 3606 statement from a single untyped page element. It adds no dynamic parts, so
	/// the adapter gets an empty CompositeReport and a null attachment.
	/// </summary>
	public class StatementPS3606_201208 : StatementBase<wbXMLRequest.GenerateStatementRequest3606_201208_Type>
	{
		/// <summary>
		/// When set before CreateStatement, the static layout text is changed in place so that
		/// "July 2008" reads "January 2013"; left false, the resource text is used unchanged.
		/// </summary>
		public bool January2013 { get; set; } 
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3606_201208;
			_statementType = request.StatementType;
			_page1 = _request.Untyped;


			// The stem joins a timestamp and a dash-free GUID. The timestamp uses hh, a 12-hour
			// clock, so two runs twelve hours apart get the same timestamp part; the GUID still
			// keeps their names distinct.
			string systemPath = Path.Combine(request.StatementFilePath, string.Format("Report_3606_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

			string fileLocationPdf = string.Format("{0}.pdf", systemPath);
			string fileLocationXps = string.Format("{0}.xps", systemPath);

			string staticContent3606Content = Resource_2013.StaticContent3606_201208;
			// This is a plain string Replace, so it changes every "July 2008" anywhere in the
			// layout text, not only the form version line.
			if (January2013)
			{
				staticContent3606Content = staticContent3606Content.Replace("July 2008", "January 2013");
			}
			if (_request != null)
			{
				if (_page1 != null)
				{
					// The adapter gets the .xps path, while the caller gets the .pdf path with the
					// same stem. Passing true to CreateStatement and producing the PDF are handled
					// inside StatementAdapter.
					var statementAdapter = new StatementAdapter(fileLocationXps, _page1, null, staticContent3606Content, new CompositeReport());
					statementAdapter.CreateStatement(true);
					return fileLocationPdf;
				}
				throw new Exception("Page1 Form is a required node.");
			}
			throw new Exception("Root node not found.");
		}
	}

	/// <summary>
	/// Does the same as the 201208 class, including the request property it reads, but takes its
	/// layout from the 201601 resource and has no date-replacement switch.
	/// </summary>
	public class StatementPS3606_201601 : StatementBase<wbXMLRequest.GenerateStatementRequest3606_201208_Type>
	{

		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3606_201208;
			_statementType = request.StatementType;
			_page1 = _request.Untyped;


			string systemPath = Path.Combine(request.StatementFilePath, string.Format("Report_3606_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

			string fileLocationPdf = string.Format("{0}.pdf", systemPath);
			string fileLocationXps = string.Format("{0}.xps", systemPath);

			string staticContent3606Content = Resource_201601.StaticContent3606_201601;
			if (_request != null)
			{
				if (_page1 != null)
				{
					var statementAdapter = new StatementAdapter(fileLocationXps, _page1, null, staticContent3606Content, new CompositeReport());
					statementAdapter.CreateStatement(true);
					return fileLocationPdf;
				}
				throw new Exception("Page1 Form is a required node.");
			}
			throw new Exception("Root node not found.");
		}
	}

	/// <summary>
	/// Draws the round stamp bitmap that the 3600-FCM statements overlay on page one.
	/// </summary>
	internal class RoundStampBuilder
	{
		/// <summary>
		/// Text is laid out in three stacked blocks: an italic "PostalOne!" title, four detail
		/// lines, and the site in red. Null arguments are concatenated or drawn as empty text, so
		/// "Job ID " + null gives just "Job ID ".
		/// </summary>
		public static Bitmap MakeRoundStamp(string jobID, string mailingGroupID, string PSID, string site)
		{

			var result = new Bitmap(Resource_201504.Stamp_001);


			// The resolution is set before Graphics.FromImage so that measuring and drawing use
			// 300 dpi. At that resolution a 16-point font is about 16/72*300 ≈ 67 pixels tall, so
			// the text scales with the stamp image and not with the screen dpi.
			result.SetResolution(300, 300);
			// make topText
			var arial = new Font(FontFamily.GenericSansSerif, 16);
			var arialTopText = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Italic);
			Brush transculentBlue = new SolidBrush(Color.FromArgb(122, 149, 202));

			StringFormat centerAlign = new StringFormat()
			{
				LineAlignment = StringAlignment.Center,
				Alignment = StringAlignment.Center
			};
			var graphic = Graphics.FromImage(result);
			graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			string topText = "PostalOne!";
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Job ID " + jobID);
			sb.AppendLine("Mailing Group ID");
			sb.AppendLine(mailingGroupID);
			sb.AppendLine("PS# " + PSID);
			// All three blocks are measured before anything is drawn, because each rectangle's
			// size and position depend on these measurements.
			var detailsMeasured = graphic.MeasureString(sb.ToString(), arial);
			var topTextMeasured = graphic.MeasureString(topText, arialTopText);
			var bottomTextMeasured = graphic.MeasureString(site, arial);
			// The three heights are summed so the whole stack can be centred vertically. For
			// example, with a 600-pixel-high image and a sum of 300, the title starts at y = 150.
			// The detail block starts at the title's Bottom and the site at the detail block's
			// Bottom, while each block is centred horizontally on its own at (Width - textWidth) /
			// 2.
			float sumOfSpaces = detailsMeasured.Height + topTextMeasured.Height +
				bottomTextMeasured.Height;

			// vertically center the whole thing;
			RectangleF topRectangle =
				new RectangleF(new PointF((result.Width - topTextMeasured.Width) / 2, (result.Height - sumOfSpaces) / 2), topTextMeasured);
			RectangleF detailRectangle =
				new RectangleF(
					new PointF((result.Width - detailsMeasured.Width) / 2, topRectangle.Bottom),
					detailsMeasured);
			RectangleF bottomRectangle =
				new RectangleF(
					new PointF((result.Width - bottomTextMeasured.Width) / 2, detailRectangle.Bottom),
					bottomTextMeasured);


			graphic.DrawString(topText, arialTopText, transculentBlue, topRectangle, centerAlign);
			graphic.DrawString(sb.ToString(), arial, transculentBlue, detailRectangle, centerAlign);
			// The site line uses the stock red brush and not the blue one, which sets it apart
			// from the other text.
			graphic.DrawString(site, arial, Brushes.Red, bottomRectangle, centerAlign);

			// Flush pushes any pending drawing into the bitmap before it is returned. The returned
			// Bitmap still holds the drawn pixels after the Graphics object goes out of use.
			graphic.Flush();
			return result;
		}
	}

	/// <summary>
	/// Renders the July 2013 3600-FCM statement: page-one data, an attachment with lettered parts,
	/// spoilage tables, a last table and user notes.
	/// </summary>
	public class Statement3600FCM_201307 : StatementBase<wbXMLRequest.GenerateStatementRequest3600FCM_201301_Type>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3600FCM_201301;
			_statementType = request.StatementType;
			// Page1Data and Attachment are dereferenced here, before the checks below. The "Page1
			// Form" exception is raised when Page1Data.Untyped is null.
			_page1 = _request.Page1Data.Untyped;
			var attachment = _request.Attachment.Untyped;


			string systemPath = Path.Combine(request.StatementFilePath, string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

			string fileLocationPdf = string.Format("{0}.pdf", systemPath);
			string fileLocationXps = string.Format("{0}.xps", systemPath);

			if (_request != null)
			{
				if (_page1 != null)
				{
					// GetDynamicContent runs as a constructor argument, so _cr is fully built
					// before the adapter exists. The object initializer then names the barcode
					// element and its position.
					var statementAdapter = new StatementAdapter(fileLocationXps, _page1, attachment,
					  Resource_201307.StaticContent3600FCM_201307, GetDynamicContent())
					{
						barcode2DElement = "CustomBarcodeDataCode128",
						barcode2DElementX = 485,
						barcode2DElementY = 60
					};
					// Set2DBarcode runs after the initializer has set barcode2DElement and its
					// coordinates and before CreateStatement, so the barcode settings are in place
					// when the statement is rendered.
					statementAdapter.Set2DBarcode();
					statementAdapter.CreateStatement(true);
					return fileLocationPdf;
				}
				throw new Exception("Page1 Form is a required node.");
			}
			throw new Exception("Root node not found.");
		}


		/// <summary>
		/// Content is appended to _cr in a fixed order: parts A to F, then S, spoilage, spoilage
		/// details, the last table, and user notes. Changing the order of the blocks changes the
		/// order of the output. A part is drawn only when its SectionIsPopulated flag is true,
		/// whether or not the attachment has a matching part.
		/// </summary>
		protected override CompositeReport GetDynamicContent()
		{
			// Part A
			if (_request.Page1Data.SectionIsPopulatedA)
			{
				GeneratePart("A", Resource_201307.PS3600fcmPartADescription);
			}

			if (_request.Page1Data.SectionIsPopulatedB)
			{
				GeneratePart("B", Resource_201307.PS3600fcmPartBDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedC)
			{
				GeneratePart("C", Resource_201307.PS3600fcmPartCDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedD)
			{
				GeneratePart("D", Resource_201307.PS3600fcmPartDDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedE)
			{
				GeneratePart("E", Resource_201307.PS3600fcmPartEDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedF)
			{
				GeneratePart("F", Resource_201307.PS3600fcmPartFDescription);
			}


			// Part S
			if (_request.Page1Data.SectionIsPopulatedS)
			{
				GeneratePart("S", Resource_201307.PS3600fcmPartSDescription);
			}

			// Spoilage and spoilage details are checked separately, so either one can appear
			// without the other.
			if (_request.Attachment.Spoilage != null)
			{
				AddSpoilage();
			}
			if (_request.Attachment.SpoilageDetail != null)
			{
				AddSpoilageDetails();
			}


			// LastTable hangs off the request root and not off Attachment, unlike the other
			// optional sections.
			if (_request.LastTable != null)
			{
				AddLastTable();
			}

			if (_request.Attachment.UserNotes != null)
			{
				_cr.AddText(_request.Attachment.UserNotes);
			}
			return _cr;
		}

		private void AddLastTable()
		{
			var partLastTable = new Part
			{
				Untyped = System.Xml.Linq.XElement.Parse(Resources.LastTableDescription)
			};
			// Unlike the spoilage and part drawers, this call's result is not assigned back to
			// _cr. It depends on DrawLastTable writing into the report it is given.
			partLastTable.DrawLastTable(_cr, this._request.LastTable);
		}

		private void AddSpoilageDetails()
		{
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201307.PS3600fcmSpoilageDetails) };
			_cr = spoilageInfo.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
		}

		private void AddSpoilage()
		{
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201307.PS3600fcmSpoilage) };
			_cr = spoilageInfo.DrawSpoilage(_cr, _request.Attachment.Spoilage);
		}
		/// <summary>
		/// The round stamp is placed at (435, 650) at 300 dpi to match the bitmap's resolution. The
		/// DataMatrix is placed at (365, 30) at 600 dpi. When a trigger field is null or empty, its
		/// image is simply left out, and the list can come back empty.
		/// </summary>
		protected override List<RptxImage> GetImages()
		{
			var result = new List<RptxImage>();

			// Only StampJobID controls whether the stamp is drawn; the mailing group, PS number
			// and site are passed through even when they are empty.
			if (!string.IsNullOrEmpty( _request.Page1Data.StampJobID ))
			{
				RptxImage roundStamp = new RptxImage(
					RoundStampBuilder.MakeRoundStamp(
						_request.Page1Data.StampJobID,
						_request.Page1Data.StampMailingGroupID,
						_request.Page1Data.StampPSID,
						_request.Page1Data.StampSite));
				roundStamp.XPosition = 435;
				roundStamp.YPosition = 650;
				roundStamp.Dpi = 300;
				result.Add(roundStamp);
			}

			if (!string.IsNullOrEmpty(_request.Page1Data.CustomBarcodeData2DMatrix))
			{
				// The numeric arguments are passed to BarCodeServiceLayer unchanged; the returned
				// image is wrapped just like the stamp.
				RptxImage dataMatrix = new RptxImage(BarCodeServiceLayer.GenerateDataMatrix(_request.Page1Data.CustomBarcodeData2DMatrix, 750, 50, 1600, true));
				dataMatrix.XPosition = 365;
				dataMatrix.YPosition = 30;
				dataMatrix.Dpi = 600;
				result.Add(dataMatrix);
			}
			return result;
		}


		/// <summary>
		/// Parses the part layout from XML text on every call and draws only the rows that have
		/// data, because RowsWithDataOnly is true.
		/// </summary>
		private void GeneratePart(string partIndex, string partDescription)
		{
			// Codes are compared after upper-casing, so a part coded "a" matches "A". When codes
			// repeat, the first match wins. When no part matches, null is passed on to DrawPart. A
			// part whose Code is null makes ToUpper throw.
			var ps3700Part = this._request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
			var drawPageData = new Part
			{
				RowsWithDataOnly = true,
				Untyped = System.Xml.Linq.XElement.Parse(partDescription)
			};
			// DrawPart returns the report to continue with, and that report replaces _cr so later
			// sections append after this part.
			_cr = drawPageData.DrawPart(_cr, ps3700Part, _request.Attachment.HeaderInfo);
		}

		/// <summary>
		/// Supplies the form name and version printed in page headers and footers. The printed-by
		/// and info lines come from the attachment's FooterInfo, which must be present.
		/// </summary>
		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents()
			{
				hasInstructionsPage = false,
				FormName = "3600-FCM",
				FormVersion = "July 2013",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}
	}

	/// <summary>
	/// Renders the January 2014 3600-FCM statement. Its flow matches the 201307 class, but it uses
	/// the 201401 resources and has no part F.
	/// </summary>
	public class Statement3600FCM_201401 : StatementBase<wbXMLRequest.GenerateStatementRequest3600FCM_201401_Type>
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			_request = request.GenerateStatementRequest3600FCM_201401;
			_statementType = request.StatementType;
			_page1 = _request.Page1Data.Untyped;
			var attachment = _request.Attachment.Untyped;


			string systemPath = Path.Combine(request.StatementFilePath, string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

			string fileLocationPdf = string.Format("{0}.pdf", systemPath);
			string fileLocationXps = string.Format("{0}.xps", systemPath);

			if (_request != null)
			{
				if (_page1 != null)
				{
					var statementAdapter = new StatementAdapter(fileLocationXps, _page1, attachment,
					  Resource_201401.StaticContent3600FCM_201401, GetDynamicContent())
					{
						barcode2DElement = "CustomBarcodeDataCode128",
						barcode2DElementX = 485,
						barcode2DElementY = 60
					};
					statementAdapter.Set2DBarcode();
					statementAdapter.CreateStatement(true);
					return fileLocationPdf;
				}
				throw new Exception("Page1 Form is a required node.");
			}
			throw new Exception("Root node not found.");
		}


		/// <summary>
		/// Part F is not checked here, so a populated F section never reaches the output for this
		/// form version.
		/// </summary>
		protected override CompositeReport GetDynamicContent()
		{
			// Part A
			if (_request.Page1Data.SectionIsPopulatedA)
			{
				GeneratePart("A", Resource_201401.PS3600fcmPartADescription);
			}

			if (_request.Page1Data.SectionIsPopulatedB)
			{
				GeneratePart("B", Resource_201401.PS3600fcmPartBDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedC)
			{
				GeneratePart("C", Resource_201401.PS3600fcmPartCDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedD)
			{
				GeneratePart("D", Resource_201401.PS3600fcmPartDDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedE)
			{
				GeneratePart("E", Resource_201401.PS3600fcmPartEDescription);
			}

			// Part S
			if (_request.Page1Data.SectionIsPopulatedS)
			{
				GeneratePart("S", Resource_201401.PS3600fcmPartSDescription);
			}

			if (_request.Attachment.Spoilage != null)
			{
				AddSpoilage();
			}
			if (_request.Attachment.SpoilageDetail != null)
			{
				AddSpoilageDetails();
			}


			if (_request.LastTable != null)
			{
				AddLastTable();
			}

			if (_request.Attachment.UserNotes != null)
			{
				_cr.AddText(_request.Attachment.UserNotes);
			}
			return _cr;
		}

		private void AddLastTable()
		{
			var partLastTable = new Part
			{
				Untyped = System.Xml.Linq.XElement.Parse(Resources.LastTableDescription)
			};
			partLastTable.DrawLastTable(_cr, this._request.LastTable);
		}

		private void AddSpoilageDetails()
		{
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails) };
			_cr = spoilageInfo.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
		}

		private void AddSpoilage()
		{
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201401.PS3600fcmSpoilage) };
			_cr = spoilageInfo.DrawSpoilage(_cr, _request.Attachment.Spoilage);
		}
		protected override List<RptxImage> GetImages()
		{
			var result = new List<RptxImage>();

			if (!string.IsNullOrEmpty(_request.Page1Data.StampJobID))
			{
				RptxImage roundStamp = new RptxImage(
					RoundStampBuilder.MakeRoundStamp(
						_request.Page1Data.StampJobID,
						_request.Page1Data.StampMailingGroupID,
						_request.Page1Data.StampPSID,
						_request.Page1Data.StampSite));
				roundStamp.XPosition = 435;
				roundStamp.YPosition = 650;
				roundStamp.Dpi = 300;
				result.Add(roundStamp);
			}

			if (!string.IsNullOrEmpty(_request.Page1Data.CustomBarcodeData2DMatrix))
			{
				RptxImage dataMatrix = new RptxImage(BarCodeServiceLayer.GenerateDataMatrix(_request.Page1Data.CustomBarcodeData2DMatrix, 750, 50, 1600, true));
				dataMatrix.XPosition = 365;
				dataMatrix.YPosition = 30;
				dataMatrix.Dpi = 600;
				result.Add(dataMatrix);
			}
			return result;
		}


		private void GeneratePart(string partIndex, string partDescription)
		{
			var ps3700Part = this._request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
			var drawPageData = new Part
			{
				RowsWithDataOnly = true,
				Untyped = System.Xml.Linq.XElement.Parse(partDescription)
			};
			_cr = drawPageData.DrawPart(_cr, ps3700Part, _request.Attachment.HeaderInfo);
		}

		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents()
			{
				hasInstructionsPage = false,
				FormName = "3600-FCM",
				FormVersion = "January 2014",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}
	}

	/// <summary>
	/// Renders the September 2014 3600-FCM statement using the 201401 request type, with the layout
	/// resources mixed between revisions as set out in GetDynamicContent.
	/// </summary>
	public class Statement3600FCM_201409 : StatementBase<wbXMLRequest.GenerateStatementRequest3600FCM_201401_Type> 
	{
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{


			// The request is read from the 201409 property but stored in a field typed for 201401,
			// so that property must return the 201401 type.
			_request = request.GenerateStatementRequest3600FCM_201409;
			_statementType = request.StatementType;
			_page1 = _request.Page1Data.Untyped;
			var attachment = _request.Attachment.Untyped;


			string systemPath = Path.Combine(request.StatementFilePath, string.Format("Report_3600FCM_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now, Guid.NewGuid().ToString().Replace("-", "")));

			string fileLocationPdf = string.Format("{0}.pdf", systemPath);
			string fileLocationXps = string.Format("{0}.xps", systemPath);

			if (_request != null)
			{
				if (_page1 != null)
				{
					var statementAdapter = new StatementAdapter(fileLocationXps, _page1, attachment,
					  Resource_201409.StaticContent3600FCM_201409, GetDynamicContent())
					{
						barcode2DElement = "CustomBarcodeDataCode128",
						barcode2DElementX = 485,
						barcode2DElementY = 60
					};
					statementAdapter.Set2DBarcode();
					statementAdapter.CreateStatement(true);
					return fileLocationPdf;
				}
				throw new Exception("Page1 Form is a required node.");
			}
			throw new Exception("Root node not found.");
		}


		/// <summary>
		/// Parts B, C and S and the static layout come from the 201409 resources. Parts A, D and E
		/// and both spoilage layouts come from the 201401 resources. To update one section, change
		/// only its matching resource reference.
		/// </summary>
		protected override CompositeReport GetDynamicContent()
		{
			// Part A
			if (_request.Page1Data.SectionIsPopulatedA)
			{
				GeneratePart("A", Resource_201401.PS3600fcmPartADescription);
			}

			if (_request.Page1Data.SectionIsPopulatedB)
			{
				GeneratePart("B", Resource_201409.PS3600fcmPartBDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedC)
			{
				GeneratePart("C", Resource_201409.PS3600fcmPartCDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedD)
			{
				GeneratePart("D", Resource_201401.PS3600fcmPartDDescription);
			}

			if (_request.Page1Data.SectionIsPopulatedE)
			{
				GeneratePart("E", Resource_201401.PS3600fcmPartEDescription);
			}
			

			// Part S
			if (_request.Page1Data.SectionIsPopulatedS)
			{
				GeneratePart("S", Resource_201409.PS3600fcmPartSDescription);
			}

			if (_request.Attachment.Spoilage != null)
			{
				AddSpoilage();
			}
			if (_request.Attachment.SpoilageDetail != null)
			{
				AddSpoilageDetails();
			}


			if (_request.LastTable != null)
			{
				AddLastTable();
			}

			if (_request.Attachment.UserNotes != null)
			{
				_cr.AddText(_request.Attachment.UserNotes);
			}
			return _cr;
		}

		private void AddLastTable()
		{
			var partLastTable = new Part
			{
				Untyped = System.Xml.Linq.XElement.Parse(Resources.LastTableDescription)
			};
			partLastTable.DrawLastTable(_cr, this._request.LastTable);
		}

		private void AddSpoilageDetails()
		{
			// This class has its spoilage detail and spoilage layouts only in the 201401
			// resources.
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201401.PS3600fcmSpoilageDetails) };
			_cr = spoilageInfo.DrawSpoilageDetails(_cr, _request.Attachment.SpoilageDetail);
		}

		private void AddSpoilage()
		{
			var spoilageInfo = new Part { Untyped = System.Xml.Linq.XElement.Parse(Resource_201401.PS3600fcmSpoilage) };
			_cr = spoilageInfo.DrawSpoilage(_cr, _request.Attachment.Spoilage);
		}
		protected override List<RptxImage> GetImages()
		{
			var result = new List<RptxImage>();

			if (!string.IsNullOrEmpty(_request.Page1Data.StampJobID))
			{
				RptxImage roundStamp = new RptxImage(
					RoundStampBuilder.MakeRoundStamp(
						_request.Page1Data.StampJobID,
						_request.Page1Data.StampMailingGroupID,
						_request.Page1Data.StampPSID,
						_request.Page1Data.StampSite));
				roundStamp.XPosition = 435;
				roundStamp.YPosition = 650;
				roundStamp.Dpi = 300;
				result.Add(roundStamp);
			}

			if (!string.IsNullOrEmpty(_request.Page1Data.CustomBarcodeData2DMatrix))
			{
				RptxImage dataMatrix = new RptxImage(BarCodeServiceLayer.GenerateDataMatrix(_request.Page1Data.CustomBarcodeData2DMatrix, 750, 50, 1600, true));
				dataMatrix.XPosition = 365;
				dataMatrix.YPosition = 30;
				dataMatrix.Dpi = 600;
				result.Add(dataMatrix);
			}
			return result;
		}


		private void GeneratePart(string partIndex, string partDescription)
		{
			var ps3700Part = this._request.Attachment.Parts.Part.Where(p => p.Code.ToUpper() == partIndex).FirstOrDefault();
			var drawPageData = new Part
			{
				RowsWithDataOnly = true,
				Untyped = System.Xml.Linq.XElement.Parse(partDescription)
			};
			_cr = drawPageData.DrawPart(_cr, ps3700Part, _request.Attachment.HeaderInfo);
		}

		/// <summary>
		/// Besides the resource choices, this version string is the only visible output difference
		/// from the 201401 class.
		/// </summary>
		protected override PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return new PageHeaderFooterContents()
			{
				hasInstructionsPage = false,
				FormName = "3600-FCM",
				FormVersion = "September 2014",
				PrintedBy = _request.Attachment.FooterInfo.Version,
				Info1 = _request.Attachment.FooterInfo.Info1,
				Info2 = _request.Attachment.FooterInfo.Info2
			};
		}
	}
}
