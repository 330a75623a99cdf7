#region

#region Using Statements

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using MailDatFlatFile.Model.ForeignKeys;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.DABOX.MailDatCore;

using static System.IO.File;

#endregion Using Statements

#endregion

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        ///     Creates an output file name
        /// </summary>
        /// <param name="splitName">Name of the split used to determine the output name</param>
        /// <param name="dmFileSetName">Name of the Mail.dat file set</param>
        /// <param name="jobNumber">Job number</param>
        /// <param name="options">Split options</param>
        /// <returns>Out put file name</returns>
        private string BuildOutputFileName(string splitName, string dmFileSetName, string jobNumber, MDSplitterOptions options)
        {
            string retString;
            string directory = null;
            switch (options.SplitProcessToRun)
            {
                case SplitProcesses.NonAdminSinlge:
                    // Split names starting with "Auto" keep an empty directory and so go to
                    // options.OutputFilesPath; every other single split is written to the non-auto
                    // archive path.
                    directory = splitName.StartsWith("Auto") ? string.Empty : options.MDNonAutoArchivePath;
                    break;
                case SplitProcesses.NonAdminMailPieceGroup:
                    // Mail piece group splits named "CustomAuto…" or "5D…" count as automation
                    // output and stay in the normal output folder.
                    directory = splitName.StartsWith("CustomAuto") || splitName.StartsWith("5D") ? string.Empty : options.MDNonAutoArchivePath;
                    break;
                case SplitProcesses.SecurityMailPieceGroup:
                    directory = splitName.StartsWith("CustomAuto") || splitName.StartsWith("5D") ? string.Empty : options.MDNonAutoArchivePath;
                        break;
                case SplitProcesses.NonAdmnZero:
                    // For zero splits, only the "Origin" split stays in the normal output folder.
                    directory = splitName.StartsWith("Origin") ? string.Empty : options.MDNonAutoArchivePath;
                    break;
                default:
                    directory = string.Empty;
                    break;
            }

            // An empty directory means "use OutputFilesPath"; the check below replaces the output
            // path only when an archive path was chosen.
            retString = directory;
            var sb = new StringBuilder();
            splitName = splitName.TrimEnd();
            string custom = string.Empty;
            string outputFilePath = options.OutputFilesPath;

            if (!string.IsNullOrEmpty(retString))
                outputFilePath = retString;

            string jobName = string.Empty;

            if (options.NamingOptionUseJobNumber)
            {
                // The job number is trimmed and upper-cased. With both naming options set, the set
                // name comes first, e.g. "SET1" and " ab12 " give "SET1_AB12".
                jobName = options.NamingOptionUseOriginalFileName ? dmFileSetName + "_" + jobNumber.Trim().ToUpperInvariant() : jobNumber.Trim().ToUpperInvariant();
            }
            else if (options.NamingOptionUseOriginalFileName)
            {
                jobName = dmFileSetName;
            }

            // we run into a case where a User can have a spilt name
            // that is too short for custom formatting so we can
            // fall back to the default logic if the split name is
            // shorter than any of the user's supplied custom format
            // indexes
            // hence this extra set of logic
            foreach (MDSplitterOptions.CustomNamingConvention convention in options.CustomNamingConventions)
            {
                // Every convention's StartPos, EndPos and InsertPos must be a valid index into the
                // trimmed split name. If any one is out of range, the whole name falls back to the
                // default format, so no Substring call below can be reached with a short name.
                if (splitName.Length - 1 < convention.StartPos || splitName.Length - 1 < convention.EndPos || splitName.Length - 1 < convention.InsertPos)
                {
                    Trace.WriteLine("Falling back to normal split file naming convention");
                    if (string.IsNullOrEmpty(jobName))
                        sb.Append(Path.Combine(outputFilePath, splitName.Trim() + ".zip"));
                    else
                        sb.Append(Path.Combine(outputFilePath, jobName.Trim() + "_" + splitName.Trim() + ".zip"));

                    Trace.WriteLine("Fell Back to: " + sb.ToString());
                    retString = sb.ToString();
                    return retString;
                }
            }

            if (options.CustomNamingConventions.Count > 0)
            {
                if (string.IsNullOrEmpty(jobName))
                    sb.Append(outputFilePath + "\\");
                else
                    sb.Append(Path.Combine(outputFilePath, jobName.Trim() + "_"));

                foreach (MDSplitterOptions.CustomNamingConvention convention in options.CustomNamingConventions)
                {
                    // Each convention builds its own custom text, and sb gets that text after
                    // each one, so every convention's text appears once in the name.
                    custom = convention.PrefixText.Trim();
                    if (convention.InsertPos > 0)
                    {
                        // The second Substring argument is a length, not an end index. Up to
                        // InsertPos characters are taken starting at StartPos.
                        custom += splitName.Substring(convention.StartPos, Math.Min(convention.InsertPos, splitName.Length - convention.StartPos));
                        custom += convention.InsertText.Trim();
                        if (convention.EndPos > 0)
                        {
                            if (convention.EndPos < splitName.Trim().Length)
                            {
                                // This takes the inclusive range InsertPos..EndPos, e.g. InsertPos
                                // 2 and EndPos 5 give 4 characters.
                                int length = convention.EndPos - convention.InsertPos + 1;
                                custom += splitName.Substring(convention.InsertPos, length);
                            }
                        }
                    }
                    else if (convention.EndPos > 0)
                    {
                        if (convention.EndPos < splitName.Trim().Length)
                        {
                            // Here too EndPos is used as a length counted from StartPos.
                            custom += splitName.Substring(convention.StartPos, Math.Min(convention.EndPos, splitName.Length - convention.StartPos));
                        }
                    }
                    custom += convention.SuffixText.Trim();
                    sb.Append(custom);
                }
                sb.Append(".zip");
            }
            else
            {
                if (string.IsNullOrEmpty(jobName))
                    sb.Append(Path.Combine(outputFilePath, splitName.Trim() + ".zip"));
                else
                    sb.Append(Path.Combine(outputFilePath, jobName.Trim() + "_" + splitName.Trim() + ".zip"));
            }

            return sb.ToString();
        }

        /// <summary>
        ///     Builds the Customized Job Name from the Custom Naming Conventions created by the users
        /// </summary>
        /// <param name="jobNameOriginal">Original Job Name</param>
        /// <param name="fieldLength">The length of the field used for the job name</param>
        /// <param name="splitID">splitID which can be used to retreive info we need from the split name</param>
        /// <returns></returns>
        private string GetCustomizedJobName(string jobNameOriginal, int fieldLength, string splitID, string jobNumber, MDSplitterOptions options)
        {
            jobNameOriginal = jobNameOriginal.Trim();
            splitID = splitID.Trim();
            char position = ' ';
            string[] splitIDParts = splitID.Split('-');

            var customNamingConventions = options.CustomNamingConventions;

            // determine custom split name: AADC, 5D, 3D, Carrier? (e.x.-"AADC_250001_5D_B002")
            string custom = jobNameOriginal;
            switch (options.SplitProcessToRun)
            {
                case SplitProcesses.AdminSingle: //auto
                    // The split ID is expected to hold at least two '-'-separated parts, or
                    // indexing [1] throws. The second part is replaced by its facility-type
                    // acronym and written before the first part.
                    splitIDParts[1] = MailDatTableImportBase.GetPostalFacilityTypeAcronym(splitIDParts[1]);
                    custom = custom + "-" + splitIDParts[1].Trim() + " " + splitIDParts[0].Trim();
                    break;

                case SplitProcesses.AdminMailPieceGroup: //nonauto 5d
                    custom = custom + "-" + splitIDParts[0].Trim() + " " + splitIDParts[1].Trim();
                    break;

                case SplitProcesses.AdminSecurityMailPieceGroup:
                    splitIDParts[1] = MailDatTableImportBase.GetPostalFacilityTypeAcronym(splitIDParts[1]);
                    custom = custom + "-" + splitIDParts[1].Trim() + " " + splitIDParts[0].Trim();
                    break;

                default:
                    if (customNamingConventions.Count() > 0)
                    {
                        // this is safer than using substring at random parts of the split name
                        custom = Path.GetFileNameWithoutExtension(BuildOutputFileName(splitID, options.MDSetCommonName, jobNumber, options));
                    }
                    // in this else we build the output file name from the basic format ==> DMID-MailPIeceUnitID
                    // first trim the front off to fit within the field length
                    else
                    {
                        // The original job name is cut from the end so that "-" plus the split ID
                        // fits. A split ID longer than fieldLength - 1 makes the Substring length
                        // negative.
                        if (custom.Trim().Length + splitID.Length + 1 > fieldLength)
                        {
                            custom = custom.Substring(0, fieldLength - (splitID.Length + 1));
                        }
                        custom = custom + "-" + splitID;
                    }
                    break;
            }
            // Padding and then cutting always gives exactly fieldLength characters. Shorter names
            // are space-filled and longer ones, such as the admin cases, are cut.
            custom = custom.PadRight(fieldLength, position);
            custom = custom.Substring(0, fieldLength);
            return custom;
        }

        #region Private Methods

        /// <summary>
        /// Gets the customer options for the split.
        /// </summary>
        /// <returns>true if custom setting were in the file</returns>
        private bool GetCustomSplitTrayLevel(out string customTrayLevel)
        {
            bool returnvalue = false;
            customTrayLevel = string.Empty;

            try
            {
                // Only the header with HistoryStatus "C" is read. If there is none, userOptions is
                // null and the Contains call below throws; the catch then logs it and the method
                // returns false.
                string userOptions = FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoryStatus == "C")?.UserOption?.ToUpperInvariant();

                // An explicit <WBSP> tag wins over the leading tray keywords. The regex is greedy,
                // so it matches from the first opening tag to the last closing tag.
                if (userOptions.Contains("<WBSP>"))
                {
                    returnvalue = true;
                    // The value kept includes the surrounding tags.
                    customTrayLevel = RegEx.RegExMatch("<WBSP>.+</WBSP>", userOptions).Value;
                }
                else if (userOptions.StartsWith("5-DIGIT".ToUpper()))
                {
                    returnvalue = true;
                    customTrayLevel = "5-DIGIT".ToUpper();
                }
                else if (userOptions.StartsWith("3-DIGIT".ToUpper()))
                {
                    returnvalue = true;
                    customTrayLevel = "3-DIGIT".ToUpper();
                }
                else if (userOptions.StartsWith("AADC".ToUpper()))
                {
                    returnvalue = true;
                    customTrayLevel = "AADC".ToUpper();
                }
                else if (userOptions.StartsWith("MAAD".ToUpper()))
                {
                    returnvalue = true;
                    customTrayLevel = "MAAD".ToUpper();
                }
            }
            catch (Exception ex)
            {
                WriteTraceMessage(StringHelpers.GetExceptionMessage(ex));
            }

            // This returns false when the user option matches no known tray level or when reading
            // it fails.
            return returnvalue;
        }


        /// <summary>
        /// Save Final Result
        /// </summary>
        protected MDSplit SaveResult()
        {
            if (_OutputStreams != null)
            {
                foreach (MDFileStream stream in _OutputStreams)
                {
                    // Each stream is saved before it is disposed. The saved result goes into
                    // OutputFiles in stream order.
                    this.OutputFiles.Add(stream.Save());
                    stream.Dispose();
                }
            }

            return this;
        }

        /// <summary>
        /// Release resources used by current object.
        /// </summary>
        protected override void OnDispose()
        {
            if (_OutputStreams != null)
            {
                foreach (MDFileStream stream in _OutputStreams)
                {
                    // Streams already disposed by SaveResult are disposed again here, so this
                    // relies on Dispose being repeatable.
                    stream?.Dispose();
                }
            }

            _InputStream?.Dispose();

            if (this._TempFolder != null && Directory.Exists(this._TempFolder))
            {
                // Removes the temporary folder recursively. The field is cleared so that a second
                // dispose skips the delete.
                Directory.Delete(this._TempFolder, true);
                this._TempFolder = null;
            }
        }

        private bool HasSegmentDifferentFromReference(KeysCSM c)
        {
            // A sibling is compared with the container it references; any other container is
            // compared with its parent. If the chosen ID is missing from CSM, the lookup fails.
            return c.SegmentID != FKValues[_InputStream].CSM[c.SiblingFlag == "Y" ? c.SiblingRefID : c.ParentContainerID].SegmentID;
        }
        private bool HasSegmentDifferentFromReferenceContainer(KeysCSM c)
        {
            return c.SegmentID != FKValues[_InputStream].CSM[c.SiblingFlag == "Y" ? c.SiblingRefID : c.ParentContainerID].SegmentID;
        }
        private KeyValuePair<string, string> GetParentContainerMailPiece(KeysCQT p)
        {
            var containerID = p.ContainerID;

            KeysCSM csm = FKValues[_InputStream].CSM[containerID];

            // Siblings map to an empty pair with null key and value, so callers must filter those
            // out.
            if (csm.SiblingFlag == "Y")
                return new KeyValuePair<string, string>();

            // Containers with a parent are reported under the parent's ID. Only one level is
            // climbed, and the parent ID is trimmed before the lookup.
            if (!string.IsNullOrWhiteSpace(csm.ParentContainerID))
                csm = FKValues[_InputStream].CSM[csm.ParentContainerID.Trim()];

            return new KeyValuePair<string, string>(csm.ContainerID, p.MailPieceUnitID);
        }
        private string GetMailPieceSegmentKey(KeysCQT p)
        {
            // The key looks like "<MailPieceUnitID>-<SegmentID>". It does the same as
            // GetMailPieceSegmentId.
            return p.MailPieceUnitID + "-" + FKValues[_InputStream].CSM[p.ContainerID].SegmentID;
        }
        private IEnumerable<KeysCQT> GetContainerQuantities(KeysCSM csm)
        {
            // This scans all CQT records on every call, so its cost grows with the CQT count for
            // each container.
            return FKValues[_InputStream].CQT.Values.Where(p => p.ContainerID == csm.ContainerID);
        }

        private string GetMailPieceSegmentId(KeysCQT p)
        {
            return p.MailPieceUnitID + "-" + FKValues[_InputStream].CSM[p.ContainerID].SegmentID;
        }
        #endregion Private Methods
    }
}
