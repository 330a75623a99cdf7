/*
 * Produces a combined PS 3602 R and C statement as one PDF. The C part is first rendered with
 * StatementPS3602C_201701 only to learn its page count, which is handed to StatementPS3602R_202207
 * before the R part renders. C is then rendered again, constructed with R's page count plus one.
 * Rollup merges the two XPS files into one XPS package. ConvertXpsToPdf then turns each XPS into a
 * PDF and deletes the XPS, MergePDF appends their pages into the final file, and the intermediate
 * PDFs are deleted.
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
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3602RV_202207 : StatementBase<
        StatementMgrLocalType.GenerateStatementRequest3602RV_201504LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            _request = request.GenerateStatementRequest3602RV_201504;
            _statementType = request.StatementType;

            StatementPS3602R_202207 rvPart = new StatementPS3602R_202207();
            // R needs C's page count before it renders, and C's final render needs R's page count,
            // so C is rendered twice; this first pass, with argument 1, is used only for
            // PageCount.
            StatementPS3602C_201701 _tmp = new StatementPS3602C_201701(1);
            _tmp.CreateStatement(request);
            rvPart.NumberOfPagesOfStatementC = _tmp.PageCount;
            _tmp = null;
            // Base path without an extension for the R part. It has its own timestamp and GUID,
            // separate from the names of the final files.
            string fileName = Path.Combine(request.StatementFilePath, $"Report_3602N_{ DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            // Passes the nested 3602-R node of the RV request, not the whole manager request.
            string psR = rvPart.CreateStatementForRV(this._request.GenerateStatementRequest3602R_201504, _statementType, fileName);
            // An R part of 3 pages constructs C with 4.
            string psC = new StatementPS3602C_201701(rvPart.PagesCount + 1).CreateStatement(request);

            // Both renderers must have written their XPS files, or nothing is merged.
            if (!(File.Exists(psR) && File.Exists(psC)))
            {
                throw new Exception($"Output Files not Found.\n{psR}\n{psC}");
            }

            // One timestamp and one GUID are shared, so the rolled-up XPS and the final PDF differ
            // only in extension.
            DateTime now = DateTime.Now;
            string guidString = Guid.NewGuid().ToString().Replace("-", "");
            fileName = Path.Combine(request.StatementFilePath, $"Report_3602RV_{now:yyyy-MM-dd_hh_mm_ss}_{guidString}.xps");
            // Must run before ConvertXpsToPdf, which deletes psR and psC once converted. The
            // combined XPS remains in StatementFilePath.
            Rollup(fileName, new List<string> { psR, psC });

            string resultedFilePath = Path.Combine(request.StatementFilePath, $"Report_3602RV_{now:yyyy-MM-dd_hh_mm_ss}_{guidString}.pdf");
            var inputFiles = new List<string>();
            inputFiles.Add(ConvertXpsToPdf(psR));
            inputFiles.Add(ConvertXpsToPdf(psC));
            // Page order in the PDF follows list order: all R pages, then all C pages.
            MergePDF(inputFiles, resultedFilePath);

            // Only the two intermediate PDFs are removed. If deletion fails, the merged PDF
            // already exists and the error is rethrown with its message.
            try
            {
                File.Delete(inputFiles[0]);
                File.Delete(inputFiles[1]);
            }
            catch (Exception e)
            {
                throw new Exception($"Can not Delete file. \n{e.Message}.");
            }

            return resultedFilePath;
        }

        /// <summary>
        /// Opens each source in Import mode, which PdfSharp requires before its pages can be added
        /// to another document. Pages are appended in input order and the result is saved once. Any
        /// failure, a missing file included, is rethrown as a plain Exception that carries only the
        /// inner message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument destPdfDoc = new PdfDocument();
                foreach (var filePath in inputFiles)
                {
                    PdfDocument pdfDoc = PdfReader.Open(filePath, PdfDocumentOpenMode.Import);
                    int count = pdfDoc.PageCount;
                    for (int i = 0; i < count; i++)
                    {
                        PdfPage page = pdfDoc.Pages[i];
                        destPdfDoc.AddPage(page);
                    }
                }
                destPdfDoc.Save(resultedFilePath);
            }
            catch (Exception e)
            {
                throw new Exception($"Could not merge pdf files. Error {e.Message}");
            }
        }

        /// <summary>
        /// Returns a PDF path made by swapping ".xps" for ".pdf" in the XPS path, so "Report.xps"
        /// gives "Report.pdf". The XPS file is deleted after conversion. A null or empty path
        /// throws ArgumentNullException.
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException(nameof(xpsPath));
            }

            var extension = System.IO.Path.GetExtension(xpsPath);
            // A path whose extension is not ".xps" has that extension replaced, so "Report.tmp" is
            // treated as "Report.xps".
            if (extension == null || extension != XPSExtension)
            {
                if(extension == null)
                {
                    xpsPath += XPSExtension;                    
                }
                else
                {
                    xpsPath = xpsPath.Replace(extension, XPSExtension);
                }
            }

            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);
            try
            {
                // If the file cannot be opened yet, the method waits five seconds once and then
                // converts anyway.
                if(IsFilesInUse(xpsPath))
                {
                    Thread.Sleep(5000);
                }
                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception e)
            {
                throw new Exception($"Can not create {pdfPath} File. Error {e.Message}");
            }

            return pdfPath;
        }

        /// <summary>
        /// Combine one or more XPS documents into a single XPS document.
        /// </summary>
        /// <param name="filename">Name of the file to create with results.</param>
        /// <param name="filenames">List of XPS filenames to combine.</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                // FileMode.Create overwrites any existing file at filename.
                Package package = Package.Open(filename, FileMode.Create); // Open the file                   
                XpsDocument doc = new XpsDocument(package);                // Open as an XPS document
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc); // Create document writer

                FixedDocumentSequence fixedDocumentSequence = new FixedDocumentSequence(); // New combined document
                foreach (string name in filenames)
                {
                    XpsDocument doc2 = new XpsDocument(name, FileAccess.Read);          // Open the doc being combined
                    FixedDocumentSequence fds = doc2.GetFixedDocumentSequence();        // Get the document sequence
                    if (fds != null)
                    {
                        foreach (DocumentReference docRef in fds.References)                // Go through documents in doc to add.
                        {
                            // Each source reference becomes a new reference to a new
                            // FixedDocument, and a null source document still adds an empty entry
                            // to the sequence.
                            FixedDocument fixedDocument = docRef.GetDocument(false);        // Get the document to add
                            FixedDocument newFixedDocument = new FixedDocument();           // Create a blank FixedDocument
                            DocumentReference docRef2 = new DocumentReference();
                            docRef2.SetDocument(newFixedDocument);                          // Set the FixedDocument in the docref.
                            if(fixedDocument != null)
                            {
                                foreach (PageContent sourcePg in fixedDocument.Pages)
                                {
                                    PageContent dpgNew = new PageContent {Source = sourcePg.Source};
                                    ((IUriContext)dpgNew).BaseUri = ((IUriContext)sourcePg).BaseUri;// Copy base uri to resolve resources in the page.
                                    // Loads the page while doc2 is still open; doc2 is closed only
                                    // after all its references have been copied.
                                    FixedPage pageRoot = dpgNew.GetPageRoot(true);      // Load the page
                                    newFixedDocument.Pages.Add(dpgNew);                 // Add page to new FixedDocument
                                }
                                
                            }
                            fixedDocumentSequence.References.Add(docRef2);// Add reference to new combined document
                        }
                    }
                    doc2.Close(); 
                }
                // Written only after every source has been read, so documents appear in the order
                // of the filenames list.
                writer.Write(fixedDocumentSequence);                       // Write the new combined document.
                package.Close();
            }
            catch (FileNotFoundException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Opens the file with FileMode.Open and closes it at once. Any exception, a missing file
        /// included, is reported as true.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
           try
            {
                using (var myStream = new FileStream(path, FileMode.Open))
                {;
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
