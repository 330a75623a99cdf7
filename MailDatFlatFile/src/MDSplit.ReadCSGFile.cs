using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using daltebex.DABOX.MailDatCore;

using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Reads the optional wbMDAutomation.xml in the input folder and sets two flags from the
        /// ClientID entries under CSG/SplitException and CSG/AltProcess; both flags stay false when
        /// the file is absent or fails to load.
        /// </summary>
        private void ReadCSGFile(out bool shouldSkipFile, out bool doAltProcess, MDSplitterOptions options)
        {
            // Out parameters must be assigned before the early return for a missing file.
            shouldSkipFile = false;
            doAltProcess = false;

            string csgFile = options.InputFilesPath + "\\wbMDAutomation.xml";

            //** log an optional message and return
            if (!File.Exists(csgFile))
            {
                LogMessageProcessWarning("Optional config file '" + csgFile + "' was not found - no exceptions will be performed..", "ReadCSGFile");
                return;
            }

            //** process the csgFile
            try
            {
                var xDoc = XDocument.Load(csgFile);

                // alt process
                var altProcessExceptions = from i in xDoc.Root.Descendants("CSG").Descendants("AltProcess").Descendants("ClientID")
                                   select i;

                // split exceptions
                var splitExceptions = from i in xDoc.Root.Descendants("CSG").Descendants("SplitException").Descendants("ClientID")
                                           select i;

                var alJobNumbers = FKValues[_InputStream].HDR.Select(p => p.JobNumber).Distinct();

                foreach (var jobNumber in alJobNumbers)
                {
                    foreach (var sx in splitExceptions)
                    {
                        // Only the ClientID is upper-cased, so the match succeeds only where the
                        // job number already holds that text in upper case; "ab1" matches job
                        // "X-AB1-7".
                        if (jobNumber.Contains(sx.Value.ToUpper()))
                        {
                            shouldSkipFile = true;
                            // The break ends only this inner loop, so the remaining job numbers
                            // are still checked against the alt-process list.
                            break;
                        }
                    }

                    foreach (var ax in altProcessExceptions)
                    {
                        if (jobNumber.Contains(ax.Value.ToUpper()))
                        {
                            doAltProcess = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Any load or parse failure is only logged, leaving whichever flags were already
                // set before the failure.
                LogMessageProcessWarning("Cannot process wbMDAutomation.xml. " + x.GetExceptionMessage(), "ReadCSGFile");

                // swallow it
            }
        }
    }
}
