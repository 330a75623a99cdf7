/*
 * Produces the combined 3605RV statement. The StatementPS3605R_201901 generator builds the RV
 * part, then StatementPS3605C_201401 builds the second part, and both output files must exist.
 * Both parts are rolled into one XPS package. Each part is then converted to PDF, and the two PDFs
 * are joined page by page into the PDF whose path is returned. Rollup must read the part files
 * before ConvertXpsToPdf deletes them, and the intermediate PDFs are removed at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Microsoft.Win32;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;

using static wbXMLRequest.wbNPS;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605RV_201901 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3605RV_201504LocalType>
    {
        /// <summary>
        /// These are compared case-sensitively below, so a path ending in ".XPS" counts as a
        /// different extension and is rewritten to ".xps".
        /// </summary>
        const string XPSExtension = ".xps";
        const string PDFExtension = ".pdf";

        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            _request = request.GenerateStatementRequest3605RV_201504;
            _statementType = request.StatementType;

            var p3605R = new StatementPS3605R_201901();
            // This must run first, because the second part is built with this generator's
            // PagesCount plus one; for example, 3 RV pages give 4. Rollup later opens the returned
            // path as an XPS package.
            var p3605RVPdf = p3605R.CreateStatementForRV(request);

            //Create Form2
            var p3605CPdf = new StatementPS3605C_201401(p3605R.PagesCount + 1).CreateStatement(request);

            string outputPdf;
            if (File.Exists(p3605RVPdf) && File.Exists(p3605CPdf))
            {
                //Merge PS3605RC and PS3605RV
                var time = DateTime.Now;
                // The rolled-up XPS and the final PDF share this timestamp and GUID and differ
                // only in extension. The hh format is a 12-hour clock without AM/PM, so the GUID
                // is what keeps names apart.
                var guid = Guid.NewGuid().ToString().Replace("-", "");
                //Rollup
                var merged = Path.Combine(request.StatementFilePath, String.Format("Report_3605RV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps",
                                                                                        time, guid));
                // This has to run before ConvertXpsToPdf, which deletes each part's XPS after
                // converting it.
                Rollup(merged, new List<string> { p3605RVPdf, p3605CPdf });

                outputPdf = Path.Combine(request.StatementFilePath, String.Format("Report_3605RV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf",
                                                                                        time, guid));

                var p3605RVPdfConvert = ConvertXpsToPdf(p3605RVPdf);
                var p3605CPdfConvert = ConvertXpsToPdf(p3605CPdf);
                // List order sets page order, so every RV page comes before the second part's
                // pages.
                MergePDF(
                        new List<string> { p3605RVPdfConvert, p3605CPdfConvert },
                        outputPdf);

                // If deleting an intermediate PDF fails, the merged PDF is already written, but
                // the thrown exception takes the place of the return value.
                try
                {
                    File.Delete(p3605RVPdfConvert);
                    File.Delete(p3605CPdfConvert);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Can not Delete file. \n{0}.", ex.Message));
                }
            }
            else
            {
                // This is reached when either part file is missing; nothing is merged and both
                // paths are reported.
                throw new Exception(String.Format("Output Files not Found.\n{0}\n{1}", p3605RVPdf, p3605CPdf));
            }
            return outputPdf;
        }

        /// <summary>
        /// Copies each input's pages, in list order, into a new document saved at resultedFilePath.
        /// Pages can only be added from a source opened in Import mode.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument outputDoc = new PdfDocument();
                foreach (string filePath in inputFiles)
                {
                    PdfDocument doc = PdfReader.Open(filePath, PdfDocumentOpenMode.Import);
                    int pagesCount = doc.PageCount;
                    for (int idx = 0; idx < pagesCount; idx++)
                    {
                        PdfPage page = doc.Pages[idx];
                        outputDoc.AddPage(page);
                    }
                }
                outputDoc.Save(resultedFilePath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not merge PDF files. Error {0}", ex.Message));
            }
        }


        /// <summary>
        /// Writes one XPS package at filename, which FileMode.Create overwrites, holding a copy of
        /// every document reference of each file in list order. A file without a sequence adds
        /// nothing, and a null document still adds an empty document.
        /// </summary>
        public  void Rollup(string filename, List<string> filenames)
        {
            try
            {
                Package pkg = System.IO.Packaging.Package.Open(filename, FileMode.Create);
                XpsDocumentWriter xdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(pkg));

                // This is the master fixed document sequence - Will use it to insert document pages
                FixedDocumentSequence masterDocSequence = new FixedDocumentSequence();


                foreach (string fileName in filenames)
                {
                    //Open Document in a temporary XpsDocument object == doc
                    XpsDocument doc = new XpsDocument(fileName, FileAccess.Read);
                    FixedDocumentSequence seq = doc.GetFixedDocumentSequence();
                    if (seq != null)
                    {
                        //Iterate over Documents in FixedDocumentSequence
                        foreach (DocumentReference docRef in seq.References)
                        {
                            //Iterate over Pages
                            FixedDocument fixedDoc = docRef.GetDocument(false);
                            FixedDocument fixedDocCopy = new FixedDocument();
                            DocumentReference fixedDocRefCopy = new DocumentReference();
                            fixedDocRefCopy.SetDocument(fixedDocCopy);

                            if (fixedDoc != null)
                            {
                                foreach (PageContent pageContent in fixedDoc.Pages)
                                {
                                    PageContent pageContentCopy = new PageContent();
                                    // The copy reuses the source page's part URI and base URI, so
                                    // it resolves against the source package that is still open.
                                    pageContentCopy.Source = pageContent.Source;
                                    ((IUriContext)pageContentCopy).BaseUri = ((IUriContext)pageContent).BaseUri;
                                    // Loads the page now, before doc.Close() below ends access to
                                    // the source package.
                                    pageContentCopy.GetPageRoot(true);
                                    fixedDocCopy.Pages.Add(pageContentCopy);
                                }
                            }
                            masterDocSequence.References.Add(fixedDocRefCopy);
                        }
                    }
                    doc.Close();
                }
                xdw.Write(masterDocSequence);
                pkg.Close();
            }
            catch (FileNotFoundException fnf)
            {
                throw fnf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Example: "C:\r\Report_x" has no extension, so it becomes "C:\r\Report_x.xps", is
        /// converted and deleted, and "C:\r\Report_x.pdf" is returned. Replace swaps every
        /// occurrence of the extension in the path, not only the ending.
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException("xpsPath");
            }

            var extention = Path.GetExtension(xpsPath);

            if (string.IsNullOrEmpty(extention))
            {
                xpsPath += XPSExtension;
            }
            else if (extention != XPSExtension)
            {
                xpsPath = xpsPath.Replace(extention, XPSExtension);
            }
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);
            try
            {
                // A file that cannot be opened, whether locked or missing, gets one five-second
                // wait, and the conversion is attempted either way.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }

                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    string.Format(
                        "Can not create {0} File. Error {1}",
                        pdfPath,
                        ex.Message));
            }
            return pdfPath;
        }

        /// <summary>
        /// Returns true when opening with FileMode.Open throws for any reason; a successful open is
        /// closed straight away by the using block.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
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
