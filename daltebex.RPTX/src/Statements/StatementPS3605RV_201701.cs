/*
 * Builds a combined 3605-RV file from a 3605-R front rendered by StatementPS3605R_201701 and a
 * 3605-C back rendered by StatementPS3605C_201401. After confirming that both XPS outputs exist,
 * CreateStatement merges them into one XPS through Rollup. Next it turns each source XPS into a
 * PDF, joins the PDFs with the front first, and removes the intermediate PDFs. The combined XPS
 * and the returned PDF share a timestamp and GUID, so only their extensions differ. Rollup has to
 * come before conversion, since ConvertXpsToPdf deletes every XPS it converts.
 */
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using static wbXMLRequest.wbNPS;
using System.IO.Packaging;
using System.Windows;

namespace daltebex.RPTX.Statements
{
    public class StatementPS3605RV_201701
      : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3605RV_201504LocalType>
    {
        #region [ Constants ]

        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        #endregion
        public override string CreateStatement(StatementMgrLocalType request)
        {
            // Validated first, so a request without this node fails before any file is produced.
            if (request.GenerateStatementRequest3605RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }

            _request = request.GenerateStatementRequest3605RV_201504;
            _statementType = request.StatementType;

            StatementPS3605R_201701 statementPS3605R = new StatementPS3605R_201701();
            // PagesCount on the front renderer is filled by this call, so it can only be read
            // after it.
            string outputDocumentNameRFront = statementPS3605R.CreateStatementForRV(request);
            // The back generator receives the front's page count plus one; a 2-page front passes
            // 3.
            var statementPS3605C = new StatementPS3605C_201401(statementPS3605R.PagesCount+1);
            string outputDocumentNameRBack = statementPS3605C.CreateStatement(request);
            var fileName="";

            // When either output is absent, no merge happens, and the exception lists both paths.
            if (System.IO.File.Exists(outputDocumentNameRFront) && System.IO.File.Exists(outputDocumentNameRBack))
            {
                // A single timestamp and GUID name both the combined XPS and the final PDF.
                DateTime now = System.DateTime.Now;
                var prefix = System.Guid.NewGuid().ToString().Replace("-", "");
                var resultedFilePath = System.IO.Path.Combine(request.StatementFilePath, $"Report_3605RV_{now:yyyy-MM-dd_hh_mm_ss}_{prefix}.xps");
                // Needs the source XPS files, which the conversions below delete, so it must run
                // first.
                Rollup(resultedFilePath, new List<string> { outputDocumentNameRFront, outputDocumentNameRBack });

                fileName = System.IO.Path.Combine(request.StatementFilePath, $"Report_3605RV_{now:yyyy-MM-dd_hh_mm_ss}_{prefix}.pdf");
                var pdfOutputDocumentNames = new string[2];
                pdfOutputDocumentNames[0] = ConvertXpsToPdf(outputDocumentNameRFront);
                pdfOutputDocumentNames[1] = ConvertXpsToPdf(outputDocumentNameRBack);
                // Pages land in array order: every front page, then every back page.
                MergePDF(pdfOutputDocumentNames, fileName);

                // Deletion happens only after MergePDF has saved the result. If it fails, the
                // original message is wrapped in a new Exception.
                try
                {
                    System.IO.File.Delete(pdfOutputDocumentNames[0]);
                    System.IO.File.Delete(pdfOutputDocumentNames[1]);
                }
                catch (Exception e)
                {
                    throw new Exception($"Can not Delete file. \n{e.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{outputDocumentNameRFront}\n{outputDocumentNameRBack}");
            }
            return fileName;
        }
        /// <summary>
        /// Copies every page of each input in order. Import mode is what PdfSharp requires for
        /// pages moved between documents. Any error, a missing input included, is rethrown as a
        /// plain Exception holding only the inner message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outPdf = new PdfDocument();

                foreach (var inputFile in inputFiles)
                {
                    var inputPdf = PdfReader.Open(inputFile, PdfDocumentOpenMode.Import);
                    var inputPdfPageCount = inputPdf.PageCount;
                    for (var idx = 0; idx < inputPdfPageCount; idx++)
                    {
                        var inPage = inputPdf.Pages[idx];
                        outPdf.AddPage(inPage);
                    }
                }

                outPdf.Save(resultedFilePath);
            }
            catch (Exception e)
            {
                throw new Exception($"Could not merge PDF files. Error {e.Message}");
            }
        }
        private string ConvertXpsToPdf(string xpsPath)
        {
            // An empty or null path is refused before touching the disk.
            if (string.IsNullOrEmpty(xpsPath))
            {
                throw new ArgumentNullException(nameof(xpsPath));
            }

            // Forces a .xps extension: "out\\r" becomes "out\\r.xps", and "r.doc" becomes "r.xps".
            var extensionOfArgument = System.IO.Path.GetExtension(xpsPath);
            if (string.IsNullOrEmpty(extensionOfArgument))
            {
                xpsPath += XPSExtension;
            }
            else if (extensionOfArgument != XPSExtension)
            {
                xpsPath = xpsPath.Replace(extensionOfArgument, XPSExtension);
            }

            // Swapping the extension gives the PDF path, so "r.xps" maps to "r.pdf". MergePDF
            // later opens this returned path.
            string pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // A failed open triggers one five-second wait, after which conversion proceeds
                // regardless.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }
                XpsConverter.Convert(xpsPath);
                // The XPS is removed immediately after conversion and is gone by the time the PDF
                // path is returned.
                System.IO.File.Delete(xpsPath);
            }
            catch (Exception e)
            {
                throw new Exception($"Can not create {pdfPath} File. Error {e.Message}");
            }

            return pdfPath;
        }
        /// <summary>
        /// Writes a new XPS package to filename containing the documents of each listed file, in
        /// list order. FileMode.Create replaces any existing file.
        /// </summary>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                Package p = Package.Open(filename, System.IO.FileMode.Create);
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(p));
                FixedDocumentSequence fds = new FixedDocumentSequence();

                foreach (string fn in filenames)
                {
                    XpsDocument curdoc = new XpsDocument(fn, System.IO.FileAccess.Read);
                    FixedDocumentSequence thisfds = curdoc.GetFixedDocumentSequence();
                    if (thisfds != null)
                    {
                        foreach (DocumentReference dr in thisfds.References)
                        {
                            // Every source document is mirrored by a new FixedDocument whose new
                            // PageContent entries reuse the original page sources.
                            FixedDocument fdoc = dr.GetDocument(false);
                            FixedDocument nfdoc = new FixedDocument();
                            DocumentReference newref = new DocumentReference();
                            newref.SetDocument(nfdoc);
                            if (fdoc != null)
                            {
                                foreach (PageContent pc in fdoc.Pages)
                                {
                                    // The copied BaseUri makes the relative Source resolve inside
                                    // the source package.
                                    PageContent np = new PageContent { Source = pc.Source };
                                    ((IUriContext)np).BaseUri = ((IUriContext)pc).BaseUri;
                                    // Force-loading the page root here happens before the source
                                    // package is closed after its loop.
                                    np.GetPageRoot(true);
                                    nfdoc.Pages.Add(np);
                                }
                            }
                            fds.References.Add(newref);
                        }
                    }
                    curdoc.Close();
                }
                // Writing happens once all sources are gathered, and closing the package then
                // flushes it.
                writer.Write(fds);
                p.Close();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Treats every open failure as in use, a missing file or denied access included. The
        /// stream uses FileMode.Open and is disposed at once.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open)) { }
            }
            catch (Exception)
            {
                return true;
            }

            return false;
        }
    }
}
