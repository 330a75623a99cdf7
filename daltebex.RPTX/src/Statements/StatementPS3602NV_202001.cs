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
using PageContent = System.Windows.Documents.PageContent;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Builds the combined statement: the N part, then the C continuation pages numbered after it,
    /// joined into one PDF whose path CreateStatement returns.
    /// </summary>
    public class StatementPS3602NV_202001 : StatementBase<StatementMgrLocalType.GenerateStatementRequest3602NV_201504LocalType>
    {
        /// <summary>
        ///     XPS File Extension
        /// </summary>
        private const string XPSExtension = ".xps";

        /// <summary>
        ///     PDF File extension
        /// </summary>
        private const string PDFExtension = ".pdf";

        /// <summary>
        ///     Create Output of Statement,
        /// </summary>
        /// <returns>Filename</returns>
        /// <param name="request"></param>
        /// <exception cref="Exception"></exception>
        public override string CreateStatement(StatementMgrLocalType request)
        {
            // The NV node is required; its N sub-node feeds the N part, while the C part reads the
            // whole request.
            if (request.GenerateStatementRequest3602NV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            _request = request.GenerateStatementRequest3602NV_201504;
            _statementType = request.StatementType;

            var objOut = new StatementPS3602N_202001();
            //Create a Unique file name
            var FilePath = Path.Combine(
                request.StatementFilePath,
                string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", DateTime.Now,
                    Guid.NewGuid().ToString().Replace("-", "")));
            // FilePath has no extension; the N builder is handed the base name and returns the
            // actual file it wrote. No continuation page count is passed to it first.
            var N = objOut.CreateStatementForRV(_request.GenerateStatementRequest3602N_201504, FilePath);
            // C numbering follows N. For example, if N has 3 pages, C starts at page 4, so N must
            // be built first.
            var C = new StatementPS3602C_201701(objOut.PagesCount + 1).CreateStatement(request);
            string NV;
            // Both parts must exist on disk before anything is merged; otherwise the error lists
            // both paths.
            if (File.Exists(N) && File.Exists(C))
            {
                //Create a Unique file name
                var timeStamp = DateTime.Now;
                // The XPS and PDF outputs share one timestamp and one unique suffix, so their
                // names differ only by extension.
                var unique = Guid.NewGuid().ToString().Replace("-", "");

                var xpsNV = Path.Combine(request.StatementFilePath,
                    string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}" + XPSExtension, timeStamp, unique));
                // Rollup has to run before the conversions below, because ConvertXpsToPdf deletes
                // the XPS inputs it reads.
                Rollup(xpsNV, new List<string> { N, C }); //Marging both
                NV = Path.Combine(request.StatementFilePath,
                    string.Format("Report_3602NV_{0:yyyy-MM-dd_hh_mm_ss}_{1}" + PDFExtension, timeStamp, unique));

                //Converting files into PDF
                var s1 = ConvertXpsToPdf(N);
                var s2 = ConvertXpsToPdf(C);

                // List order sets page order: all N pages come first, then all C pages.
                MergePDF(new List<string> { s1, s2 }, NV); //Merging Both Files

                //Deleting all Files Other than xps
                try
                {
                    File.Delete(s1);
                    File.Delete(s2);
                }
                catch (Exception e)
                {
                    // Any delete failure is rethrown, and the merged PDF already written at NV is
                    // left in place.
                    throw new Exception($"Can not Delete file. \n{e.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{N}\n{C}");
            }

            return NV;
        }

        /// <summary>
        /// Appends every page of each input, in list order, into one new PDF. Any failure is
        /// rethrown with its message.
        /// </summary>
        private static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outputDocument = new PdfDocument();

                foreach (var s in inputFiles)
                {
                    // PdfSharp only allows pages to be added to another document when the source
                    // was opened in Import mode.
                    var inputDocument = PdfReader.Open(s, PdfDocumentOpenMode.Import);
                    var count = inputDocument.PageCount;
                    for (var idx = 0; idx < count; idx++)
                    {
                        var page = inputDocument.Pages[idx];
                        outputDocument.AddPage(page);
                    }
                }
                outputDocument.Save(resultedFilePath);
            }
            catch (Exception e)
            {
                throw new Exception($"Could not merge pdf files. Error {e.Message}");
            }
        }

        /// <summary>
        ///     Convert XPS into PDF
        /// </summary>
        /// <param name="xpsPath">File Path with File name with Extension</param>
        /// <returns>PDF Filename</returns>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath))
            {
                // ArgumentNullException is also thrown for an empty path.
                throw new ArgumentNullException("xpsPath");
            }
            // The path is forced to end in .xps. "a/Rep" becomes "a/Rep.xps", and "a/Rep.tmp"
            // becomes "a/Rep.xps". The PDF name is then derived from it, for example "a/Rep.pdf".
            var ext = Path.GetExtension(xpsPath);
            switch (ext)
            {
                case null:
                case "":
                    xpsPath += XPSExtension;
                    break;
                default:
                    if (ext != XPSExtension)
                    {
                        xpsPath = xpsPath.Replace(ext, XPSExtension);
                    }
                    break;
            }
            string f = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                //Check if XPS File is allready in use
                if (IsFilesInUse(xpsPath))
                {
                    // Pause the current thread to wait for the file to be released.
                    System.Threading.Thread.Sleep(5000);
                }
                // The returned name relies on the converter writing the PDF next to the XPS with
                // the same base name.
                XpsConverter.Convert(xpsPath);
                // The source XPS is removed once it has been converted, so it cannot be read again
                // afterwards.
                File.Delete(xpsPath); //Delete File
            }
            catch (Exception e)
            {
                throw new Exception($"Can not create {f} File. Error {e.Message}");
            }
            return f;
        }

        /// <summary>
        /// Copies the pages of every listed XPS, in order, into one new XPS at filename.
        /// FileMode.Create overwrites any existing file.
        /// </summary>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                //open a package, add a document
                var srcDoc = Package.Open(filename, FileMode.Create);
                var w = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(srcDoc));
                var OutputFixedDocumentSequence = new FixedDocumentSequence();

                foreach (var dstDoc in filenames)
                {
                    //copy content...
                    var txpsDoc = new XpsDocument(dstDoc, FileAccess.Read);
                    var fixedDocumentSequence = txpsDoc.GetFixedDocumentSequence();
                    // A package without a fixed document sequence adds no pages to the output.
                    if (fixedDocumentSequence != null)
                        foreach (DocumentReference d in fixedDocumentSequence.References)
                        {
                            // on getting the document object the current pages are also loaded 
                            var docOut = d.GetDocument(false);

                            // create a new document hold a pseudo copy
                            var focOut = new FixedDocument();
                            var dr = new DocumentReference();
                            dr.SetDocument(focOut);

                            // copy the pages into this new object
                            // this is only a feasible way because Document or Pages objects are not cloneable
                            if (docOut != null)
                                foreach (PageContent p in docOut.Pages)
                                {
                                    // Pages cannot be cloned, so each new page points to the same
                                    // source part. BaseUri is copied so a relative Source still
                                    // resolves against the original package.
                                    var p1 = new PageContent
                                    {
                                        Source = p.Source
                                    };
                                    ((IUriContext)p1).BaseUri = ((IUriContext)p).BaseUri;
                                    // The page is loaded here, while its source package is still
                                    // open, because that package is closed before the output is
                                    // written.
                                    p1.GetPageRoot(true); // preload first page on this step, not needed that time
                                    focOut.Pages.Add(p1);
                                }

                            // now you can copy the copy-example to the output document
                            OutputFixedDocumentSequence.References.Add(dr);
                        }

                    //close the doc first
                    txpsDoc.Close();
                }

                //now write the final document to file and then close the package document
                w.Write(OutputFixedDocumentSequence);
                // The package must be closed so the written output is flushed to disk.
                srcDoc.Close();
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
        ///     Check if File is in use.
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>Ture if File is in Use.</returns>
        private bool IsFilesInUse(string path)
        {
            try
            {
                // Any failure to open the file counts as in use, including when the file is
                // missing. Only one 5-second wait follows, with no retry.
                var file = new FileStream(path, FileMode.Open);
                file.Close();
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }
    }
}
