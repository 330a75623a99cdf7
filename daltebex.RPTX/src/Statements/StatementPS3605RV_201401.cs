/*
 * Produces the combined 3605RV statement as a single PDF from two separately rendered parts.
 * CreateStatement first renders the R part with StatementPS3605R_201401, then the C part with
 * StatementPS3605C_201401, which starts its page numbers right after the R part. When both XPS
 * files exist, it writes a rolled-up XPS of the two and converts each part to PDF, deleting that
 * part's XPS. It then merges the part PDFs, R first, into the returned file and deletes them. The
 * rolled-up XPS stays beside the PDF under the same time stamp and suffix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using PdfSharp.Xps;
using System.Printing;
using System.Windows.Xps;
using System.Printing.Interop;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605RV_201401 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3605RV_201401LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3605RV_201401 == null)
                throw new Exception("Statement request node not found.");
            
            this._request = request.GenerateStatementRequest3605RV_201401;
            this._statementType = request.StatementType;
            StatementPS3605R_201401 rStmt = new StatementPS3605R_201401();

            // PagesCount is read only after CreateStatementForRV has run; adding one starts the C
            // part on the next page, so an R part of 3 pages gives the C part a first page number
            // of 4.
            string resStmtRPath = rStmt.CreateStatementForRV(request);
            string resStmtCPath = new StatementPS3605C_201401(rStmt.PagesCount + 1).CreateStatement(request);

            string outStmtPath;

            if (File.Exists(resStmtRPath) && File.Exists(resStmtCPath))
            {
                // DateTime.Now is local time; this one value and the suffix below are shared by
                // the XPS and PDF names, so both outputs have the same stem and differ only by
                // extension.
                DateTime UTCnow = DateTime.Now; 
                string suffix; 
                // suffix is assigned inside the argument list, and the value of that assignment is
                // the {1} argument, which is why it is declared without a value above.
                string inttPath = Path.Combine(request.StatementFilePath,
                    string.Format("Report_3605RV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.xps", UTCnow, suffix = Guid.NewGuid().ToString().Replace("-", "")));
                // Rollup reads the part XPS files, so it has to run before ConvertXpsToPdf deletes
                // them.
                Rollup(inttPath, new List<String> { resStmtRPath, resStmtCPath });
                outStmtPath = Path.Combine(request.StatementFilePath,
                string.Format("Report_3605RV_{0:yyyy-MM-dd_hh_mm_ss}_{1}.pdf", UTCnow, suffix));

                // Each PDF is written beside its XPS with the extension swapped, and that XPS is
                // then deleted.
                var resPdfSContPath = ConvertXpsToPdf(resStmtRPath);
                var resPdfContPath = ConvertXpsToPdf(resStmtCPath);

                MergePDF(new List<string> { resPdfSContPath, resPdfContPath }, outStmtPath);

                // The part PDFs are deleted only after the merge succeeds; if MergePDF throws,
                // they stay on disk.
                try
                {
                    File.Delete(resPdfSContPath);
                    File.Delete(resPdfContPath);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Can not Delete file. \n{0}.", ex.Message));
                }
            }
            else
                throw new Exception(string.Format("Output Files not Found.\n{0}\n{1}", resStmtRPath, resStmtCPath));
            
            return outStmtPath;
        }

        /// <summary>
        /// Opens each input in Import mode, which PdfSharp needs before pages can be added to
        /// another document. It appends every page in file order, so list order is page order. Any
        /// failure while opening, copying or saving comes back as an Exception that carries only
        /// the inner message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                PdfDocument outputDocument = new PdfDocument();
                foreach (string file in inputFiles)
                {
                    PdfDocument inputDocument = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                    var cnt = inputDocument.PageCount;
                    for (int i = 0; i < cnt; i++)
                    {
                        PdfPage page = inputDocument.Pages[i];
                        outputDocument.AddPage(page);
                    }
                }

                outputDocument.Save(resultedFilePath);

            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not merge PDF files. Error {0}", ex.Message));
            }
        }

        /// <summary>
        /// For the .xps paths that CreateStatement passes, the extension is kept, and the PDF path
        /// is the same string with .xps replaced by .pdf, so Report_x.xps gives Report_x.pdf.
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
                throw new ArgumentNullException("xpsPath");

            string ext = Path.GetExtension(xpsPath);

            if (ext == null)
                xpsPath += XPSExtension;
            else if (ext != XPSExtension)
                xpsPath = xpsPath.Replace(ext, XPSExtension);

            string outFilePath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // The probe opens the file for read and write. If that fails, the method waits
                // five seconds once and then converts anyway, so a file that is still locked
                // surfaces as the wrapped exception below.
                if (IsFilesInUse(xpsPath)) //If the file is in use, we wait then run again
                    System.Threading.Thread.Sleep(5000);

                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not create {0} File. Error {1}", outFilePath, ex.Message));
            }
            return outFilePath;
        }

        /// <summary>
        /// Writes a new XPS package at filename, overwriting any existing file, that holds every
        /// fixed document of every input, in list order. Each source DocumentReference gets a new
        /// FixedDocument whose pages reuse the source Source and BaseUri. GetPageRoot(true) loads
        /// each page while its source package is still open, before xpsd.Close.
        /// </summary>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(filename, FileMode.Create);
                XpsDocumentWriter xpsdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                FixedDocumentSequence fds = new FixedDocumentSequence();
                foreach (string str in filenames)
                {
                    XpsDocument xpsd = new XpsDocument(str, FileAccess.Read);
                    FixedDocumentSequence tfds = xpsd.GetFixedDocumentSequence();
                    // A source without a sequence adds nothing; a reference whose document does
                    // not load still adds an empty FixedDocument.
                    if (tfds != null)
                    {
                        foreach (DocumentReference dr in tfds.References)
                        {
                            FixedDocument loadedFd = dr.GetDocument(false);
                            FixedDocument newFd = new FixedDocument();
                            DocumentReference fdref = new DocumentReference();
                            fdref.SetDocument(newFd);
                            if (loadedFd != null)
                            {
                                foreach (PageContent pgc in loadedFd.Pages)
                                {
                                    PageContent newPageContent = new PageContent();
                                    newPageContent.Source = pgc.Source;
                                    ((System.Windows.Markup.IUriContext)newPageContent).BaseUri = ((System.Windows.Markup.IUriContext)pgc).BaseUri;
                                    newPageContent.GetPageRoot(true);
                                    newFd.Pages.Add(newPageContent);
                                }
                            }
                            fds.References.Add(fdref);
                        }
                    }
                    xpsd.Close();
                }

                xpsdw.Write(fds);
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
        /// Any failure to open the file counts as in use, including a missing file or denied
        /// access; FileMode.Open without an access argument asks for read and write.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open)) { }
            }
            catch (Exception ex)
            {
                return true;
            }

            return false;
        }
    }
}
