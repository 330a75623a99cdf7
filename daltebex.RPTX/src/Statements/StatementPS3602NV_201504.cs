/*
 * Builds the combined 3602NV report by generating the 3602N part and then the 3602C part as XPS
 * files. The 3602C part is constructed with one more than the 3602N part's page count. The code
 * merges both XPS files into one package, converts each part to PDF and concatenates those PDFs
 * into the PDF whose path is returned. Rollup must read the part XPS files before ConvertXpsToPdf
 * runs, because conversion deletes each XPS source. The intermediate part PDFs are deleted at the
 * end, and failures surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using xsd = wbXMLRequest;
using pdfdoc = PdfSharp.Pdf;

using System.IO.Packaging;
using System.Threading;


namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The type argument ties this statement to the 3602NV_201504 request node, which
    /// CreateStatement reads from the wrapper request.
    /// </summary>
    public class StatementPS3602NV_201504 :
        StatementBase<xsd.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602NV_201504LocalType>
    {
        /// <summary>
        /// ConvertXpsToPdf compares against this value case-sensitively and also uses it in plain
        /// string replacement to derive the PDF path.
        /// </summary>
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        public override string CreateStatement(xsd.wbNPS.StatementMgrLocalType request)
        {

            // Without the 201504 node there is nothing to build, so the call fails before any file
            // is written.
            if (request.GenerateStatementRequest3602NV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            _request = request.GenerateStatementRequest3602NV_201504;
            _statementType = request.StatementType;

            // This part must be built first, because its PagesCount is read only after
            // CreateStatementForRV has run.
            var statement3602N = new StatementPS3602N_201504();
            var statement3602NFilePath = statement3602N.CreateStatementForRV(request);

            // For example, a 3-page 3602N part gives the 3602C part the value 4.
            var statement3602C = new StatementPS3602C_201504(statement3602N.PagesCount+1);
            var statement3602CFilePath = statement3602C.CreateStatement(request);

            string resultPdfFile;

            // Both part files must be on disk, otherwise nothing is merged or converted and the
            // exception lists both paths.
            if (File.Exists(statement3602NFilePath) && File.Exists(statement3602CFilePath))
            {
                var now = DateTime.Now;
                // The timestamp has one-second resolution, so the dashless GUID keeps apart
                // reports made in the same second, and the same now and uniqueId name both the XPS
                // and the PDF results.
                var uniqueId = Guid.NewGuid().ToString().Replace("-", "");
                var resultFile = string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", now, uniqueId);

                // The merged XPS goes into the request's output folder, and Rollup must finish
                // before the conversions below, since ConvertXpsToPdf deletes each part's XPS
                // file.
                var resultFilePath = Path.Combine(request.StatementFilePath, resultFile);
                    

                // merge pages
                Rollup(resultFilePath, new List<string> {statement3602NFilePath, statement3602CFilePath});

                // rename to pdf
                resultPdfFile = Path.Combine(request.StatementFilePath, string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf", now, uniqueId));

                // we convert from xps to pdf first
                var pdfOf3602N = ConvertXpsToPdf(statement3602NFilePath);
                var pdfOf3602C= ConvertXpsToPdf(statement3602CFilePath);

                //then merge pdfs 
                MergePDF(new List<string> {pdfOf3602N, pdfOf3602C}, resultPdfFile);

                // This runs only after MergePDF has saved the result, since the part PDFs are its
                // inputs, and a failed delete is reported as an error even though the merged PDF
                // already exists.
                try
                {
                    File.Delete(pdfOf3602N);
                    File.Delete(pdfOf3602C);
                }
                catch (Exception fsx)
                {
                    throw new Exception(string.Format("Can not Delete file. \n{0}.", fsx.Message));
                }

            }
            else
            {
                throw new Exception(string.Format("Output Files not Found.\n{0}\n{1}", statement3602NFilePath, statement3602CFilePath));
            }

            // The caller gets the PDF path, while the merged XPS at resultFilePath stays on disk.
            return resultPdfFile;
        }

        /// <summary>
        /// Merge pdf files to one pdf file.
        /// </summary>
        /// <param name="inputFiles">Pdf files.</param>
        /// <param name="resultedFilePath">Result pdf file path.</param>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            // Pages are appended in the order of inputFiles, so the 3602N pages come before the
            // 3602C pages, and the output is saved once after all inputs are read; any failure is
            // rethrown as a plain Exception carrying only the original message.
            try
            {
                var outPdfDocument = new pdfdoc.PdfDocument();
                foreach (var filePath in inputFiles)
                {
                    // Import mode lets pages from this document be added into another PdfDocument.
                    var inputDocument = PdfReader.Open(filePath, PdfDocumentOpenMode.Import);

                    var count = inputDocument.PageCount;
                    for (var idx = 0; idx < count; idx++)
                    {
                        var page = inputDocument.Pages[idx];
                        outPdfDocument.AddPage(page);
                    }
                }
                outPdfDocument.Save(resultedFilePath);
            }
            catch (Exception exception)
            {
                throw new Exception(string.Format("Could not merge pdf files. Error {0}", exception.Message));
            }
        }


        /// <summary>
        /// Convert Xps file to Pdf.
        /// </summary>
        /// <param name="xpsPath">Xps file path.</param>
        /// <returns>Path of converted pdf file.</returns>
        private string ConvertXpsToPdf(string xpsPath)
        {
            // Null and empty paths are both rejected with the same exception type.
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException("xpsPath");
            }

            var ext = Path.GetExtension(xpsPath);

            // A different extension is rewritten, e.g. part.tmp becomes part.xps, and because the
            // comparison is case-sensitive part.XPS is also rewritten to part.xps.
            if (ext == null)
            {
                xpsPath = xpsPath + XPSExtension;
            }
            else if (ext != XPSExtension)
            {
                xpsPath = xpsPath.Replace(ext, XPSExtension);
            }

            // The PDF path is derived by text replacement, e.g. part.xps becomes part.pdf, rather
            // than being reported by the converter.
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // If the file cannot be opened, the code waits once for five seconds and then
                // converts regardless, with no second check.
                if (IsFilesInUse( xpsPath ))
                {
                    Thread.Sleep(5000);
                }

                XpsConverter.Convert(xpsPath);
                // The XPS source is removed after conversion, so callers must have finished
                // reading it, as Rollup does.
                File.Delete(xpsPath);
            }
            catch (Exception fsx)
            {
                // Any failure, including the delete, is reported with the intended PDF path and
                // the original message.
                throw new Exception(string.Format("Can not create {0} File. Error {1}", pdfPath, fsx.Message));
            }
            return pdfPath;
        }

       
        
        #region Merge Pages

        /// <summary>
        /// Creates or overwrites filename as an XPS package and copies every page of each listed
        /// file, in list order, into one FixedDocumentSequence that is written with a single Write
        /// call.
        /// </summary>
        public void Rollup(string filename,  List<string> filenames)
        {
          
            try
            {
                // Open the package.
                Package package = Package.Open(filename, FileMode.Create);
                
                // Open the XPS document and get the XpsDocumentWriter.
                XpsDocument xpsd = new XpsDocument(package);
                XpsDocumentWriter xw = XpsDocument.CreateXpsDocumentWriter(xpsd);

                // This is the container of merged results.
                FixedDocumentSequence seqMerged =  new FixedDocumentSequence();

                foreach (string s in filenames)
                {
                    XpsDocument xpsDocument = new XpsDocument(s, FileAccess.Read);

                    // This is the container of the documents.
                    FixedDocumentSequence seq = xpsDocument.GetFixedDocumentSequence();
                    if (seq != null)
                    {
                        // Add each document from original FixedDocumentSequence to new content.
                        foreach (DocumentReference doc in seq.References)
                        {
                            // Each source document reference becomes a new FixedDocument, so the
                            // merged sequence keeps the document boundaries of the inputs.
                            FixedDocument fdSource = doc.GetDocument(false);

                            FixedDocument fdNew = new FixedDocument();
                            DocumentReference drNew = new DocumentReference();
                            drNew.SetDocument(fdNew);

                            // A reference whose document cannot be loaded still adds an empty
                            // document to the merged sequence.
                            if (fdSource != null)
                            {
                                // Add each page from original FixedDocument to new one.
                                foreach (PageContent pageContent in fdSource.Pages)
                                {
                                    // Add the page.
                                    PageContent newPageContent = new PageContent()
                                    {
                                        Source = pageContent.Source
                                    };

                                    ((IUriContext)newPageContent).BaseUri = ((IUriContext)pageContent).BaseUri;

                                    // Use GetPageRoot to preload the page. The preloaded page
                                    // is then added to the new page.
                                    newPageContent.GetPageRoot(true);
                                    fdNew.Pages.Add(newPageContent);
                                }
                            }
                            seqMerged.References.Add(drNew);
                        }
                    }
                    // Each source is closed before the merged sequence is written, which relies on
                    // its pages having been preloaded above.
                    xpsDocument.Close();
                }

                // Write the merged results once.
                xw.Write(seqMerged);

                // Close the package's associated streams and dispose of
                // the Package object.
                package.Close();
            }
            catch (FileNotFoundException fx)
            {
                throw fx;
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        #endregion


        /// <summary>
        /// Returns true whenever opening the file for read-write fails, which includes a missing
        /// file or denied access as well as a lock held by another process.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (FileStream file = new FileStream(path, FileMode.Open))
                {

                    return false;
                }
            }
            catch (Exception)
            {

                return true;
            }
        }
    }
}
