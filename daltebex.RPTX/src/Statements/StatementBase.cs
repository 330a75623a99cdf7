using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FontStyle = System.Drawing.FontStyle;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Xps.Packaging;
using daltebex.RPTX.Properties;
using wbXMLRequest;
using daltebex.DABOX.BarCodeServiceLayer;
using System.Xml.Linq;
using System.Printing.Interop;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Markup;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements
{
	/// <summary>
	/// This is a base class for Statements
	/// </summary>
	public abstract class StatementBase<T> where T : XTypedElement
	{
		/// <summary>
		/// Each statement instance creates its own System.Drawing fonts, and none are disposed
		/// here.
		/// </summary>
		protected Font _FontArial6 = new Font("Arial", 6);
		protected Font _FontArial6Bold = new Font("Arial", 6, FontStyle.Bold);

		protected Font _FontArial7 = new Font("Arial", 7);
		protected Font _FontArial7Bold = new Font("Arial", 7, FontStyle.Bold);

		protected Font _FontArial8 = new Font("Arial", 8);
		protected Font _FontArial8Bold = new Font("Arial", 8, FontStyle.Bold);

		protected Font _FontArial9 = new Font("Arial", 9);
		protected Font _FontArial9Bold = new Font("Arial", 9, FontStyle.Bold);

		protected Font _FontArial10 = new Font("Arial", 10);
		protected Font _FontArial10Bold = new Font("Arial", 10, FontStyle.Bold);

		protected Font _FontArial11 = new Font("Arial", 11);
		protected Font _FontArial11Bold = new Font("Arial", 11, FontStyle.Bold);

		protected Font _FontArial12 = new Font("Arial", 12);
		protected Font _FontArial12Bold = new Font("Arial", 12, FontStyle.Bold);

		protected Font _FontArial16 = new Font("Arial", 16);
		protected Font _FontArial16Bold = new Font("Arial", 16, FontStyle.Bold);

		protected Font _FontArial6Italic = new Font("Arial", 6, FontStyle.Italic);
		protected Font _FontArial7Italic = new Font("Arial", 7, FontStyle.Italic);
		protected Font _FontArial8Italic = new Font("Arial", 8, FontStyle.Italic);
		protected Font _FontArial9Italic = new Font("Arial", 9, FontStyle.Italic);
		protected Font _FontArial10Italic = new Font("Arial", 10, FontStyle.Italic);
		protected Font _FontArial11Italic = new Font("Arial", 11, FontStyle.Italic);
		protected Font _FontArial12Italic = new Font("Arial", 12, FontStyle.Italic);
		protected Font _FontArial16Italic = new Font("Arial", 16, FontStyle.Italic);

		protected Font _smallFont = new Font("Arial", 7);
		protected Font _smallFontBold = new Font("Arial", 7, FontStyle.Bold);

		protected Font _regFont = new Font("Arial", 11);
		protected Font _regFontBold = new Font("Arial", 11, FontStyle.Bold);

		protected Font _bigFont = new Font("Arial", 15);
		protected Font _bigFontBold = new Font("Arial", 15, FontStyle.Bold);

		protected Font _hugeFont = new Font("Arial", 23);
		protected Font _hugeFontBold = new Font("Arial", 23, FontStyle.Bold);

		/// <summary>
		/// Typed request.
		/// </summary>
		protected T _request;

		protected string _statementType;
		protected byte[] _template;
		protected CompositeReport _cr;
		protected string _ReportFileFullName;
		protected string _templateName;
		protected XElement _page1;


		/// <summary>
		/// Create statement - should be realized in derived class.
		/// </summary>
		/// <returns>Created statement</returns>
		public virtual string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			// Base behaviour, used when a derived class does not override: it requires both the
			// request and the template, and returns a random .pdf path without writing a file.
			if (_request == null)
				throw new NullReferenceException("Statement request node not found.");

			if (_template == null)
				throw new NullReferenceException("Statement Template is null.");

			return Path.Combine(request.StatementFilePath, Guid.NewGuid().ToString() + ".pdf");
		}



		/// <summary>
		/// To override in derived classes. This function is used to retrive images from request and add them to pdf buffer.
		/// Use GetImageFromBytes
		/// </summary>
		protected virtual List<RptxImage> GetImages()
		{
			// Null means the statement has no images; overrides return a list of positioned
			// images.
			return null;
		}

		protected virtual CompositeReport GetDynamicContent()
		{
			return null;
		}

		/// <summary>
		/// Retrive all fields by they name from request and add them to collection of strings.
		/// </summary>
		/// <returns></returns>
		protected virtual Dictionary<string, string> GetFields()
		{
			Dictionary<string, string> res = new Dictionary<string, string>();

			// With no page set, the whole typed request is used as the field source.
			if (_page1 == null)
				_page1 = _request.Untyped;

			// Fields are keyed by element name across all descendants; on a duplicate name the
			// first element in document order wins and later ones are ignored.
			foreach (XElement element in _page1.Descendants())
				if (!res.ContainsKey(element.Name.ToString()))
					res.Add(element.Name.ToString(), element.Value);

			return res;
		}

		/// <summary>
		/// Function is used to add media headers and footers
		/// </summary>
		protected virtual PageHeaderFooterContents GetPageHeaderFooterContents()
		{
			return null;
		}

		/// <summary>
		/// Function takes a long string and returns an array, with 2 elements: it find a safe break
		/// point after a maximum of 'maxLengthFirstLine' and tries to break it between words
		/// but if possible after a comma, otherwise after a space
		/// </summary>
		protected string[] ConvertToTwoLines(string contentStr, int maxLengthFirstLine)
		{
			// Split firm name in two lines
			string[] arT = { "", "" };
			// Check if line is too long
			if (contentStr.Length > maxLengthFirstLine)
			{
				// If the 'Firm Name' is too long to be printed on 1 line, break it into two
				// Look for a split after comma - ideal
				string s1 = contentStr.Substring(0, maxLengthFirstLine);
				// The +1 keeps the comma on the first line, and a missing comma gives 0. Example:
				// "Acme, Inc Trading" with max 10 gives "Acme," and "Inc Trading".
				int index = s1.LastIndexOf(",") + 1;
				if (index > 0)
				{   // There is a comma, break it there
					arT[0] = s1.Substring(0, index);
					arT[1] = contentStr.Substring(index, contentStr.Length - index).Trim();
				}
				else
				{   // There is no comma, break it after a space
					// The space stays at the end of the first line; the second line is trimmed.
					index = s1.LastIndexOf(" ") + 1;
					if (index > 0)
					{   // There is a space, break it there
						arT[0] = s1.Substring(0, index);
						arT[1] = contentStr.Substring(index, contentStr.Length - index).Trim();
					}
					else
					{   // No other options, break it at the maximum length
						// With no comma or space, this is a hard cut at exactly maxLengthFirstLine
						// characters.
						arT[0] = s1.Substring(0, maxLengthFirstLine);
						arT[1] = contentStr.Substring(maxLengthFirstLine, contentStr.Length - maxLengthFirstLine).Trim();
					}
				}
			}
			else arT[0] = contentStr;

			return arT;
		}		
	}

	#region StatementPS3602NV_201401
	/// <summary>
	/// This class is intended to create *.xps 3602NV-2014-01.
	/// </summary>
	public class StatementPS3602NV_201401 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_201401LocalType>
	{
		private const String xpsExtension = ".xps";
		private const String pdfExtension = ".pdf";

		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			if (request.GenerateStatementRequest3602NV_201401 == null)
				throw new Exception("Statement request node not found.");

			// Initialize fields
			_request = request.GenerateStatementRequest3602NV_201401;
			_statementType = request.StatementType;

			StatementPS3602N_201401 statementN = new StatementPS3602N_201401();
			// The N document is built first, because its page count sets the starting page number
			// of the C document.
			string pathN = statementN.CreateStatementForRV(request);

			string pathC = new StatementPS3602C_201401(statementN.PagesCount + 1).CreateStatement(request);

			string ReportFileFullName;

			if (File.Exists(pathN) && File.Exists(pathC))
			{
				// Merge and convert to pdf
				DateTime now = DateTime.Now;
				string guid = Guid.NewGuid().ToString().Replace("-", "");

				string xpsName = Path.Combine(request.StatementFilePath, String.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", now, guid));
				// This writes a combined XPS next to the inputs and must run before the
				// conversions below, which delete the source XPS files.
				Rollup(xpsName, new List<string> { pathN, pathC });

				ReportFileFullName = Path.Combine(request.StatementFilePath, String.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf", now, guid));
				// Each conversion deletes its XPS source after success, so only the merged PDF and
				// the rolled-up XPS remain.
				String pdfFileN = ConvertXpsToPdf(pathN);
				String pdfFileC = ConvertXpsToPdf(pathC);
				// Pages are merged in list order, N and then C, matching the numbering started at
				// PagesCount + 1.
				MergePDF(new List<String> { pdfFileN, pdfFileC }, ReportFileFullName);
				try
				{
					File.Delete(pdfFileN);
					File.Delete(pdfFileC);
				}
				catch (Exception exc)
				{
					// A delete failure is reported only after the merged PDF is saved.
					throw new Exception(String.Format("Can not Delete file. {0}.", "\n" + exc.Message));
				}
			}
			else throw new Exception(String.Format("Output Files not Found.\n{0}\n{1}", pathN, pathC));

			return ReportFileFullName;
		}

		private static void MergePDF(List<String> inputFiles, String resultedFilePath)
		{
			try
			{
				PdfSharp.Pdf.PdfDocument outPDFDocument = new PdfSharp.Pdf.PdfDocument();
				foreach (String file in inputFiles)
				{
					// Import mode is needed by PDFsharp to copy pages into another document.
					PdfSharp.Pdf.PdfDocument inPDFDocument = PdfSharp.Pdf.IO.PdfReader.Open(
						file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

					int pageCount = inPDFDocument.PageCount;
					for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
					{
						PdfSharp.Pdf.PdfPage oPage = inPDFDocument.Pages[pageIndex];
						outPDFDocument.AddPage(oPage);
					}
				}
				outPDFDocument.Save(resultedFilePath);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private String ConvertXpsToPdf(String xpsPath)
		{
			if (String.IsNullOrEmpty(xpsPath))
			{
				throw new ArgumentNullException("xpsPath");
			}

			// GetExtension returns "" (not null) for a path with no extension, and the comparison
			// is case-sensitive.
			String signature = Path.GetExtension(xpsPath);
			if (signature == null)
			{
				xpsPath += xpsExtension;
			}
			else if (signature != xpsExtension)
			{
				// String.Replace swaps every occurrence of the extension text, including any in
				// folder names.
				xpsPath = xpsPath.Replace(signature, xpsExtension);
			}

			// The PDF path is derived from the name given to the converter, which writes its
			// output next to the input.
			String pdfPath = xpsPath.Replace(xpsExtension, pdfExtension);
			try
			{
				if (IsFilesInUse(xpsPath))
				{
					// A single five-second wait with no recheck; conversion goes ahead even if the
					// file is still locked.
					System.Threading.Thread.Sleep(5000);
				}
				PdfSharp.Xps.XpsConverter.Convert(xpsPath);

				File.Delete(xpsPath);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return pdfPath;
		}

		public void Rollup(string filename, List<string> filenames)
		{
			try
			{
				// A package is used as a container for the XPS Document.
				System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(filename, FileMode.Create);

				// Create an xpsWriter to write content
				// into the XPS Document package.
				System.Windows.Xps.XpsDocumentWriter xpsWriter = System.Windows.Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(new System.Windows.Xps.Packaging.XpsDocument(package));

				// Create a new FixedDocumentSequence.
				System.Windows.Documents.FixedDocumentSequence fixedDocumentSequence = new System.Windows.Documents.FixedDocumentSequence();

				// Add pages from various XPS Documents into the new
				// FixedDocumentSequence.
				foreach (string file in filenames)
				{
					// Each source package is closed only after its pages have been loaded, because
					// GetPageRoot(true) forces each page to load while the source is open.
					System.Windows.Xps.Packaging.XpsDocument xpsDocument = new System.Windows.Xps.Packaging.XpsDocument(file, FileAccess.Read);

					// Get a hold of the DocumentReferenceCollection.
					foreach (System.Windows.Documents.DocumentReference docRef in xpsDocument.GetFixedDocumentSequence().References)
					{
						// Obtain a copy of all the pages from
						// the current FixedDocument in the
						// DocumentReferenceCollection.
						System.Windows.Documents.FixedDocument sourceDoc = docRef.GetDocument(false);
						System.Windows.Documents.FixedDocument targetDoc = new System.Windows.Documents.FixedDocument();
						System.Windows.Documents.DocumentReference targetDocRef = new System.Windows.Documents.DocumentReference();
						targetDocRef.SetDocument(targetDoc);
						foreach (System.Windows.Documents.PageContent page in sourceDoc.Pages)
						{
							System.Windows.Documents.PageContent newPageContent = new System.Windows.Documents.PageContent();
							newPageContent.Source = page.Source;
							((System.Windows.Markup.IUriContext)newPageContent).BaseUri = ((System.Windows.Markup.IUriContext)page).BaseUri;
							// Loads the page now; a lazily loaded page would try to read a package
							// that is already closed when the writer runs.
							newPageContent.GetPageRoot(true);
							targetDoc.Pages.Add(newPageContent);
						}
						fixedDocumentSequence.References.Add(targetDocRef);
					}
					xpsDocument.Close();
				}

				xpsWriter.Write(fixedDocumentSequence);
				package.Close();
			}
			catch (System.IO.FileNotFoundException ex)
			{
				throw ex;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		private bool IsFilesInUse(string path)
		{
			Stream stream;
			// Check if file is in use.
			try
			{
				// Opening for read/write with the default share mode fails while another handle
				// holds the file; any failure, including a missing file, counts as "in use".
				stream = new FileStream(path, FileMode.Open);
				stream.Dispose();
			}
			catch (Exception)
			{
				return true;
			}

			return false;
		}
	}
	#endregion

	#region StatementPS3602NV_201409
	/// <summary>
	/// This class is intended to create *.xps 3602NV-2014-09.
	/// </summary>
	public class StatementPS3602NV_201409 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_201409LocalType>
	{
		private const String XPSExtension = ".xps";
		private const String PDFExtension = ".pdf";

		/// <summary>
		/// Create *.xps statement.
		/// </summary>
		/// <returns>Created file name</returns>
		public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
		{
			if (request.GenerateStatementRequest3602NV_201409 == null)
				throw new Exception("Statement request node not found.");

			// Initialize fields
			_request = request.GenerateStatementRequest3602NV_201409;
			_statementType = request.StatementType;

			StatementPS3602N_201409 statementN = new StatementPS3602N_201409();
			string pathN = statementN.CreateStatementForRV(request);

			// The C document starts numbering at the page after the last page of N.
			string pathC = new StatementPS3602C_201409(statementN.PagesCount + 1).CreateStatement(request);

			string ReportFileFullName;

			if (File.Exists(pathN) && File.Exists(pathC))
			{
				// Merge and convert to pdf
				DateTime now = DateTime.Now;
				string guid = Guid.NewGuid().ToString().Replace("-", "");

				string xpsName = Path.Combine(request.StatementFilePath, String.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", now, guid));
				Rollup(xpsName, new List<string> { pathN, pathC });

				ReportFileFullName = Path.Combine(request.StatementFilePath, String.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf", now, guid));
				String pdfFileN = ConvertXpsToPdf(pathN);
				String pdfFileC = ConvertXpsToPdf(pathC);
				MergePDF(new List<String> { pdfFileN, pdfFileC }, ReportFileFullName);
				try
				{
					File.Delete(pdfFileN);
					File.Delete(pdfFileC);
				}
				catch (Exception exc)
				{
					throw new Exception(String.Format("Can not Delete file. {0}.", "\n" + exc.Message));
				}
			}
			else throw new Exception(String.Format("Output Files not Found.\n{0}\n{1}", pathN, pathC));

			return ReportFileFullName;
		}


		private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
		{
			try
			{
				PdfSharp.Pdf.PdfDocument outPDFDocument = new PdfSharp.Pdf.PdfDocument();
				foreach (string file in inputFiles)
				{
					PdfSharp.Pdf.PdfDocument inPDFDocument = PdfSharp.Pdf.IO.PdfReader.Open(
						file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

					int pageCount = inPDFDocument.PageCount;
					for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
					{
						PdfSharp.Pdf.PdfPage oPage = inPDFDocument.Pages[pageIndex];
						outPDFDocument.AddPage(oPage);
					}
				}
				outPDFDocument.Save(resultedFilePath);
			}
			catch (Exception ex)
			{
				// Mask tails of exception
				throw new Exception(String.Format("Could not merge pdf files. Error {0}", ex.Message));
			}
		}

		private string ConvertXpsToPdf(string xpsPath)
		{
			if (String.IsNullOrEmpty(xpsPath))
				throw new ArgumentNullException("xpsPath");


			String signature = Path.GetExtension(xpsPath);
			if (signature == null)
			{
				xpsPath += XPSExtension;
			}
			else if (signature != XPSExtension)
			{
				xpsPath = xpsPath.Replace(signature, XPSExtension);
			}

			String pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

			try
			{
				if (IsFilesInUse(xpsPath))
				{
					System.Threading.Thread.Sleep(5000);
				}
				PdfSharp.Xps.XpsConverter.Convert(xpsPath);

				File.Delete(xpsPath);
			}
			catch (Exception ex)
			{
				// Mask tails of exception
				throw new Exception(String.Format("Can not create {0} File. Error {1}", pdfPath, ex.Message));
			}

			return pdfPath;
		}

		public void Rollup(string filename, List<string> filenames)
		{
			try
			{
				// A package is used as a container for the XPS Document.
				System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(filename, FileMode.Create);

				// Create an xpsWriter to write content
				// into the XPS Document package.
				System.Windows.Xps.XpsDocumentWriter xpsWriter = System.Windows.Xps.Packaging.XpsDocument.CreateXpsDocumentWriter(new System.Windows.Xps.Packaging.XpsDocument(package));

				// Create a new FixedDocumentSequence.
				System.Windows.Documents.FixedDocumentSequence fixedDocumentSequence = new System.Windows.Documents.FixedDocumentSequence();

				// Add pages from various XPS Documents into the new
				// FixedDocumentSequence.
				foreach (string file in filenames)
				{
					System.Windows.Xps.Packaging.XpsDocument xpsDocument = new System.Windows.Xps.Packaging.XpsDocument(file, FileAccess.Read);

					// Get a hold of the DocumentReferenceCollection.
					System.Windows.Documents.FixedDocumentSequence fxdoc = xpsDocument.GetFixedDocumentSequence();
					// Null sequences and null documents are skipped, so a source with no pages
					// still adds an empty document reference.
					if (fxdoc != null)
					{
						foreach (System.Windows.Documents.DocumentReference docRef in fxdoc.References)
						{
							// Obtain a copy of all the pages from
							// the current FixedDocument in the
							// DocumentReferenceCollection.
							System.Windows.Documents.FixedDocument sourceDoc = docRef.GetDocument(false);
							System.Windows.Documents.FixedDocument targetDoc = new System.Windows.Documents.FixedDocument();
							System.Windows.Documents.DocumentReference targetDocRef = new System.Windows.Documents.DocumentReference();
							targetDocRef.SetDocument(targetDoc);

							if (sourceDoc != null)
							{
								foreach (System.Windows.Documents.PageContent page in sourceDoc.Pages)
								{
									System.Windows.Documents.PageContent newPageContent = new System.Windows.Documents.PageContent
									{
										Source = page.Source
									};
									((IUriContext) newPageContent).BaseUri = ((IUriContext) page).BaseUri;
									newPageContent.GetPageRoot(true);
									targetDoc.Pages.Add(newPageContent);
								}
							}
							fixedDocumentSequence.References.Add(targetDocRef);
						}
					}
					xpsDocument.Close();
				}

				xpsWriter.Write(fixedDocumentSequence);
				package.Close();
			}
			catch (System.IO.FileNotFoundException ex)
			{
				throw ex;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		private bool IsFilesInUse(string path)
		{
			// Check if file is in use.
			try
			{
				// The using block closes the probe handle at once so the check does not hold the
				// file itself.
				using (new FileStream(path, FileMode.Open)){}
			}
			catch (Exception)
			{
				return true;
			}

			return false;
		}

	}
	#endregion
}
