/*
 * Produces the 3602NV statement PDF by joining a 3602N part and a 3602C part. CreateStatement
 * first has StatementPS3602N_201701 write its XPS, then runs StatementPS3602C_201701 with page
 * numbering continuing from that page count. Rollup combines both XPS files into one report XPS.
 * Each source XPS is then converted to its own PDF, which deletes the XPS, and MergePDF joins the
 * two PDFs into the final file before the intermediate PDFs are removed. The order matters,
 * because conversion deletes the XPS files that Rollup reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Threading;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using static wbXMLRequest.wbNPS;
using FileMode = System.IO.FileMode;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// This class generates statement PDF for 3602NV and related 3602C forms.
    /// </summary>
    public class StatementPS3602NV_201701 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3602NV_201504LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        #region methods

        /// <summary>
        /// Throws when the NV request node is missing, then fills the shared _request and
        /// _statementType fields before building either part.
        /// </summary>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602NV_201504 == null)
            {
                throw new System.Exception("Statement request node not found.");
            }

            //Assign requests and types from client inputs
            _request = request.GenerateStatementRequest3602NV_201504;
            _statementType = request.StatementType;

            StatementPS3602N_201701 statementPs3602RvXPS = new StatementPS3602N_201701();
            var xpsFile3602NV = statementPs3602RvXPS.CreateStatementForRV(request);
            // The 3602C numbering starts one past the 3602N page count; for example, a 3-page
            // 3602N makes the 3602C start at page 4.
            var xpsFile3602C = new StatementPS3602C_201701(statementPs3602RvXPS.PagesCount + 1).CreateStatement(request);
            string pdfFile3602NV;

            // Both intermediate XPS files must exist, or an exception listing both paths is
            // thrown.
            if (File.Exists(xpsFile3602NV) && File.Exists(xpsFile3602C))
            {
                var currentTime = DateTime.Now;
                var reportId = Guid.NewGuid().ToString().Replace("-", "");

                // The same time and reportId feed both the combined XPS name and the PDF name, so
                // the two outputs share a base name.
                var reportName = Path.Combine(request.StatementFilePath, $"Report_3602NV_{currentTime:yyyy-MM-dd_hh_mm_ss}_{reportId}.xps");
                // Rollup runs before conversion because ConvertXpsToPdf deletes each source XPS
                // once its PDF is made.
                Rollup(reportName, new List<string> { xpsFile3602NV, xpsFile3602C });

                pdfFile3602NV = Path.Combine(request.StatementFilePath, $"Report_3602NV_{currentTime:yyyy-MM-dd_hh_mm_ss}_{reportId}.pdf");
                var pdf3602 = ConvertXpsToPdf(xpsFile3602NV);
                var pdfFile3602C = ConvertXpsToPdf(xpsFile3602C);

                // The list order puts the 3602N pages first and the 3602C pages after them in the
                // final PDF.
                MergePDF(new List<string> { pdf3602, pdfFile3602C }, pdfFile3602NV);

                // Only the two intermediate PDFs are removed here; a failure to delete is rethrown
                // with the original message.
                try
                {
                    File.Delete(pdf3602);
                    File.Delete(pdfFile3602C);
                }
                catch (Exception e)
                {
                    throw new Exception($"Can not Delete file. \n{e.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{xpsFile3602NV}\n{xpsFile3602C}");
            }

            return pdfFile3602NV;
        }

        #region Methods for concatenate XPS Statement files

        /// <summary>
        /// Copies every page of each input, in list order, into a new document saved at
        /// resultedFilePath. Inputs are opened in Import mode so their pages can be added to
        /// another document. Any error is rethrown with only its message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument outPdf = new PdfDocument();
                foreach (var file in inputFiles)
                {
                    PdfDocument inPdf = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                    var numPages = inPdf.PageCount;
                    for (int idx = 0; idx < numPages; idx++)
                    {
                        PdfPage page = inPdf.Pages[idx];
                        outPdf.AddPage(page);
                    }
                }
                outPdf.Save(resultedFilePath);
            }
            catch (Exception e)
            {
                throw new Exception($"Could not merge pdf files. Error {e.Message}");
            }
        }

        /// <summary>
        /// Forces the path to end in .xps, derives the PDF path by swapping .xps for .pdf, converts
        /// the file and deletes the XPS. For example, "r.tmp" becomes "r.xps" and the method
        /// returns "r.pdf".
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath)) throw new ArgumentNullException("xpsPath");
            var extension = Path.GetExtension(xpsPath);
            if (extension == null)
                xpsPath += XPSExtension;
            else if (extension != XPSExtension)
                xpsPath = xpsPath.Replace(extension, XPSExtension);

            // Replace acts on every ".xps" in the path, not only the extension.
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);
            try
            {
                // When the file cannot be opened, the code waits 5 seconds once and then converts
                // without checking again.
                if (IsFilesInUse(xpsPath))
                {
                    Thread.Sleep(5000);
                }

                XpsConverter.Convert(xpsPath);
                // The source XPS is removed after conversion, so callers must not read it
                // afterwards.
                File.Delete(xpsPath);
            }
            catch (Exception e)
            {
                throw new Exception($"Can not create {pdfPath} File. Error {e.Message}");
            }
            return pdfPath;
        }

        /// <summary>
        /// Builds a new XPS at filename that holds every document from the input files in list
        /// order. FileMode.Create overwrites any existing file. Exceptions are rethrown.
        /// </summary>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                Package package = Package.Open(filename, FileMode.Create);
                var xps_doc_target = new XpsDocument(package);
                var xw = XpsDocument.CreateXpsDocumentWriter(xps_doc_target);
                FixedDocumentSequence fds = new FixedDocumentSequence();
                foreach (var item in filenames)
                {
                    // Each source is opened read-only and closed at the end of its iteration, so
                    // its pages have to be loaded before that close.
                    var xps_doc = new XpsDocument(item, FileAccess.Read);
                    var fixedDocumentSequence = xps_doc.GetFixedDocumentSequence();
                    if (fixedDocumentSequence != null)
                    {
                        foreach (DocumentReference doc in fixedDocumentSequence.References)
                        {
                            // For each source document, a new FixedDocument is filled with page
                            // references, and a DocumentReference to it is added even when the
                            // source is null and no pages are copied.
                            FixedDocument docSource = doc.GetDocument(false);
                            FixedDocument docModified = new FixedDocument();
                            DocumentReference docRef = new DocumentReference();
                            docRef.SetDocument(docModified);
                            if (docSource != null)
                                foreach (PageContent pageContent in docSource.Pages)
                                {
                                    // The new page points at the same source URI. Copying the base
                                    // URI lets that relative source resolve against the original
                                    // package.
                                    PageContent pageReference = new PageContent
                                    {
                                        Source = pageContent.Source
                                    };
                                    ((IUriContext)pageReference).BaseUri = ((IUriContext)pageContent).BaseUri;
                                    // Passing true forces the page to load now, while the source
                                    // package is still open.
                                    pageReference.GetPageRoot(true);
                                    docModified.Pages.Add(pageReference);
                                }
                            fds.References.Add(docRef);
                        }
                    }

                    xps_doc.Close();
                }

                // The whole sequence is written through the writer of the target package, and the
                // package is then closed to finish the file.
                xw.Write(fds);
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
        /// Returns true when the file cannot be opened with FileMode.Open. Any exception counts, so
        /// a missing file is also reported as in use.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                // The stream is disposed at once; opening it is the only test.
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

        #endregion

        #endregion
    }
}
