/*
 * Builds a combined RV statement from a 3602R report and a 3602C report whose constructor gets the
 * 3602R page count plus one, then joins the two XPS outputs. They are first rolled up into one XPS
 * package. Each is then converted to PDF, and the PDFs are merged page by page into a file named
 * with the rollup's timestamp and GUID. Rollup must run before the conversions, because
 * ConvertXpsToPdf deletes each source XPS after converting it.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602RV_202101 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201504LocalType>
    {
        #region Overrides of StatementBase

        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
                throw new Exception("Statement request node not found.");

            _request = request.GenerateStatementRequest3602RV_201504;
            _statementType = request.StatementType;

            var statement3602R = new StatementPS3602R_202101();

            // The base path has no extension, and "hh" is a 12-hour clock, so 2:05 PM gives
            // "02_05".
            string resultedFilePath = Path.Combine(request.StatementFilePath, $"Report_3602N_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");

            string output3602R = statement3602R.CreateStatementForRV(_request.GenerateStatementRequest3602R_201504, resultedFilePath);

            // After a 4-page 3602R, the 3602C constructor receives 5.
            string output3602C = new StatementPS3602C_201701(statement3602R.PagesCount + 1).CreateStatement(request);

            string outputFile;

            // Both reports must exist on disk; if either is missing, nothing is rolled up or
            // converted and the method throws with both paths.
            if (File.Exists(output3602R) && File.Exists(output3602C))
            {
                // The date and GUID are taken once so that the .xps rollup and the .pdf result
                // share the same base name.
                var rollupDate = DateTime.Now;
                var rollupGuid = Guid.NewGuid().ToString().Replace("-", "");
                var rollupPath = Path.Combine(request.StatementFilePath, $"Report_3602RV_{rollupDate:yyyy-MM-dd_hh_mm_ss}_{rollupGuid}.xps");
                Rollup(rollupPath, new List<string> { output3602R, output3602C });

                outputFile = Path.Combine(request.StatementFilePath, $"Report_3602RV_{rollupDate:yyyy-MM-dd_hh_mm_ss}_{rollupGuid}.pdf");

                // Conversion deletes each input XPS, so these calls come after Rollup, which still
                // reads both files.
                var xpsTo3602R = ConvertXpsToPdf(output3602R);
                var xpsTo3602C = ConvertXpsToPdf(output3602C);

                MergePDF(new List<string> { xpsTo3602R, xpsTo3602C }, outputFile);

                // Only the two intermediate PDFs are removed here; the merged PDF and the XPS
                // rollup remain.
                try
                {
                    File.Delete(xpsTo3602R);
                    File.Delete(xpsTo3602C);
                }
                catch (Exception exception)
                {
                    throw new Exception($"Can not Delete file. \n{exception.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{output3602R}\n{output3602C}");
            }

            return outputFile;
        }

        /// <summary>
        /// Pages are appended in input order, so the 3602R pages come before the 3602C pages. Any
        /// failure is rethrown with only the inner message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument outPdf = new PdfDocument();

                foreach (string file in inputFiles)
                {
                    PdfDocument inputPDF = PdfReader.Open(file, PdfDocumentOpenMode.Import);

                    int numberPages = inputPDF.PageCount;

                    for (int idx = 0; idx < numberPages; idx++)
                    {
                        PdfPage page = inputPDF.Pages[idx];
                        outPdf.AddPage(page);
                    }
                }

                outPdf.Save(resultedFilePath);
            }
            catch (Exception exception)
            {
                throw new Exception($"Could not merge pdf files. Error {exception.Message}");
            }
        }

        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
                throw new ArgumentNullException(nameof(xpsPath));

            // Normalizes the extension. "Report_x" becomes "Report_x.xps", and for "Report_x.tmp"
            // every ".tmp" in the whole path is replaced by ".xps".
            string xpsExtension = Path.GetExtension(xpsPath);

            if (string.IsNullOrEmpty(xpsExtension))
                xpsPath += XPSExtension;

            else if (xpsExtension != XPSExtension)
                xpsPath = xpsPath.Replace(xpsExtension, XPSExtension);

            // The returned path swaps every ".xps" in the string for ".pdf", so "Report_x.xps"
            // yields "Report_x.pdf".
            string outputPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // The wait happens once, with no recheck, so a file still locked after five
                // seconds goes straight to conversion.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }
                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception exception)
            {
                throw new Exception($"Can not create {outputPath} File. Error {exception.Message}");
            }

            return outputPath;
        }

        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                // FileMode.Create overwrites any existing file at this path.
                System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(filename, System.IO.FileMode.Create);
                XpsDocument xpstarget = new XpsDocument(package);
                XpsDocumentWriter xpswriter = XpsDocument.CreateXpsDocumentWriter(xpstarget);
                FixedDocumentSequence outputSequence = new FixedDocumentSequence();

                foreach (var input in filenames)
                {
                    XpsDocument xpsInput = new XpsDocument(input, FileAccess.Read);
                    FixedDocumentSequence seqIn = xpsInput.GetFixedDocumentSequence();

                    if (seqIn != null)
                    {
                        foreach (DocumentReference docRefIn in seqIn.References)
                        {
                            // Each input document becomes a new FixedDocument whose pages point at
                            // the original page sources through the copied BaseUri.
                            FixedDocument docIn = docRefIn.GetDocument(false);

                            FixedDocument newDoc = new FixedDocument();
                            DocumentReference docRef = new DocumentReference();
                            docRef.SetDocument(newDoc);

                            if (docIn != null)
                            {
                                foreach (PageContent pgIn in docIn.Pages)
                                {
                                    PageContent newPage = new PageContent
                                    {
                                        Source = pgIn.Source
                                    };
                                    ((IUriContext)newPage).BaseUri = ((IUriContext)pgIn).BaseUri;

                                    // Forcing the page root to load here reads the page while its
                                    // input package is still open, before xpsInput.Close below.
                                    newPage.GetPageRoot(true);
                                    newDoc.Pages.Add(newPage);
                                }
                            }
                            // The reference is added even when docIn is null, which yields an
                            // empty document in the sequence.
                            outputSequence.References.Add(docRef);
                        }
                    }
                    xpsInput.Close();
                }
                // Closing the package after writing is what completes the rollup file on disk.
                xpswriter.Write(outputSequence);
                package.Close();
            }
            catch (FileNotFoundException fnfe)
            {
                throw fnfe;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns true when opening the file fails for any reason, including a missing file or a
        /// bad path, not only a lock. The default access for FileMode.Open is read/write.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (var f = new FileStream(path, FileMode.Open))
                {

                }
            }
            catch (Exception e)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
