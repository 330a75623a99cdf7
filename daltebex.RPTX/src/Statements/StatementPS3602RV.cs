/*
 * Builds the combined 3602RV statement by generating two separate XPS parts, converting each to
 * PDF and joining those PDFs into one file whose path is returned. The 201401, 201409 and 201504
 * variants each follow the same path: they check the request node, produce the first part through
 * CreateStatementForRV, then produce the second part with a page number taken from the first
 * part's page count. Both XPS parts are rolled into one XPS package before conversion, because
 * conversion deletes its XPS input. The older variants of both statement families throw at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace daltebex.RPTX.Statements
{

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602RV_2012 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_2012LocalType>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602RV_2012 not implеmented in .NET");
        }
    }

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602RV_201301 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201301LocalType>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602R_201307 not implеmented in .NET");
        }
    }

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602RV_201307 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201307LocalType>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602RV_201307 not implеmented in .NET");

        }
    }

    /// <summary>
    /// Produces the 3602RV statement by combining the first part from StatementPS3602R_201401 with
    /// the second part from StatementPS3602C_201401 into one PDF.
    /// </summary>
    public class StatementPS3602RV_201401 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201401LocalType>
    {
        /// <summary>
        /// Extensions are compared with ordinal string equality, so ".XPS" counts as different from
        /// ".xps" and gets replaced.
        /// </summary>
        private const string xpsExtension = ".xps";
        private const string pdfExtension = ".pdf";
        /// <summary>
        /// Returns the path of the merged PDF, or throws if the request node is absent, either part
        /// is missing on disk, or any conversion, merge or cleanup step fails.
        /// </summary>
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // The request must carry the 201401 node; without it there is nothing to bind to
            // _request.
            if (request.GenerateStatementRequest3602RV_201401 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            // Stores the node and statement type in the base-class fields before either part is
            // generated.
            _request = request.GenerateStatementRequest3602RV_201401;
            _statementType = request.StatementType;
            // The first part writes its own XPS file and exposes PagesCount once
            // CreateStatementForRV has run, so PagesCount must not be read earlier.
            var statementPs3 = new StatementPS3602R_201401();
            var pathReport3602rV = statementPs3.CreateStatementForRV(request);
            // The second part receives one more than the first part's page count, so a three-page
            // first part makes it start from 4, the number after that part's last page.
            var sbC = new StatementPS3602C_201401(statementPs3.PagesCount + 1);
            var pathReport3602c = sbC.CreateStatement(request);
            string result;
            // Both part files must exist before any merging; otherwise the exception text lists
            // both paths so the missing one can be seen.
            if (System.IO.File.Exists(pathReport3602rV) && System.IO.File.Exists(pathReport3602c))
            {
                var date = DateTime.Now;
                // The GUID is formatted without dashes, giving 32 hex characters that keep names
                // apart when two statements share the same timestamp.
                var additionalString = Guid.NewGuid().ToString().Replace("-", "");

                // The "hh" specifier is the 12-hour clock, so 02:05:09 and 14:05:09 format the
                // same; the GUID suffix is what separates such names.
                var outputFileName = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{additionalString}.xps");
                // Rollup must run before ConvertXpsToPdf, because the conversion deletes each XPS
                // input and the rollup would then find no files.
                Rollup(outputFileName, new List<string>() { pathReport3602rV, pathReport3602c });

                // The PDF shares the timestamp and GUID stem of the rolled-up XPS and differs only
                // by extension.
                result = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{additionalString}.pdf");

                // Each part is converted separately, and the order here sets the page order of the
                // merged PDF: first part, then second part.
                var sPath = ConvertXpsToPdf(pathReport3602rV);
                var pPath = ConvertXpsToPdf(pathReport3602c);
                // Writes the final PDF; the two per-part PDFs are only intermediates.
                MergePDF(new List<string> { sPath, pPath }, result);
                try
                {
                    // Removes the intermediate PDFs; any failure is rethrown with its message
                    // prefixed, and the merged PDF stays on disk.
                    System.IO.File.Delete(sPath);
                    System.IO.File.Delete(pPath);
                }
                catch (Exception exe)
                {
                    throw new Exception($"Can not Delete file. \n{exe.Message}.");
                }
            }
            else
            {
                // Reached when either part path does not exist, including when a part returned
                // null or an empty path.
                throw new Exception($"Output Files not Found.\n{pathReport3602rV}\n{pathReport3602c}");
            }

            return result;
        }

        /// <summary>
        /// Merge pdf file
        /// </summary>
        static void MergePDF(List<string> inputFiles, string resultedFilePath)
        {
            try
            {
                // Copies every page of each input, in list order, into a new document; with inputs
                // of 2 and 3 pages the result has 5 pages, the first two from the first file.
                var outputDocument = new PdfSharp.Pdf.PdfDocument();
                foreach (var inputFile in inputFiles)
                {
                    // PDFsharp only allows pages to be added to another document when the source
                    // is opened in Import mode.
                    var inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(inputFile,
                        PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

                    for (var idx = 0; idx < inputDocument.PageCount; idx++)
                    {
                        var page = inputDocument.Pages[idx];
                        outputDocument.AddPage(page);
                    }
                }
                // Writes the merged document; any failure while opening, copying or saving reaches
                // the caller.
                outputDocument.Save(resultedFilePath);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Convert Xps file to pdf
        /// </summary>
        /// <param name="xpsPath">Path to Xps file</param>
        /// <returns>Path to generated Pdf file</returns>
        private string ConvertXpsToPdf(string xpsPath)
        {
            // Normalizes the input to an .xps path, derives the .pdf path from it, converts, then
            // deletes the XPS.
            if (string.IsNullOrEmpty(xpsPath)) throw new ArgumentNullException(nameof(xpsPath));
            var extension = System.IO.Path.GetExtension(xpsPath);
            if (string.IsNullOrEmpty(extension))
            {
                // A path with no extension gets ".xps" appended, so "out\part" becomes
                // "out\part.xps".
                xpsPath = xpsPath + xpsExtension;
            }
            else if (extension != xpsExtension)
            {
                // A differing extension is swapped through string replacement, so "out\part.tmp"
                // becomes "out\part.xps" and later "out\part.pdf".
                xpsPath = xpsPath.Replace(extension, xpsExtension);
            }
            // The returned path is the normalized XPS path with ".xps" replaced by ".pdf"; the
            // caller merges whatever file sits there.
            var pdfPath = xpsPath.Replace(xpsExtension, pdfExtension);

            try
            {
                // If the file cannot be opened it waits once for five seconds and then tries the
                // conversion anyway, with no second check.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }
                // The XPS is deleted only after Convert returns, so a failed conversion leaves it
                // on disk.
                PdfSharp.Xps.XpsConverter.Convert(xpsPath);
                System.IO.File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return pdfPath;
        }

        /// <summary>
        /// Merge Xps file to one
        /// </summary>
        /// <param name="filename">The output file name</param>
        /// <param name="filenames">The input file names</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                // Creates or overwrites the output package and writes one fixed-document sequence
                // built from all inputs, in list order.
                var outputPackage = System.IO.Packaging.Package.Open(filename, System.IO.FileMode.Create);
                var writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(outputPackage));
                var sequence = new FixedDocumentSequence();
                foreach (var file in filenames)
                {
                    // Each input is opened read-only and closed only after its pages have been
                    // copied.
                    var document = new XpsDocument(file, System.IO.FileAccess.Read);
                    foreach (DocumentReference reference in document.GetFixedDocumentSequence().References)
                    {
                        // Passing false lets GetDocument use an already loaded document instead of
                        // forcing a reload.
                        var inputFixedDocument = reference.GetDocument(false);
                        var outputFixedDocument = new FixedDocument();
                        var docReference = new DocumentReference();
                        docReference.SetDocument(outputFixedDocument);
                        foreach (PageContent content in inputFixedDocument.Pages)
                        {
                            // A new PageContent is needed because a page belongs to one document
                            // only; giving it the same Source and BaseUri makes it resolve against
                            // the input package.
                            var newpc = new PageContent { Source = content.Source };
                            ((System.Windows.Markup.IUriContext)newpc).BaseUri = ((System.Windows.Markup.IUriContext)content).BaseUri;
                            // Forces the page to load now, while the input package is still open,
                            // since it is closed after the loop.
                            newpc.GetPageRoot(true);
                            outputFixedDocument.Pages.Add(newpc);
                        }
                        // Each input fixed document becomes its own reference, so document
                        // boundaries are kept in the output sequence.
                        sequence.References.Add(docReference);
                    }
                    document.Close();
                }
                // Writes the whole sequence at once; closing the package afterwards finishes the
                // output file.
                writer.Write(sequence);
                outputPackage.Close();
            }
            catch (System.IO.FileNotFoundException fnf)
            {
                throw fnf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool IsFilesInUse(string path)
        {
            var locked = false;
            try
            {
                // Opening with FileMode.Open requests read-write access, so any exception,
                // including a missing file or denied access, is reported as in use.
                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open)) { }
            }
            catch (Exception)
            {
                locked = true;
            }
            return locked;
        }
    }

    /// <summary>
    /// Produces the 3602RV statement from the 201409 parts by the same path as the 201401 variant,
    /// with stricter null handling in Rollup and wrapped error messages.
    /// </summary>
    public class StatementPS3602RV_201409 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201409LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Without the 201409 node the request cannot be handled.
            if (request.GenerateStatementRequest3602RV_201409 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            _request = request.GenerateStatementRequest3602RV_201409;
            _statementType = request.StatementType;
            // CreateStatementForRV must run first because PagesCount is read right after it.
            var statementPs3 = new StatementPS3602R_201409();
            var pathReport3602rV = statementPs3.CreateStatementForRV(request);
            // With a first part of 3 pages the second part is constructed with 4.
            var sbC = new StatementPS3602C_201409(statementPs3.PagesCount + 1);
            var pathReport3602c = sbC.CreateStatement(request);
            string result;
            if (System.IO.File.Exists(pathReport3602rV) && System.IO.File.Exists(pathReport3602c))
            {
                var date = DateTime.Now;
                // The GUID suffix keeps names distinct when two statements fall within the same
                // second.
                var additionalString = Guid.NewGuid().ToString().Replace("-", "");

                var outputFileName = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{additionalString}.xps");
                // Rolled up before conversion, since converting deletes each part's XPS.
                Rollup(outputFileName, new List<string>() { pathReport3602rV, pathReport3602c });

                result = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}_{additionalString}.pdf");

                // Conversion order sets page order: first part, then second part.
                var sPath = ConvertXpsToPdf(pathReport3602rV);
                var pPath = ConvertXpsToPdf(pathReport3602c);
                MergePDF(new List<string> { sPath, pPath }, result);
                try
                {
                    // Deletes the per-part PDFs after the merged file has been written.
                    System.IO.File.Delete(sPath);
                    System.IO.File.Delete(pPath);
                }
                catch (Exception exe)
                {
                    throw new Exception($"Can not Delete file. \n{exe.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{pathReport3602rV}\n{pathReport3602c}");
            }

            return result;
        }

        /// <summary>
        /// Merge pdf file
        /// </summary>
        static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outputDocument = new PdfSharp.Pdf.PdfDocument();
                // Pages are appended in the order the inputs are enumerated.
                foreach (var inputFile in inputFiles)
                {
                    // Import mode is what lets pages be added to another PDFsharp document.
                    var inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(inputFile,
                        PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

                    for (var idx = 0; idx < inputDocument.PageCount; idx++)
                    {
                        var page = inputDocument.Pages[idx];
                        outputDocument.AddPage(page);
                    }
                }
                outputDocument.Save(resultedFilePath);
            }
            catch (Exception exc)
            {
                // Any failure in opening, copying or saving is rethrown with only the inner
                // message kept.
                throw new Exception($"Could not merge pdf files. Error {exc.Message}");
            }
        }

        /// <summary>
        /// Convert Xps file to pdf
        /// </summary>
        /// <param name="xpsPath">Path to Xps file</param>
        /// <returns>Path to generated Pdf file</returns>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath)) throw new ArgumentNullException(nameof(xpsPath));
            var extension = System.IO.Path.GetExtension(xpsPath);
            if (string.IsNullOrEmpty(extension))
            {
                xpsPath = xpsPath + XPSExtension;
            }
            else if (extension != XPSExtension)
            {
                // A differing extension is replaced with ".xps", so "part.tmp" becomes "part.xps"
                // and the result "part.pdf".
                xpsPath = xpsPath.Replace(extension, XPSExtension);
            }
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // Waits five seconds once if the file cannot be opened, then converts regardless.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }
                PdfSharp.Xps.XpsConverter.Convert(xpsPath);
                System.IO.File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                // The message names the intended PDF path, which helps when the XPS was already
                // gone.
                throw new Exception($"Can not create {pdfPath} File. Error {ex.Message}");
            }
            return pdfPath;
        }

        /// <summary>
        /// Merge Xps file to one
        /// </summary>
        /// <param name="filename">The output file name</param>
        /// <param name="filenames">The input file names</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                // Creates or overwrites the output package before any input is read.
                var outputPackage = System.IO.Packaging.Package.Open(filename, System.IO.FileMode.Create);
                var writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(outputPackage));
                var sequence = new FixedDocumentSequence();
                foreach (var file in filenames)
                {
                    var document = new XpsDocument(file, System.IO.FileAccess.Read);
                    var fds = document.GetFixedDocumentSequence();
                    // An input without a fixed-document sequence adds nothing to the output.
                    if (fds != null)
                    {
                        foreach (DocumentReference reference in fds.References)
                        {
                            var inputFixedDocument = reference.GetDocument(false);
                            var outputFixedDocument = new FixedDocument();
                            var docReference = new DocumentReference();
                            docReference.SetDocument(outputFixedDocument);
                            // A reference whose document is null still adds an empty fixed
                            // document, so the reference count matches the input.
                            if (inputFixedDocument != null)
                            {
                                foreach (PageContent content in inputFixedDocument.Pages)
                                {
                                    var newpc = new PageContent { Source = content.Source };
                                    ((System.Windows.Markup.IUriContext)newpc).BaseUri = ((System.Windows.Markup.IUriContext)content).BaseUri;
                                    // Loads the page now, before the input package is closed.
                                    newpc.GetPageRoot(true);
                                    outputFixedDocument.Pages.Add(newpc);
                                }
                            }
                            sequence.References.Add(docReference);
                        }
                    }
                    document.Close();
                }
                // Writes all gathered references at once, then closes the package.
                writer.Write(sequence);
                outputPackage.Close();
            }
            catch (System.IO.FileNotFoundException fnf)
            {
                throw fnf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool IsFilesInUse(string path)
        {
            var locked = false;
            try
            {
                // Any failure to open read-write, a missing file included, is treated as locked.
                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open)) { }
            }
            catch (Exception)
            {
                locked = true;
            }
            return locked;
        }
    }

    /// <summary>
    /// Produces the 3602RV statement from the 201504 parts; it matches the 201409 variant except
    /// that output names carry no GUID suffix.
    /// </summary>
    public class StatementPS3602RV_201504 : StatementBase<wbXMLRequest.wbNPS.StatementMgrLocalType.GenerateStatementRequest3602RV_201504LocalType>
    {
        private const string XPSExtension = ".xps";
        private const string PDFExtension = ".pdf";
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            // Without the 201504 node the request cannot be handled.
            if (request.GenerateStatementRequest3602RV_201504 == null)
            {
                throw new Exception("Statement request node not found.");
            }
            _request = request.GenerateStatementRequest3602RV_201504;
            _statementType = request.StatementType;
            var statementPs3 = new StatementPS3602R_201504();
            var pathReport3602rV = statementPs3.CreateStatementForRV(request);
            // The second part starts one page after the first part, so 3 pages gives 4.
            var sbC = new StatementPS3602C_201504(statementPs3.PagesCount + 1);
            var pathReport3602c = sbC.CreateStatement(request);
            string result;
            if (System.IO.File.Exists(pathReport3602rV) && System.IO.File.Exists(pathReport3602c))
            {
                var date = DateTime.Now;

                // The name depends only on the timestamp to the second, with "hh" on the 12-hour
                // clock, so two calls in the same second produce the same name.
                var outputFileName = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}.xps");
                Rollup(outputFileName, new List<string>() { pathReport3602rV, pathReport3602c });

                result = System.IO.Path.Combine(request.StatementFilePath, $"Report_3602RV_{date:yyyy-MM-dd_hh_mm_ss}.pdf");

                // Converting deletes each XPS, which is why the rollup comes first.
                var sPath = ConvertXpsToPdf(pathReport3602rV);
                var pPath = ConvertXpsToPdf(pathReport3602c);
                MergePDF(new List<string> { sPath, pPath }, result);
                try
                {
                    // Removes the two intermediate PDFs once the merged file exists.
                    System.IO.File.Delete(sPath);
                    System.IO.File.Delete(pPath);
                }
                catch (Exception exe)
                {
                    throw new Exception($"Can not Delete file. \n{exe.Message}.");
                }
            }
            else
            {
                throw new Exception($"Output Files not Found.\n{pathReport3602rV}\n{pathReport3602c}");
            }

            return result;
        }

        /// <summary>
        /// Merge pdf file
        /// </summary>
        static void MergePDF(IEnumerable<string> inputFiles, string resultedFilePath)
        {
            try
            {
                var outputDocument = new PdfSharp.Pdf.PdfDocument();
                foreach (var inputFile in inputFiles)
                {
                    var inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(inputFile,
                        PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);

                    for (var idx = 0; idx < inputDocument.PageCount; idx++)
                    {
                        var page = inputDocument.Pages[idx];
                        outputDocument.AddPage(page);
                    }
                }
                // Saves the combined pages to the result path.
                outputDocument.Save(resultedFilePath);
            }
            catch (Exception exc)
            {
                throw new Exception($"Could not merge pdf files. Error {exc.Message}");
            }
        }

        /// <summary>
        /// Convert Xps file to pdf
        /// </summary>
        /// <param name="xpsPath">Path to Xps file</param>
        /// <returns>Path to generated Pdf file</returns>
        private string ConvertXpsToPdf(string xpsPath)
        {
            if (string.IsNullOrEmpty(xpsPath)) throw new ArgumentNullException(nameof(xpsPath));
            var extension = System.IO.Path.GetExtension(xpsPath);
            if (string.IsNullOrEmpty(extension))
            {
                xpsPath = xpsPath + XPSExtension;
            }
            else if (extension != XPSExtension)
            {
                // A differing extension is swapped for ".xps" before the PDF path is derived.
                xpsPath = xpsPath.Replace(extension, XPSExtension);
            }
            var pdfPath = xpsPath.Replace(XPSExtension, PDFExtension);

            try
            {
                // One five-second wait if the file cannot be opened, with no retry check.
                if (IsFilesInUse(xpsPath))
                {
                    System.Threading.Thread.Sleep(5000);
                }
                PdfSharp.Xps.XpsConverter.Convert(xpsPath);
                System.IO.File.Delete(xpsPath);
            }
            catch (Exception ex)
            {
                throw new Exception($"Can not create {pdfPath} File. Error {ex.Message}");
            }
            return pdfPath;
        }

        /// <summary>
        /// Merge Xps file to one
        /// </summary>
        /// <param name="filename">The output file name</param>
        /// <param name="filenames">The input file names</param>
        public void Rollup(string filename, List<string> filenames)
        {
            try
            {
                var outputPackage = System.IO.Packaging.Package.Open(filename, System.IO.FileMode.Create);
                var writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(outputPackage));
                var sequence = new FixedDocumentSequence();
                foreach (var file in filenames)
                {
                    var document = new XpsDocument(file, System.IO.FileAccess.Read);
                    var fds = document.GetFixedDocumentSequence();
                    // Inputs without a sequence contribute nothing.
                    if (fds != null)
                    {
                        foreach (DocumentReference reference in fds.References)
                        {
                            var inputFixedDocument = reference.GetDocument(false);
                            var outputFixedDocument = new FixedDocument();
                            var docReference = new DocumentReference();
                            docReference.SetDocument(outputFixedDocument);
                            // A null input document yields an empty fixed document in the output.
                            if (inputFixedDocument != null)
                            {
                                foreach (PageContent content in inputFixedDocument.Pages)
                                {
                                    var newpc = new PageContent { Source = content.Source };
                                    ((System.Windows.Markup.IUriContext)newpc).BaseUri = ((System.Windows.Markup.IUriContext)content).BaseUri;
                                    // Forces the page to load while its source package is still
                                    // open.
                                    newpc.GetPageRoot(true);
                                    outputFixedDocument.Pages.Add(newpc);
                                }
                            }
                            sequence.References.Add(docReference);
                        }
                    }
                    document.Close();
                }
                writer.Write(sequence);
                outputPackage.Close();
            }
            catch (System.IO.FileNotFoundException fnf)
            {
                throw fnf;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool IsFilesInUse(string path)
        {
            var locked = false;
            try
            {
                // Any exception from opening the file marks it as in use.
                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open)) { }
            }
            catch (Exception)
            {
                locked = true;
            }
            return locked;
        }
    }

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602R_2012 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_2012>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602R_2012 not implеmented in .NET");
        }
    }

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602R_201301 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_201301>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602R_201301 not implеmented in .NET");
        }
    }

    /// <summary>
    /// Variant whose CreateStatement throws for every request without reading it.
    /// </summary>
    public class StatementPS3602R_201307 : StatementBase<wbXMLRequest.GenerateStatementRequest3602RType_201307>
    {
        public override string CreateStatement(wbXMLRequest.wbNPS.StatementMgrLocalType request)
        {
            throw new Exception("StatementPS3602R_201307 not implеmented in .NET");
        }
    }
}
