/*
 * Builds a combined 3602NV statement from two parts and returns the path of one merged PDF. It
 * generates the 3602N part as XPS, then generates the 3602C part from the same request. It
 * converts each XPS to PDF and merges the PDFs with the 3602N pages first. CreateStatement drives
 * the whole sequence: ConvertXpsToPdf relies on IsFilesInUse, and Rollup also joins both XPS parts
 * into one XPS package in the output folder. The per-part XPS files are deleted during conversion,
 * and the per-part PDFs are deleted after merging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// CreateStatement sets the inherited _request and _statementType before anything below reads
    /// them.
    /// </summary>
    public class StatementPS3602NV_202101 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3602NV_201504LocalType>
    {
        #region Constants

        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        #endregion

        #region Base Implementation

        /// <summary>
        /// Throws if the request has no 3602NV node, or if either part file is missing after
        /// generation. The rollup XPS and the merged PDF share one timestamp and GUID, so their
        /// names differ only in extension.
        /// </summary>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602NV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            _request = request.GenerateStatementRequest3602NV_201504;
            _statementType = request.StatementType;

            var statement3602N = new StatementPS3602N_202101();
            // The base name takes a timestamp with a 12-hour hh field and a GUID with its hyphens
            // removed (32 hex characters). Two calls in the same second therefore still get
            // distinct names. No extension is added here.
            var pathToStatement3602N = Path.Combine(request.StatementFilePath, string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now,
                Guid.NewGuid().ToString().Replace("-", "")));
            var statement3602NFilePath = statement3602N.CreateStatementForRV(_request.GenerateStatementRequest3602N_201504, pathToStatement3602N);

            // PagesCount is read only after CreateStatementForRV has run, and the 3602C part
            // receives that count plus one. For a 3602N part of 3 pages, the argument is 4.
            var statement3602C = new StatementPS3602C_201701(statement3602N.PagesCount + 1);
            var statement3602CFilePath = statement3602C.CreateStatement(request);

            // Both parts must exist on disk before any conversion. If either is missing, the
            // exception message lists both paths.
            if (File.Exists(statement3602NFilePath) && File.Exists(statement3602CFilePath))
            {
                var dateTime = DateTime.Now;
                var fileName = Guid.NewGuid().ToString().Replace("-","");
                var pathToTemporaryXps = Path.Combine(request.StatementFilePath, string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", dateTime, fileName));
                // Rollup reads both XPS files, so it has to run before ConvertXpsToPdf, which
                // deletes each XPS after converting it.
                Rollup(pathToTemporaryXps, new List<string> { statement3602NFilePath, statement3602CFilePath });
                var result = Path.Combine(request.StatementFilePath, string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf", dateTime, fileName));
                var pdf3602N = ConvertXpsToPdf(statement3602NFilePath);
                var pdf3602C = ConvertXpsToPdf(statement3602CFilePath);
                // The array order sets the page order of the result: all 3602N pages, then all
                // 3602C pages.
                MergePDF(new[] {pdf3602N, pdf3602C}, result);
                // Once merged, the per-part PDFs are intermediates. A delete failure still
                // surfaces as an exception, even though the merged file already exists.
                try
                {
                    File.Delete(pdf3602N);
                    File.Delete(pdf3602C);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Can not Delete file. \n{0}.", ex.Message));
                }

                return result;
            }
            else
            {
                throw new Exception(string.Format("Output Files not Found.\n{0}\n{1}", statement3602NFilePath, statement3602CFilePath));
            }
        }

        /// <summary>
        /// Opens each input in Import mode, which PdfSharp needs before pages can be added to
        /// another document. It appends every page in input order and saves once at the end. An
        /// empty input list gives a document with no pages, and any failure is rethrown as a plain
        /// Exception carrying the original message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument outputPdfDocument = new PdfDocument();

                foreach (string file in inputFiles)
                {
                    //вВыбор файла к присоединению
                    PdfDocument inputPdfDocument = PdfReader.Open(file, PdfDocumentOpenMode.Import);

                    //извлечение каждой страницы
                    var count = inputPdfDocument.PageCount;
                    for (int idx = 0; idx < count; idx++)
                    {
                        PdfPage page = inputPdfDocument.Pages[idx];

                        //добавление страницы
                        outputPdfDocument.AddPage(page);
                    }
                }

                outputPdfDocument.Save(resultedFilePath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not merge pdf files. Error {0}", ex.Message));
            }
        }

        /// <summary>
        /// Forces the path to end in .xps, converts that file, deletes the XPS and returns the
        /// matching .pdf path. For "Report_a" it converts "Report_a.xps" and returns
        /// "Report_a.pdf". For "Report_a.tmp" it uses "Report_a.xps".
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException("xpsPath");
            }

            var extension = Path.GetExtension(xpsPath);
            if (string.IsNullOrEmpty(extension))
            {
                xpsPath += XPSExtension;
            }
            else if (extension != XPSExtension)
            {
                // String.Replace swaps every occurrence of the extension text in the path, not
                // only the final one.
                xpsPath = xpsPath.Replace(extension, XPSExtension);
            }

            // This name is computed here, not reported by the converter. MergePDF finds the file
            // only if this name matches where XpsConverter.Convert writes its output.
            var pdfResult = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // If the XPS cannot be opened for read and write, the code waits five seconds once
                // and then converts without checking again.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }

                // Conversion and deletion share one try block, so a failed delete is reported as a
                // failure to create the PDF.
                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not create {0} File. Error {1}", pdfResult, ex.Message));
            }

            return pdfResult;
        }

        /// <summary>
        /// Writes a new package at filename, replacing any existing file because of
        /// FileMode.Create, holding the fixed documents of every listed XPS in list order. Each
        /// source document reference becomes a new FixedDocument whose pages point at the original
        /// page parts.
        /// </summary>
        public void Rollup(string filename, List<String> filenames)
        {
            try
            {
                Package package = Package.Open(filename, FileMode.Create);

                XpsDocument doc = new XpsDocument(package);
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc);

                FixedDocumentSequence finalDoc = new FixedDocumentSequence();

                // A source whose document sequence is null contributes nothing. A reference whose
                // document is null still adds an empty document.
                foreach (string name in filenames)
                {
                    XpsDocument xpsDoc = new XpsDocument(name, FileAccess.Read);
                    FixedDocumentSequence docSequence = xpsDoc.GetFixedDocumentSequence();
                    if (docSequence != null)
                    {
                        foreach (DocumentReference docReference in docSequence.References)
                        {
                            FixedDocument fd = docReference.GetDocument(false);
                            FixedDocument finalFD = new FixedDocument();
                            DocumentReference newRef = new DocumentReference();
                            newRef.SetDocument(finalFD);

                            if (fd != null)
                            {
                                foreach (PageContent pgContent in fd.Pages)
                                {
                                    PageContent newPage = new PageContent();
                                    // Copying BaseUri along with Source lets the relative page URI
                                    // resolve against the source package.
                                    newPage.Source = pgContent.Source;
                                    ((IUriContext)newPage).BaseUri = ((IUriContext)pgContent).BaseUri;
                                    // Loads the page now, while the source XpsDocument is still
                                    // open, because it is closed at the end of this iteration.
                                    newPage.GetPageRoot(true);
                                    finalFD.Pages.Add(newPage);
                                }
                            }
                            finalDoc.References.Add(newRef);
                        }
                    }
                    xpsDoc.Close();
                }

                // The combined XPS is complete on disk only after the whole sequence is written
                // and the package is closed.
                writer.Write(finalDoc);
                package.Close();
            }
            catch (System.IO.FileNotFoundException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns true whenever opening for read and write throws. That covers a file held by
        /// another process, and also a missing file or any other open error.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open))
                {}
            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
