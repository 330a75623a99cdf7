using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Threading;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps.Packaging;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Xps;
using static wbXMLRequest.wbNPS;
using CultureInfo = System.Globalization.CultureInfo;
using FileAccess = System.IO.FileAccess;
using Point = System.Windows.Point;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// <b> Statements Groups 3602RV. </b>
    /// <para> <b>2019.01.</b> </para>
    /// </summary>
    public class StatementPS3602RV_201901 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3602RV_201504LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";


        #region Methods

        /// <summary>
        /// Same flow as the other yearly versions, except that the main report here is built from
        /// the request alone, with no file path passed in and no pre-count of continuation pages.
        /// </summary>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
                throw new Exception("Statement request node not found.");

            _request = request.GenerateStatementRequest3602RV_201504;
            _statementType = request.StatementType;

            // Here the main report chooses its own output path from the request.
            var x3602R = new StatementPS3602R_201901();
            var  x3602R_ = x3602R.CreateStatementForRV(request);

            // Continuation numbering starts one past the main report's pages, so
            // CreateStatementForRV must run first to set PagesCount.
            var x2602c = new StatementPS3602C_201701(x3602R.PagesCount + 1).CreateStatement(request);
            string strPDF;

            // Both parts must exist before any merging starts; if either is missing, an exception
            // lists both paths.
            if (File.Exists(x3602R_) && File.Exists(x2602c))
            {
                var date = DateTime.Now;
                
                string guid;
                // The GUID is captured in the same expression so the XPS copy and the PDF share
                // one base name. The hh format is 12-hour, so the GUID is what keeps names unique.
                var strRollupXPS = Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{guid = Guid.NewGuid().ToString().Replace("-", "")}.xps");
                
                // The rollup must run before conversion, because ConvertXpsToPdf deletes the
                // source XPS files.
                Rollup(strRollupXPS, new List<string> { x3602R_, x2602c });

                strPDF = Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{guid}.pdf");
                
                var outputPath1 = ConvertXpsToPdf(x3602R_);
                var outputPath2 = ConvertXpsToPdf(x2602c);

                // Main report pages come first, then continuation pages.
                MergePDF(new List<string> {outputPath1, outputPath2}, strPDF);

                try
                {
                    // Only the intermediate PDFs are removed; the merged PDF and the XPS copy
                    // remain.
                    File.Delete(outputPath1);
                    File.Delete(outputPath2);
                }
                catch (Exception e)
                {
                    throw new Exception($"Can not Delete file. \n{e.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{x3602R_}\n{x2602c}");
            }

            return strPDF;
        }

        /// <summary>
        /// Copies all pages of each input PDF, in order, into a new document; any failure is
        /// rethrown with only the inner message kept.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outputPDFDocument = new PdfDocument();
                foreach (var inputPDFFile in inputFiles)
                {
                    var inputPDFDocument = PdfReader.Open(inputPDFFile, PdfDocumentOpenMode.Import);
                    var count = inputPDFDocument.PageCount;
                    for (var page = 0; page < count; page++)
                    {
                        var pdfPage = inputPDFDocument.Pages[page];
                        outputPDFDocument.AddPage(pdfPage);
                    }
                }
                outputPDFDocument.Save(resultedFilePath);
            }
            catch (Exception ex)
            {
                throw new Exception($"Could not merge pdf files. Error {ex.Message}");
            }
        }

        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
                throw new ArgumentNullException(nameof(xpsPath));

            // The path is forced to end in ".xps"; a different extension is replaced wherever that
            // text occurs in the path.
            var extensionSource = Path.GetExtension(xpsPath);
            if (extensionSource == null)
                xpsPath += XPSExtension;
            else if (extensionSource != XPSExtension)
                xpsPath = xpsPath.Replace(extensionSource, XPSExtension);

            // Every ".xps" in the whole path becomes ".pdf", so C:\out\a.xps becomes C:\out\a.pdf.
            var outputPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // If the file is busy, the code waits five seconds once and then converts
                // regardless.
                if (IsFilesInUse(xpsPath))
                        Thread.Sleep(5000);
                XpsConverter.Convert(xpsPath);
                File.Delete(xpsPath);
            }
            catch (Exception e)
            {
                throw new Exception($"Can not create {outputPath} File. Error {e.Message}");
            }

            return outputPath;
        }

        /// <summary>
        /// Merges an arbitrary number of XPS files into one new XPS document.
        /// </summary>
        /// <param name="filename">The filename of the new XPS document to be created.</param>
        /// <param name="filenames">Collection containing the complete paths and filenames of the XPS documents to 
        /// be merged in in the order in which they should be added.</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                //Open a new package with read/write access

                var package = Package.Open(filename, FileMode.Create);

                //Wrap the package into a XPSDocument

                var writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                //Create a FixedDocumentSequence into which we will merge all
                //documents

                var fds = new FixedDocumentSequence();

                foreach (var d in filenames)
                {
                    // The source stays open until its pages have been re-created in the target,
                    // because GetPageRoot(true) reads from it.
                    var xps = new XpsDocument(d, FileAccess.Read);

                    //Grab the fixed document sequence which we will 
                    //use as the source.

                    var sourceFds = xps.GetFixedDocumentSequence();

                    // A source without a document sequence contributes no pages.
                    if (sourceFds != null)
                    {
                        foreach (var sourcePageContents in sourceFds.References)
                        {
                            var sourceFd = sourcePageContents.GetDocument(false);

                            //Create a destination fixed document to which
                            //the recreated pages are added

                            var targetFD = new FixedDocument();

                            //A reference in necessary as only a reference
                            //can be added to a FixedDocumentSequence
                            var newSourcePC = new DocumentReference();

                            newSourcePC.SetDocument(targetFD);

                            if (sourceFd != null)

                                foreach (PageContent sfd in sourceFd.Pages)
                                {
                                    //Create the new page from the source page

                                    var newPage = new PageContent { Source = sfd.Source };

                                    //'Graft' our source document onto the new page

                                    ((IUriContext)newPage).BaseUri = ((IUriContext)sfd).BaseUri;

                                    //If true, the encapsulated or wrapped types of the PageContent 
                                    //element are re-created based on the contents of the source.

                                    newPage.GetPageRoot(true);

                                    targetFD.Pages.Add(newPage);
                                }

                            //Add the page to the FixedDocumentSequence and Xps.
                            fds.References.Add(newSourcePC);
                        }
                    }

                    //We're done - free resources.

                    xps.Close();
                }

                //Write the target source to the package
                writer.Write(fds);

                //Force flush and write of package
                package.Close();

            }
            catch (FileNotFoundException ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true whenever the open fails for any reason, including a missing file.
        /// </summary>
        private bool IsFilesInUse(string path)
        {
            try
            {
                using (var fs = new FileStream(path, FileMode.Open)) { }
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
