/*
 * Builds a 3602RV statement as one PDF from an R part and a C part and returns the PDF path.
 * CreateStatement first runs StatementPS3602C_201701 once to learn its page count and hands that
 * to StatementPS3602R_202307, which then writes the R part as XPS; a second C run writes the C
 * part, seeded from the R page count. Rollup joins both XPS files into one XPS, ConvertXpsToPdf
 * converts each part and deletes its XPS, and MergePDF concatenates the PDFs with the R pages
 * first.
 */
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
    /// <para> <b>202307.</b> </para>
    /// </summary>
    public class StatementPS3602RV_202307 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3602RV_201504LocalType>
    {
        /// <summary>
        /// Compared ordinally, so case matters; ConvertXpsToPdf also swaps one for the other to
        /// name the PDF.
        /// </summary>
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";

        public override string CreateStatement(StatementMgrLocalType request)
        {
            if (request.GenerateStatementRequest3602RV_201504 == null)
                throw new Exception("Statement request node not found.");

            _request = request.GenerateStatementRequest3602RV_201504;
            _statementType = request.StatementType;

            var x3602R = new StatementPS3602R_202307();

            // This first C run, constructed with 1, serves only to measure how many pages the C
            // part takes.
            var x3602C = new StatementPS3602C_201701(1);
            x3602C.CreateStatement(request);
            // Must be set before CreateStatementForRV below, since the R part is generated only
            // after this.
            x3602R.NumberOfPagesOfStatementC = x3602C.PageCount;
            x3602C = null;
            // Timestamp plus a guid stripped of dashes, 32 hex characters, so runs within the same
            // second do not collide.
            var baseFilePath = Path.Combine(request.StatementFilePath, $"Report_3602N_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}_{Guid.NewGuid().ToString().Replace("-", "")}");
            // Receives the inner 3602R node, the statement type and the base path, and returns the
            // XPS path it wrote.
            var x3602R_ = x3602R.CreateStatementForRV(_request.GenerateStatementRequest3602R_201504, _statementType, baseFilePath);

            // The second C run produces the file that is kept, constructed with the R page count
            // plus one; 4 R pages give 5.
            var x3602C_ = new StatementPS3602C_201701(x3602R.PagesCount + 1).CreateStatement(request);
            string strPDF;

            // If either part is missing, the else branch throws with both paths and no rollup or
            // conversion happens.
            if (File.Exists(x3602R_) && File.Exists(x3602C_))
            {
                var date = DateTime.Now;

                string guid;
                // The guid and timestamp set here are reused for strPDF, so the two outputs differ
                // only in extension.
                var strRollupXPS = Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{guid = Guid.NewGuid().ToString().Replace("-", "")}.xps");

                // Must come before the conversions, which delete the XPS files read here.
                Rollup(strRollupXPS, new List<string> { x3602R_, x3602C_ });

                strPDF = Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{guid}.pdf");

                var outputPath1 = ConvertXpsToPdf(x3602R_);
                var outputPath2 = ConvertXpsToPdf(x3602C_);

                // R pages precede C pages in strPDF because outputPath1 is listed first.
                MergePDF(new List<string> { outputPath1, outputPath2 }, strPDF);

                try
                {
                    // Reached only after strPDF is saved; a delete failure is rethrown with the
                    // merged PDF already on disk.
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
                throw new Exception($"Output Files not Found.\n{x3602R_}\n{x3602C_}");
            }

            return strPDF;
        }

        /// <summary>
        /// Copies all pages of each input PDF, in input order, into a new document saved at
        /// resultedFilePath; any failure is rewrapped as a plain Exception with only the inner
        /// message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outputPDFDocument = new PdfDocument();
                foreach (var inputPDFFile in inputFiles)
                {
                    // Import mode is required for pages of this document to be added to
                    // outputPDFDocument.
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

        /// <summary>
        /// Converts the XPS, deletes it and returns the same path with .pdf for .xps, so part.xps
        /// yields part.pdf; null or empty input throws ArgumentNullException.
        /// </summary>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
                throw new ArgumentNullException(nameof(xpsPath));

            var extensionSource = Path.GetExtension(xpsPath);
            if (extensionSource == null)
                xpsPath += XPSExtension;
            else if (extensionSource != XPSExtension)
                xpsPath = xpsPath.Replace(extensionSource, XPSExtension);

            var outputPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // A true result adds a single 5000 ms wait; conversion is attempted afterward
                // either way.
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
        /// Creates or overwrites an XPS package at filename holding one fixed document per document
        /// reference of each input, in list order. New pages reuse their source URI and base URI
        /// and are loaded through GetPageRoot(true) while their source package is still open.
        /// </summary>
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
                    var xps = new XpsDocument(d, FileAccess.Read);

                    //Grab the fixed document sequence which we will 
                    //use as the source.

                    var sourceFds = xps.GetFixedDocumentSequence();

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

                            // A null source document still leaves an empty fixed document in the
                            // sequence, because the reference is added outside this check.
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
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// True if opening path throws for any reason, a missing file included; false if it opens,
        /// and the empty using block closes it immediately.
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
    }
}
