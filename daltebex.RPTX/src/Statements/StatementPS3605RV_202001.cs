/*
 * Assembles the 3605RV statement from two generated XPS parts and returns the path of one merged
 * PDF. CreateStatement stores the request in the inherited _request and _statementType fields and
 * has a StatementPS3605R_202001 render the body part. It then builds a StatementPS3605C_201401,
 * constructed with the body's page count plus one, to render the second part. Rollup writes both
 * parts into one XPS package, ConvertXpsToPdf turns each part into its own PDF and deletes its XPS
 * source, and MergePDF joins the two PDFs in order. Rollup has to run before the conversions,
 * because once they finish the part files are gone.
 */
namespace daltebex.RPTX.Statements
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Threading;
    using System.Windows.Documents;
    using System.Windows.Markup;
    using System.Windows.Xps;
    using System.Windows.Xps.Packaging;

    using PdfSharp.Pdf.IO;
    using PdfSharp.Xps;

    using static wbXMLRequest.wbNPS.StatementMgrLocalType;
    using static wbXMLRequest.wbNPS;

    /// <summary>
    /// The statement ps 3605 rv.
    /// </summary>
    public class StatementPS3605RV_202001 : StatementBase<GenerateStatementRequest3605RV_201504LocalType>
    {
        /// <summary>
        /// ConvertXpsToPdf forces this extension onto its input path and then swaps it for
        /// PDFExtension to get the output path; the comparison is ordinal, so ".XPS" counts as
        /// different and is replaced.
        /// </summary>
        private const string XPSExtension = ".xps";

        private const string PDFExtension = ".pdf";

        /// <summary>
        /// The create statement.
        /// </summary>
        /// <param name="request">The statement request.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            // Without the 3605RV node there is nothing to render, so the call fails before any
            // file is written.
            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            // _request and _statementType live in StatementBase and are set here before either
            // part is generated.
            _request = request.GenerateStatementRequest3605RV_201504;

            _statementType = request.StatementType;

            var bodyPart = new StatementPS3605R_202001();

            // Base path for the body part, made unique with the current time and a dash-free GUID
            // and given no extension; later steps use the path returned by CreateStatementForRV,
            // not this one.
            var outputFilePath = Path.Combine(
                request.StatementFilePath,
                $"Report_3602N_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");

            // bodyPart.PagesCount is read right after this call, so the body must be generated
            // first; a three-page body gives a second part constructed with 4.
            var bodyPartPath = bodyPart.CreateStatementForRV(_request.GenerateStatementRequest3605R_201504, outputFilePath);

            // Получение второй части отчета
            var packagePart3605C = new StatementPS3605C_201401(bodyPart.PagesCount + 1).CreateStatement(request);

            string outputFile;

            // Both part files must exist; if either is missing the else branch throws and lists
            // both paths.
            if (File.Exists(bodyPartPath) && File.Exists(packagePart3605C))
            {
                // Time and GUID are captured once so the rolled-up XPS and the final PDF share one
                // name stem and differ only by extension.
                var dateString = DateTime.Now;

                var guidString = Guid.NewGuid().ToString().Replace("-", "");

                var outputTempFilePath = Path.Combine(
                    request.StatementFilePath,
                    $"Report_3605RV_{dateString:yyyy-MM-dd_hh_mm_ss}_{guidString}.xps");

                // Reads both part files, body first, to write the combined XPS, so it must come
                // before the conversions below, which delete those files.
                this.Rollup(outputTempFilePath, new List<string> { bodyPartPath, packagePart3605C });

                outputFile = Path.Combine(
                    request.StatementFilePath,
                    $"Report_3605RV_{dateString:yyyy-MM-dd_hh_mm_ss}_{guidString}.pdf");

                // Convert to PDF
                var convertedBodyPart = ConvertXpsToPdf(bodyPartPath);
                // Each part becomes a PDF beside its XPS, for example "dir\part.xps" gives
                // "dir\part.pdf", and the XPS is removed.
                var convertedPackagePart = ConvertXpsToPdf(packagePart3605C);
                // List order sets page order in the result: every body page, then every
                // second-part page.
                MergePDF(new List<string> { convertedBodyPart, convertedPackagePart }, outputFile);

                try
                {
                    // Only the two intermediate PDFs are removed; the merged PDF at outputFile is
                    // what the caller gets back.
                    File.Delete(convertedBodyPart);
                    File.Delete(convertedPackagePart);
                }
                catch (Exception ex)
                {
                    // Only the message of the original error is carried into the new exception.
                    throw new Exception($"Can not Delete file. \n{ex.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{bodyPartPath}\n{packagePart3605C}");
            }

            return outputFile;
        }

        /// <summary>
        /// Appends every page of each input PDF, in list order, to a new document and saves it to
        /// resultedFilePath; any failure, including a missing input, surfaces as a plain Exception
        /// carrying the original message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfSharp.Pdf.PdfDocument pdfReport = new PdfSharp.Pdf.PdfDocument();
                foreach (var pdfFile in inputFiles)
                {
                    // PdfSharp requires Import mode for a document whose pages are added to
                    // another document.
                    PdfSharp.Pdf.PdfDocument inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(pdfFile, PdfDocumentOpenMode.Import);

                    int tPageCount = inputDocument.PageCount;
                    for (int tPageIndex = 0; tPageIndex < tPageCount; tPageIndex++)
                    {
                        PdfSharp.Pdf.PdfPage pdfPage = inputDocument.Pages[tPageIndex];
                        pdfReport.AddPage(pdfPage);
                    }
                }

                pdfReport.Save(resultedFilePath);
            }
            catch (Exception e)
            {
                throw new Exception($"Could not merge PDF files. Error {e.Message}");
            }
        }

        /// <summary>
        /// The convert xps to pdf.
        /// </summary>
        /// <param name="xpsPath">The xps path.</param>
        private string ConvertXpsToPdf(string xpsPath)
        {
            // A null or empty path is rejected; any other path is normalised to end in .xps before
            // conversion.
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException(nameof(xpsPath));
            }

            var strExtension = Path.GetExtension(xpsPath);

            // "dir\r" has no extension and becomes "dir\r.xps"; "dir\r.tmp" becomes "dir\r.xps";
            // in both cases the PDF path is "dir\r.pdf".
            if (string.IsNullOrEmpty(strExtension))
            {
                xpsPath += XPSExtension;
            }
            else if (strExtension != XPSExtension)
            {
                xpsPath = xpsPath.Replace(strExtension, XPSExtension);
            }

            // The returned path comes from text replacement, not from the converter, so it relies
            // on the converter writing its PDF beside the XPS under the same name.
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // A file that cannot be opened gets one five-second wait and is then converted
                // anyway; there is no retry loop.
                if (IsFilesInUse(xpsPath))
                {
                    Thread.Sleep(5000);
                }
                XpsConverter.Convert(xpsPath);
                // The XPS is deleted only after a conversion that did not throw; callers must not
                // use xpsPath afterwards.
                File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw new Exception($"Can not create {pdfPath} File. Error {ex.Message}");
            }

            return pdfPath;
        }

        /// <summary>
        /// The rollup.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="filenames">The filenames.</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                // FileMode.Create overwrites any existing file at filename.
                Package package = Package.Open(filename, FileMode.Create);
                XpsDocument doc = new XpsDocument(package);
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc);
                // Receives one document reference per document found in the sources, in file order
                // and then in reference order.
                FixedDocumentSequence fds = new FixedDocumentSequence();

                foreach (string file in filenames)
                {
                    XpsDocument src = new XpsDocument(file, FileAccess.Read);
                    FixedDocumentSequence fdssrc = src.GetFixedDocumentSequence();
                    if (fdssrc != null)
                    {
                        foreach (DocumentReference s in fdssrc.References)
                        {
                            // forceReload is false, so an already loaded document is reused; a
                            // null result still adds an empty document to the output.
                            FixedDocument sf = s.GetDocument(false);
                            FixedDocument df = new FixedDocument();
                            DocumentReference dr = new DocumentReference();
                            dr.SetDocument(df);

                            if (sf != null)
                            {
                                foreach (PageContent pc in sf.Pages)
                                {
                                    // Each page is referenced by its source URI and base URI
                                    // rather than copied, so it resolves against the source
                                    // package.
                                    PageContent newPageContent = new PageContent { Source = pc.Source };
                                    ((IUriContext)newPageContent).BaseUri = ((IUriContext)pc).BaseUri;
                                    // Loads the page while src is still open; src is closed before
                                    // writer.Write runs.
                                    newPageContent.GetPageRoot(true); // create a new page root to link to

                                    df.Pages.Add(newPageContent);
                                }
                            }

                            fds.References.Add(dr);
                        }
                    }

                    src.Close();
                }

                // All pages are written in one call after every source has been read; closing the
                // package flushes the result to disk.
                writer.Write(fds);
                package.Close();
            }
            catch (FileNotFoundException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when the file cannot be opened for read and write; any exception, a missing
        /// file included, counts as in use.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                // The stream is closed at once, because only whether opening succeeded matters.
                using (new FileStream(path, FileMode.Open))
                {
                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }
    }
}
